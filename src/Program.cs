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

builder.Services.AddScoped<MainService>();
builder.Services.AddScoped<MenuManagerService>();
builder.Services.AddScoped<RoutePlanManagerService>();
builder.Services.AddScoped<CurrentProcessManager>();
builder.Services.AddScoped<DeviceTypeService>();
builder.Services.AddScoped<SpinnerManagerService>();
builder.Services.AddScoped<SidebarManagerService>();
builder.Services.AddScoped(_ => new LanguageManagerService { CurrentLanguage = Cache.Language });
builder.Services.AddScoped<MapService>();
builder.Services.AddScoped<RouteChartService>();
builder.Services.AddSingleton(_ => new LiveServiceClient());
builder.Services.AddScoped<WelneTraLanguage.Language>();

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
