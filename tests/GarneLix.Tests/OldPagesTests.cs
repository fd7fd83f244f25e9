/*
 * Tests the older route-chart and stop-finder pages behind a signed-in user. The route chart lists
 * four routes, and the stop finder, reading route and direction from the URL's query string, lists
 * route r37's direction 2 stops in order.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace GarneLix.Tests;

public class OldPagesTests
{
    private static BunitContext SignedIn(string uri)
    {
        var context = StandIn.Context();
        context.Services.RemoveAll<Microsoft.AspNetCore.Authorization.IAuthorizationService>();
        context.Services.AddAuthorizationCore();
        context.Services.AddCascadingAuthenticationState();
        context.Services.AddSingleton<AuthenticationStateProvider, SignIn.SignedInAuthenticationStateProvider>();
        context.Services.GetRequiredService<NavigationManager>().NavigateTo(uri);
        return context;
    }

    [Fact]
    public void RouteChartListsTheRouteTimesAndStopFinderARouteDirectionsStops()
    {
        using var context = SignedIn("route-chart");
        var chart = context.Render<GarneLix.Pages.Route.RouteChartPages.RouteChart>();
        chart.WaitForAssertion(() => Assert.Equal(["1", "37", "61", "150"], chart.FindAll(".e-row p").Select(p => p.TextContent)), TimeSpan.FromSeconds(10));

        using var stopsContext = SignedIn("stop-finder?route=r37&status=2");
        var stops = stopsContext.Render<GarneLix.Pages.BusStop.BusStopsFinderPages.BusStopsFinder>();
        stops.WaitForAssertion(() => Assert.Equal(["სამგორი", "ისანი", "ავლაბარი", "თავისუფლების მოედანი", "რუსთაველის გამზირი", "მარჯანიშვილის მოედანი", "სადგურის მოედანი"],
            stops.FindAll(".e-row h3").Where((_, i) => i % 2 == 0).Select(h => h.TextContent)), TimeSpan.FromSeconds(10));
    }
}
