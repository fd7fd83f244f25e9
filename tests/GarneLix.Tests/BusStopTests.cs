/*
 * Tests of the bus-stop features. The finder page lists 14 stops as grid rows, passes them to the
 * map as markers, narrows them by typed text and marks the clicked stop. The scoreboard data for a
 * stop gives each route's direction and the minutes to its next bus. The General per-language stop
 * and route lists are also checked, as is the Scoreboard dialog and its close callback. The UI
 * tests render a component in a bUnit context and wait with timed assertions, because the data
 * arrives asynchronously.
 */
using GarneLix.Data;
using GarneLix.Pages.BusStop;
using GarneLix.Pages.InfoWindows;
using GarneLix.Shared.Classes;
using GarneLix.Shared.Services;
using Microsoft.Extensions.DependencyInjection;

namespace GarneLix.Tests;

public class BusStopTests
{
    /// <summary>
    /// Each device type runs once. On "computer" the sidebar is expected to stay open after a stop
    /// is chosen, and on "mobile" it is expected to close.
    /// </summary>
    [Theory]
    [InlineData("computer", true)]
    [InlineData("mobile", false)]
    public async Task BusStopsAreListedSearchedDrawnAndShown(string deviceType, bool sidebarStaysOpen)
    {
        using var context = StandIn.Context();
        // The device type is set before rendering, so the sidebar outcome checked at the end
        // belongs to this device type.
        context.Services.GetRequiredService<DeviceTypeService>().SetDeviceType(deviceType);
        var page = context.Render<BusStopsFinderPage>();

        // The rows come in asynchronously, so this waits up to ten seconds for all 14 of them.
        page.WaitForAssertion(() => Assert.Equal(14, page.FindAll(".e-row").Count), TimeSpan.FromSeconds(10));
        // The first argument of the addBusStopMarkers call is an array with one entry per stop, so
        // its length must match the 14 grid rows.
        StandIn.Eventually(() => Assert.Equal(14, ((object[])context.JSInterop.VerifyInvoke("addBusStopMarkers").Arguments[0]!).Length));

        // Typing narrows the grid to exactly one row. Clearing the text must bring back all 14,
        // which shows the filter is undone and not just applied once.
        await page.Find(".e-toolbar input").InputAsync(new() { Value = "ავლ" });
        page.WaitForAssertion(() => Assert.Equal(["ავლაბარი"], page.FindAll(".e-row").Select(r => r.TextContent.Trim())));
        await page.Find(".e-toolbar input").InputAsync(new() { Value = "" });
        page.WaitForAssertion(() => Assert.Equal(14, page.FindAll(".e-row").Count));

        await page.FindAll(".e-row").Single(r => r.TextContent.Trim() == "ისანი").ClickAsync(new());
        // Index 2 of the single-marker call's first argument is expected to be the clicked row's
        // stop id, "1010".
        StandIn.Eventually(() => Assert.Equal("1010", ((object[])context.JSInterop.VerifyInvoke("addBusStopMarker").Arguments[0]!)[2]));
        StandIn.Eventually(() => Assert.Equal(sidebarStaysOpen, context.Services.GetRequiredService<SidebarManagerService>().SidebarToggle));
    }

    [Fact]
    public async Task TheScoreboardGivesTheMinutesToTheNextBusOfEachRouteAtTheStop()
    {
        StandIn.Start();

        // Stop "1001" is asked for in English, so names come back in English and not in the
        // default Georgian.
        var scoreboard = (await LiveData.GetScoreboardWithTimesByBusStopidAsync("1001", "en")).GetScoreboardWithTimesByBusStopidResult;

        Assert.Equal("Liberty Square", scoreboard.BusStopName);
        // route 1 leaves Liberty Square every 10 minutes; 37 and 61 pass it both ways
        Assert.Equal(["1", "37", "37", "61", "61"], scoreboard.RoureInfos.Select(r => r.RouteName).Order());
        // Single fails if route 1 shows up more than once. Only its direction that starts at this
        // stop is expected, running from Liberty Square to Vake Park.
        var route1 = scoreboard.RoureInfos.Single(r => r.RouteName == "1");
        Assert.Equal(("Liberty Square", "Vake Park"), (route1.StartBusStopName, route1.EndBusStopName));
        Assert.InRange(route1.ArrivalForMinute!.Value, 0, 10);
        // The minutes are compared against a range rather than an exact value, because they depend
        // on the clock when the test runs. Fifteen is the upper bound allowed for every route at
        // this stop.
        Assert.All(scoreboard.RoureInfos, r => Assert.InRange(r.ArrivalForMinute!.Value, 0, 15));
        // For the Virtual variant, the test only checks that every entry carries a minute value.
        // The values themselves are not compared.
        var virtualScoreboard = (await LiveData.GetScoreboardWithTimesByBusStopidAsyncVirtual("1001", "en")).GetScoreboardWithTimesByBusStopidResult;
        Assert.All(virtualScoreboard.RoureInfos, r => Assert.NotNull(r.ArrivalForMinute));
    }

    [Fact]
    public void AnotherLanguagesStopsAndRoutesAreWaitedFor()
    {
        // The Georgian lists are expected without any explicit load call. English is loaded on
        // demand before its lists are read.
        StandIn.Start();
        Assert.NotNull(General.GetBusStopTs("ka"));
        Assert.NotNull(General.GetRouteTs("ka"));

        General.LoadGeneralData("en");

        Assert.Contains(General.GetBusStopTs("en"), b => b.BusStopName == "Liberty Square");
        // Distinct counts route names, so several entries that share a name count as one route.
        Assert.Equal(4, General.GetRouteTs("en").Select(r => r.RouteName).Distinct().Count());
    }

    [Fact]
    public async Task TheScoreboardDialogShowsTheRoutesThenTheMinutesAndOkClosesIt()
    {
        using var context = StandIn.Context("en");
        bool? closed = null;
        var dialog = context.Render<Scoreboard>(p => p
            .Add(s => s.ShowDialog, true).Add(s => s.BusStopId, "1008").Add(s => s.BusStopName, "Avlabari")
            .Add(s => s.CloseScoreboardDialog, c => closed = c));

        dialog.WaitForAssertion(() =>
        {
            var rows = dialog.FindAll(".e-row");
            Assert.Equal(4, rows.Count);
            // Index 2 is the third cell of each row. It must hold only digits, which is the whole
            // number of minutes to the next bus.
            Assert.All(rows, r => Assert.Matches(@"^\d+$", r.QuerySelectorAll("td")[2].TextContent.Trim()));
        }, TimeSpan.FromSeconds(10));

        await dialog.FindAll("button").Single(b => b.TextContent == "OK").ClickAsync(new());
        // closed starts as null. Assert.False fails on null, so this passes only if OK actually
        // called the callback, and called it with false.
        StandIn.Eventually(() => Assert.False(closed));
    }
}
