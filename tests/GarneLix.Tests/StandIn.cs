extern alias StandIn;
using GarneLix.Shared.Classes;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarneLix.Tests;

/// <summary>
/// Starts the LiveService stand-in on 127.0.0.1 once for the test run and points the app at it,
/// and wires a component test context the way Program.cs wires the app.
/// </summary>
public static class StandIn
{
    /// <summary>
    /// Lazy makes the server start and setup run once per test run. Parallel tests are turned off
    /// because they share this server and the environment variables.
    /// </summary>
    private static readonly Lazy<bool> Started = new(() =>
    {
        Environment.SetEnvironmentVariable("GARNELIX_LIVESERVICE_HOST", "127.0.0.1");
        // A preferences file per process, so runs never share saved preferences.
        Environment.SetEnvironmentVariable("GARNELIX_PREFERENCES", Path.Combine(Path.GetTempPath(), $"garnelix-tests-{Environment.ProcessId}.json"));
        StandIn::LiveServiceStandIn.LiveServiceApp.Build(["--urls", "http://127.0.0.1:54322"]).StartAsync().GetAwaiter().GetResult();
        // Built and thrown away. The page size is fixed at 390 by 844.
        _ = new Microsoft.Maui.Controls.Application(() => { }, new Microsoft.Maui.Controls.Page { Width = 390, Height = 844 });
        // General data is loaded once in Georgian, also for contexts in "en".
        General.LoadGeneralData("ka");
        return true;
    });

    public static void Start() => _ = Started.Value;

    /// <summary>Waits for what background work (service calls, map calls) does without rendering.</summary>
    public static void Eventually(Action assertion)
    {
        // Retries every 100 ms for up to 15 s. After the deadline the filter no longer matches, so
        // the last failure is thrown.
        for (var until = DateTime.Now.AddSeconds(15); ; Thread.Sleep(100))
        {
            try
            {
                assertion();
                return;
            }
            catch when (DateTime.Now < until)
            {
            }
        }
    }

    public static BunitContext Context(string language = "ka")
    {
        Start();
        var context = new BunitContext();
        // Loose mode gives a default result for JS calls that are not set up.
        context.JSInterop.Mode = JSRuntimeMode.Loose;
        context.JSInterop.Setup<string>("setDeviceType").SetResult("computer");
        context.Services.AddAppServices(() => language);
        return context;
    }
}
