// The start: a Blazor Server host in place of the MAUI app's MauiProgram (MAUI does not run here).
// The browser stands in for the BlazorWebView.
using GarneLix;
using GarneLix.Shared.Classes;
using GarneLix.Shared.Services;
using GarneLix.Utilities;
using LiveServiceReference;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.FileProviders;
using Syncfusion.Blazor;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();

builder.Services.AddRazorComponents().AddInteractiveServerComponents();
builder.Services.AddSyncfusionBlazor();
builder.Services.AddAuthorizationCore();
builder.Services.AddCascadingAuthenticationState();
builder.Services.AddSingleton<AuthenticationStateProvider, SignIn.SignedInAuthenticationStateProvider>();

builder.Services.AddAppServices(() => Cache.Language);

var app = builder.Build();

_ = new Microsoft.Maui.Controls.Application(app.Lifetime.StopApplication, new Microsoft.Maui.Controls.Page { Width = 390, Height = 844 });
General.LoadGeneralData(Cache.Language);

app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(Path.Combine(builder.Environment.ContentRootPath, "node_modules")),
    RequestPath = "/lib"
});
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>().AddInteractiveServerRenderMode();

app.Run();

/// <summary>The app's services: one set of the per-user ones for each browser page (circuit), as one run of the phone app had.</summary>
static class AppServices
{
    public static IServiceCollection AddAppServices(this IServiceCollection services, Func<string> language) => services
        .AddScoped<MainService>()
        .AddScoped<MenuManagerService>()
        .AddScoped<RoutePlanManagerService>()
        .AddScoped<CurrentProcessManager>()
        .AddScoped<DeviceTypeService>()
        .AddScoped<SpinnerManagerService>()
        .AddScoped<SidebarManagerService>()
        .AddScoped(_ => new LanguageManagerService { CurrentLanguage = language() })
        .AddScoped<MapService>()
        .AddScoped<RouteChartService>()
        .AddSingleton(_ => new LiveServiceClient())
        .AddScoped<WelneTraLanguage.Language>();
}
