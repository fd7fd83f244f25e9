/*
 * Tests of road planning. Two map clicks set the start and finish, and the page is expected to
 * list and draw a walk, a bus ride and a walk. When no route serves both ends, an error dialog
 * appears and closes, and the plan stays incomplete. A JS failure when planning opens must not
 * stop planning. A unit test checks how ObjectArrays turns a plan into the coordinate and stop
 * arrays the map draws, ordered by RouteOrder.
 */
using GarneLix.Pages.Maps;
using GarneLix.Pages.Planing;
using GarneLix.Shared.Classes;
using GarneLix.Shared.Services;
using LiveServiceReference;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;

namespace GarneLix.Tests;

public class PlanningTests
{
    /// <summary>
    /// This waits for both autocomplete inputs before setting the points. The ";S" and ";F"
    /// suffixes mark start and finish. SetRouteGeolocationInfo is static and changes component
    /// state, so it runs on the renderer's dispatcher.
    /// </summary>
    private static IRenderedComponent<PlanningQueryPage> PlanFromMapClicks(BunitContext context, string start, string finish)
    {
        var page = context.Render<PlanningQueryPage>();
        page.WaitForAssertion(() => Assert.Equal(2, page.FindAll(".e-autocomplete").Count), TimeSpan.FromSeconds(10));
        context.Renderer.Dispatcher.InvokeAsync(() => MapPage.SetRouteGeolocationInfo(start + ";S")).Wait();
        context.Renderer.Dispatcher.InvokeAsync(() => MapPage.SetRouteGeolocationInfo(finish + ";F")).Wait();
        return page;
    }

    [Fact]
    public void TwoEndsOnTheMapGiveAWalkABusAndAWalkListedAndDrawn()
    {
        using var context = StandIn.Context();

        // 215 m west of Vake Park to 60 m from Liberty Square: route 1 joins them
        var page = PlanFromMapClicks(context, "41.7106;44.7515", "41.6939;44.8021");

        // The headers are expected in plan order. A walk of a three-digit length starting with 2
        // comes first, then route 1 with a time in parentheses beginning "00:", then a walk of a
        // two-digit length.
        page.WaitForAssertion(() => Assert.Collection(page.FindAll(".e-acrdn-header").Select(h => h.TextContent.Trim()),
            walk => Assert.Matches(@"^2\d\d მეტრი$", walk),
            bus => Assert.Matches(@"^1 \(00:\d\d\)$", bus),
            walk => Assert.Matches(@"^\d\d მეტრი$", walk)), TimeSpan.FromSeconds(10));
        StandIn.Eventually(() =>
        {
            var lines = context.JSInterop.VerifyInvoke("drawRouteFullPlanLine").Arguments;
            // Element 0 of each array passed to drawRouteFullPlanLine is the kind of that part, in
            // plan order. Element 1 of the bus part is its list of points, five here.
            Assert.Equal(["legs", "buses", "legs"], lines.Select(l => ((object[])l!)[0]));
            Assert.Equal(5, ((object[])((object[])lines[1]!)[1]).Length);
            var stops = (object[])((object[])context.JSInterop.VerifyInvoke("drawRouteFullPlanBusStopsMarkers").Arguments[0]!)[0];
            // Index 4 of each stop array is expected to be true only for the first and last of the
            // five stops.
            Assert.Equal([true, false, false, false, true], stops.Cast<object[]>().Select(s => (bool)s[4]));
        });
    }

    [Fact]
    public async Task EndsThatNoRouteServesShowTheServicesMessageAsAnError()
    {
        using var context = StandIn.Context("en");

        // Vake Park and Samgori: no route serves both
        var page = PlanFromMapClicks(context, "41.7106;44.7541", "41.6961;44.8502");

        page.WaitForAssertion(() => Assert.Equal("No route serves stops near both points", page.Find(".text-error").TextContent), TimeSpan.FromSeconds(10));
        // The OK button keeps its Georgian label even in an English context. Closing hides the
        // dialog by setting display:none on its parent.
        await page.FindAll("button").Single(b => b.TextContent == "კარგი").ClickAsync(new());
        page.WaitForAssertion(() => Assert.Contains("display:none", page.Find(".e-dialog").ParentElement!.GetAttribute("style")));
        // A plan that failed must leave PlanIsComplite false.
        Assert.False(context.Services.GetRequiredService<RoutePlanManagerService>().PlanIsComplite);
    }

