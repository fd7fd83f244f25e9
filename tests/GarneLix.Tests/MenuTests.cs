/*
 * Tests of the layout and menus. The start screen shows the Georgian main menu, the map with the
 * current position, and a loading overlay that appears and then clears when a menu item is chosen.
 * A language button stores the new language and quits the app, and a fresh context built from the
 * stored value shows the English menu. The child-menu header's buttons hide the navigation and go
 * back to the main menu. The reported device type decides whether the sidebar starts open.
 */
using GarneLix.Components;
using GarneLix.Pages.Maps;
using GarneLix.Pages.Menus;
using GarneLix.Shared;
using GarneLix.Shared.Services;
using GarneLix.Utilities;
using Microsoft.Extensions.DependencyInjection;

namespace GarneLix.Tests;

public class MenuTests
{
    [Fact]
    public async Task StartShowsTheMainMenuAndTheMapWithTheCurrentPositionAndTheSpinnerWhileLoading()
    {
        using var context = StandIn.Context();

        var layout = context.Render<MainLayout>();
        var map = context.Render<MapPage>();

        layout.WaitForAssertion(() => Assert.Equal(["მარშრუტები", "გაჩერებები", "ცოცხლად", "მგზავრობის დაგეგმვა"],
            layout.FindAll(".menuItem-button").Select(b => b.TextContent.Trim())), TimeSpan.FromSeconds(10));
        Assert.NotNull(map.Find("#map"));
        context.JSInterop.VerifyInvoke("getFreeMap");
        StandIn.Eventually(() => Assert.Equal(new[] { 41.6938, 44.8015 }, (double[])context.JSInterop.VerifyInvoke("showCurrentPosition").Arguments[0]!));

        await layout.FindAll(".menuItem-button")[1].ClickAsync(new());
        // The overlay must first appear and only then be gone. Waiting for the empty state alone
        // could pass before loading has even begun.
        layout.WaitForAssertion(() => Assert.NotNull(layout.Find(".loading-overlay")), TimeSpan.FromSeconds(10));
        layout.WaitForAssertion(() => Assert.Empty(layout.FindAll(".loading-overlay")), TimeSpan.FromSeconds(10));
    }

    [Fact]
    public async Task TheStoredLanguageIsTheNextStartsLanguage()
    {
        var quit = false;
        // The Application constructor sets Application.Current, and its quit action sets the flag.
        // This lets the test see that switching language ends the app.
        _ = new Microsoft.Maui.Controls.Application(() => quit = true, new Microsoft.Maui.Controls.Page());
        Cache.Language = "ka";
        using (var context = StandIn.Context(Cache.Language))
        {
            var layout = context.Render<MainLayout>();
            // Find takes the first .custom-button, which is expected to be disabled while the
            // language is "ka". After the switch to English, the second button is the disabled
            // one, as checked at the end of the test.
            layout.WaitForAssertion(() => Assert.True(layout.Find(".custom-button").HasAttribute("disabled")), TimeSpan.FromSeconds(10));

            await layout.FindAll(".custom-button")[1].ClickAsync(new());

            StandIn.Eventually(() => Assert.True(quit));
            Assert.Equal("en", Cache.Language);
        }

        // A new context built from the stored language stands in for the app's next start.
        using var restarted = StandIn.Context(Cache.Language);
        var menu = restarted.Render<MainMenu>();
        Assert.Equal(["Routes", "Bus stops", "Live", "Road Planning"], menu.FindAll(".menuItem-button").Select(b => b.TextContent.Trim()));
        Assert.True(menu.FindAll(".custom-button")[1].HasAttribute("disabled"));
        // Cache.Language is static and shared between tests, so it is set back to "ka" for the
        // tests that follow.
        Cache.Language = "ka";
    }

    [Fact]
    public async Task HeaderOfChildMenuGoesBackToTheMainMenuAndClosesTheSidebar()
    {
        using var context = StandIn.Context();
        var menuManager = context.Services.GetRequiredService<MenuManagerService>();
        var sidebar = context.Services.GetRequiredService<SidebarManagerService>();
        // The state is set to BusStops first, so the back button's change to MainMenu can be
        // observed.
        menuManager.MenuState = MenuManagerService.MenuStateEnum.BusStops;
        var header = context.Render<HeaderOfChildMenu>(p => p.Add(h => h.Text, "გაჩერებები"));

        await header.Find(".button-expand-left-header").ClickAsync(new());
        Assert.False(sidebar.IsNavigationVisible);

        await header.Find(".button-BackMineMenu-header").ClickAsync(new());
        Assert.Equal(MenuManagerService.MenuStateEnum.MainMenu, menuManager.MenuState);
    }

    [Theory]
    [InlineData("mobile", false)]
    [InlineData("computer", true)]
    public void APhoneStartsWithTheSidebarClosed(string deviceType, bool open)
    {
        using var context = StandIn.Context();
        // The device type comes from the "setDeviceType" JS call, which is set up here to return
        // the case's value. An open sidebar shows as the e-open class on the aside element.
        context.JSInterop.Setup<string>("setDeviceType").SetResult(deviceType);

        var layout = context.Render<MainLayout>();

        layout.WaitForAssertion(() => Assert.Equal(open, layout.Find("aside").ClassList.Contains("e-open")), TimeSpan.FromSeconds(10));
    }
}
