/*
 * Renders the routes list and picks route 1's first direction, then its row. It then checks the
 * map calls made through JS interop: five stop markers, the route line, and bus markers that lie
 * inside the box spanned by the route's stops and whose names start with the route name.
 */
using GarneLix.Shared.Classes;

namespace GarneLix.Tests;

public class LiveTests
{
    [Fact]
    public async Task ChoosingADirectionDrawsTheRouteItsStopsAndTheBusesOnTheRoadNow()
    {
        using var context = StandIn.Context();
        var list = context.Render<GarneLix.Pages.Maps.RoutesList>();
        list.WaitForAssertion(() => Assert.Equal(8, list.FindAll(".e-row .button-start-end").Count), TimeSpan.FromSeconds(10));

        await list.FindAll(".e-row")[0].QuerySelectorAll(".button-start-end")[0].ClickAsync(new()); // route 1, direction 1
        await list.FindAll(".e-row")[0].ClickAsync(new());

        StandIn.Eventually(() =>
        {
            Assert.Equal(5, ((object[])context.JSInterop.VerifyInvoke("addBusStopMarkers").Arguments[0]!).Length);
            context.JSInterop.VerifyInvoke("addRoutePlane");
            var buses = (object[])context.JSInterop.VerifyInvoke("addBusMarkers").Arguments[0]!;
            // route 1 leaves every 10 minutes and takes longer than that: there is always a bus on the road
            Assert.NotEmpty(buses);
            Assert.All(buses.Cast<object[]>(), bus =>
            {
                // The ranges are the extremes of route 1's stop coordinates. A bus between two
                // stops can never fall outside them.
                Assert.InRange((double)bus[0], 41.6934, 41.7106);
                Assert.InRange((double)bus[1], 44.7541, 44.8015);
                Assert.StartsWith("1 (", (string)bus[2]);
            });
        });
        // GoogleMapManager is called statically, so the live display this test started is stopped
        // here instead of carrying on into later tests.
        GoogleMapManager.StopShowBusesLive();
    }
}