    [Fact]
    public async Task AMapScriptThatFailsWhenRoadPlanningOpensLeavesThePlanningWorking()
    {
        using var context = StandIn.Context();
        // enablePlaning is made to throw a JSException. The rest of the test checks that the
        // autocompletes still render and a plan is still drawn.
        context.JSInterop.SetupVoid("enablePlaning").SetException(new JSException("the page's map is gone"));
        var page = context.Render<PlansPage>();

        StandIn.Eventually(() => context.JSInterop.VerifyInvoke("enablePlaning"));
        page.WaitForAssertion(() => Assert.Equal(2, page.FindAll(".e-autocomplete").Count), TimeSpan.FromSeconds(10));
        // Here the dispatcher calls are awaited, while the helper above blocks on them with Wait.
        await context.Renderer.Dispatcher.InvokeAsync(() => MapPage.SetRouteGeolocationInfo("41.7106;44.7515;S"));
        await context.Renderer.Dispatcher.InvokeAsync(() => MapPage.SetRouteGeolocationInfo("41.6939;44.8021;F"));
        StandIn.Eventually(() => context.JSInterop.VerifyInvoke("drawRouteFullPlanLine"));
    }

    [Fact]
    public void PlanMapArraysFollowTheRouteOrderWithBusLinesAndWalkSteps()
    {
        // The plans are given out of order, with the walk first in the list but RouteOrder 2. The
        // expected output puts the bus first, so the arrays follow RouteOrder and not list order.
        var bus = new RouteFullPlan.RoutePlan
        {
            RouteOrder = 1, RouteType = EnumsRouteType.Bus,
            RouteT = new RouteT
            {
                RouteCoordinatesTs = [new() { Latitude = 1, Longitude = 2 }, new() { Latitude = 3, Longitude = 4 }],
                BusStopTs = [new() { BusStopLatitude = 1, BusStopLongitude = 2, BusStopIdGeoGps = "a", BusStopName = "A", BusStopIsStart = true },
                             new() { BusStopLatitude = 3, BusStopLongitude = 4, BusStopIdGeoGps = "b", BusStopName = "B" }]
            }
        };
        var walk = new RouteFullPlan.RoutePlan
        {
            RouteOrder = 2, RouteType = EnumsRouteType.Legs,
            DirectionsApiResponse = new DirectionsApiResponse { routes = [new JsonRoute { legs = [new Leg { steps = [
                new Step { start_location = new Location { lat = 3, lng = 4 }, end_location = new Location { lat = 5, lng = 6 } },
                new Step { start_location = new Location { lat = 5, lng = 6 }, end_location = new Location { lat = 7, lng = 8 } }] }] }] }
        };
        var plan = new RouteFullPlan { RoutePlans = [walk, bus] };

        var lines = ObjectArrays.GetRouteFullPlanCoordinates(plan);
        var stops = ObjectArrays.GetRouteFullPlanBusStops(plan);

        // The bus line is built from RouteCoordinatesTs. The walk line takes each step's start and
        // then its end, so the shared point (5, 6) appears twice. strict makes extra members in
        // the actual arrays a failure.
        Assert.Equivalent(new object[] { new object[] { "buses", new object[] { new object[] { 1d, 2d }, new object[] { 3d, 4d } } },
            new object[] { "legs", new object[] { new object[] { 3d, 4d }, new object[] { 5d, 6d }, new object[] { 5d, 6d }, new object[] { 7d, 8d } } } }, lines, strict: true);
        // Only the bus plan produces a stop array. Each stop is given as latitude, longitude,
        // BusStopIdGeoGps, name and a flag, and the flag is true for A, the one stop with
        // BusStopIsStart set.
        Assert.Equivalent(new object[] { new object[] { new object[] { new object[] { 1d, 2d, "a", "A", true }, new object[] { 3d, 4d, "b", "B", false } } } }, stops, strict: true);
    }
}
