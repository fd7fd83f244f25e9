/*
 * Runs a per-instance timer that fetches live bus positions for a route and passes them to the
 * JavaScript addBusMarkers function, at once and then every 10 seconds; StopShowBuses disposes it.
 */
using GarneLix.Shared.Classes;
using LiveServiceReference;
using Microsoft.JSInterop;
using System.Threading;
using System.Threading.Tasks;

namespace GarneLix.Shared.Services
{
    public class BusesLive
    {
        public Timer? Timer { get; private set; }

        public async Task ShowBuses(IJSRuntime js, RouteT route, int? showRoutStatus)
        {
            try
            {
                Timer = new Timer(_ =>
                {
                    object[] objs = ObjectArrays.GetBusLiveLocations(route.RouteIdGeoGps, showRoutStatus);
                    _ = js.InvokeVoidAsync("addBusMarkers", new object?[] { objs });
                }, null, 0, 10000);
            }
            catch { }
        }

        internal void StopShowBuses()
        {
            // Null-conditional, so stopping before any start does nothing.
            Timer?.Dispose();
        }
    }
}
