/*
 * Renders the route chart for route 1 in single-chart mode with stop status 2, and checks its stop
 * grid and schedule table. Each test runs twice: once with the route as general data lists it, and
 * once with its stops fetched from the live service and attached. The second test uses a route id
 * that the service answers with an error, then checks that the spinner hides and the schedule
 * stays empty.
 */
using GarneLix.Data;
using GarneLix.Shared.Classes;
using GarneLix.Shared.Services;
using LiveServiceReference;
using Microsoft.Extensions.DependencyInjection;

namespace GarneLix.Tests;

public class RouteTests
{
    /// <summary>
    /// Expected stop names in display order, shared by both tests for the grid's third column and
    /// the schedule's first cell.
    /// </summary>
    private static readonly string[] Route1Back = ["ვაკის პარკი", "ჭავჭავაძის გამზირი", "რესპუბლიკის მოედანი", "რუსთაველის გამზირი", "თავისუფლების მოედანი"];

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task ARouteDirectionShowsItsStopsInOrderAndItsSchedule(bool routeCarriesItsStops)
    {
        using var context = StandIn.Context();
        var route = General.GetRouteTs("ka").Single(r => r.RouteName == "1");
        if (routeCarriesItsStops)
        {
            // Rebuilds the route from only its id, its name and the fetched stops, so the chart
            // receives a route that already carries its stops.
            route = new RouteT { RouteIdEvdeNix = route.RouteIdEvdeNix, RouteName = route.RouteName,
                RouteBusStopsTs = (await LiveData.GetRouteBusStopsIncludeBusStopRoutesAsync(route.RouteIdEvdeNix, null, null, "ka")).GetRouteBusStopsIncludeBusStopRoutesResult };
        }

        var chart = context.Render<GarneLix.Pages.Route.RouteChart>(p => p.Add(c => c.CurrentChartLoadParameters,
            new RouteChartService.ChartLoadParameters { RouteT = route, BusStopStatusOnRoute = 2, IsSingleChartmode = true }));

        chart.WaitForAssertion(() =>
        {
            Assert.Equal(Route1Back, chart.FindAll(".e-row").Select(r => r.Children[2].TextContent));
            // The second grid row must list route numbers 1 and 61 in their circles, in that
            // order.
            Assert.Equal(["1", "61"], chart.FindAll(".e-row")[1].QuerySelectorAll(".route-number-circle_1").Select(c => c.TextContent));
            var schedule = chart.FindAll(".dinamic-table tr");
            Assert.Equal(Route1Back, schedule.Select(r => r.QuerySelector("td")!.TextContent));
            // Every schedule time cell must read as two digits, a colon and two digits.
            Assert.All(schedule, r => Assert.Matches(@"^\d\d:\d\d$", r.QuerySelectorAll("td")[1].TextContent));
        }, TimeSpan.FromSeconds(10));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task ARouteTheServiceNoLongerHasHidesTheSpinnerAndItsScheduleStaysEmpty(bool routeCarriesItsStops)
    {
        using var context = StandIn.Context();
        var hidden = false;
        // The handler is hooked before rendering, so a hide that happens early still sets the
        // flag.
        context.Services.GetRequiredService<SpinnerManagerService>().OnHide += () => hidden = true;
        var stops = (await LiveData.GetRouteBusStopsIncludeBusStopRoutesAsync("r1", null, null, "ka")).GetRouteBusStopsIncludeBusStopRoutesResult;
        var route = new RouteT { RouteIdEvdeNix = "gone", RouteName = "1", RouteBusStopsTs = routeCarriesItsStops ? stops : null };
        // Precondition: the service must report an error for this id, or the test would not cover
        // a route it no longer has.
        Assert.NotEmpty((await LiveData.GetRouteScheduleByStatusAsync(route.RouteIdEvdeNix, 2, "ka")).errorMessage);

        var chart = context.Render<GarneLix.Pages.Route.RouteChart>(p => p.Add(c => c.CurrentChartLoadParameters,
            new RouteChartService.ChartLoadParameters { RouteT = route, BusStopStatusOnRoute = 2, IsSingleChartmode = true }));

        // Polls for up to 15 seconds, because the hide comes from background work rather than from
        // a render.
        StandIn.Eventually(() => Assert.True(hidden));
        // With stops attached the grid still lists them; without stops it has no rows.
        chart.WaitForAssertion(() => Assert.Equal(routeCarriesItsStops ? Route1Back : Array.Empty<string>(), chart.FindAll(".e-row").Select(r => r.Children[2].TextContent)));
        Assert.Empty(chart.FindAll(".dinamic-table tr"));
    }
}
