/*
 * Keeps shared, language-keyed caches of bus stops and routes fetched from the live service, and
 * connects them to a JavaScript map through IJSRuntime. General loads each list in the background
 * and retries every second until the call succeeds. Its getters block the caller until the
 * requested language is present. GoogleMapManager turns stops, routes and coordinates into nested
 * object arrays and passes them to named JavaScript functions, and runs a repeating timer that
 * pushes live bus positions. Smaller helpers flatten Google route steps into locations and forward
 * text lookups.
 */
using GarneLix.Data;
using LiveServiceReference;
using System.ServiceModel;
using Microsoft.JSInterop;
using Location = LiveServiceReference.Location;

namespace GarneLix.Shared.Classes
{
    public class Class
    {
    }

    public static class General
    {
        /// <summary>
        /// Set to true once any language's list has been stored and never reset, so GetBusStopTs
        /// also checks the dictionary for the specific language.
        /// </summary>
        public static bool BusStiopsIsLoaded = false;
        public static bool RoutesIsLoaded = false;

        /// <summary>
        /// Keyed by language code; each entry is replaced whole when that language is reloaded.
        /// </summary>
        private static Dictionary<string, List<BusStopT>> BusStopTsDictionary { get; set; } = new Dictionary<string, List<BusStopT>>();
        private static Dictionary<string, List<RouteT>> RouteTsDictionary { get; set; } = new Dictionary<string, List<RouteT>>();

        /// <summary>
        /// Starts both loads on the thread pool without awaiting them, so this returns at once;
        /// callers must use the blocking getters or the flags to know when data is ready.
        /// </summary>
        public static void LoadGeneralData(string language) 
        {
            Task.Run(async () => { await LoadBusStopTs(language); });
            Task.Run(async () => { await LoadRouteTs(language); });
        }

        #region BussStopTs
        /// <summary>
        /// Fetches every bus stop for the language, with all filters null. A null result becomes a
        /// CommunicationException, so it takes the same retry path as a failed call.
        /// </summary>
        public static async Task LoadBusStopTs(string language)
        {
            try
            {
                List<BusStopT> busStopTs = (await LiveData.GetBusStopTsAsyncVirtual(null, null, null, null, language)).GetBusStopTsResult ?? throw new CommunicationException();
                AddBusStopTs(language, busStopTs);
                BusStiopsIsLoaded = true;
            }
            catch 
            {
                // On any failure this waits one second and starts a fresh attempt without awaiting
                // it. Retries go on until a call succeeds, while the task the caller holds
                // completes after the first failure.
                await Task.Delay(1000);
                _ = LoadBusStopTs(language);
            }
        }
        /// <summary>
        /// Remove then Add replaces an existing entry; Add alone would throw on a duplicate key.
        /// </summary>
        private static void AddBusStopTs(string language,List<BusStopT> busStopTs) 
        {
            if (BusStopTsDictionary.ContainsKey(language))
            { 
                BusStopTsDictionary.Remove(language);
            }
            BusStopTsDictionary.Add(language, busStopTs);
        }
        /// <summary>
        /// Blocks the calling thread, polling once a second, until the stops for this language
        /// exist; it never returns if that language never loads.
        /// </summary>
        public static List<BusStopT> GetBusStopTs(string language)
        {
            List<BusStopT>? ts = null;
            while (!BusStiopsIsLoaded || !BusStopTsDictionary.ContainsKey(language)) 
            {
                Thread.Sleep(1000);
            }
            BusStopTsDictionary.TryGetValue(language, out ts);
            return ts;
        }
        #endregion
        #region RouteTs
        /// <summary>
        /// Requests routes together with their bus stops and coordinate lists (the three true
        /// flags) for the language, with the same null-to-exception conversion and one-second retry
        /// as LoadBusStopTs.
        /// </summary>
        public static async Task LoadRouteTs(string language)
        {
            try
            {
                List<RouteT> RouteTs = (await LiveData.GetRoutesBusStopTsAndRouteCoordinatTsAsyncVirtual(null, null, true, true, true, language)).GetRoutesBusStopTsAndRouteCoordinatTsResult ?? throw new CommunicationException();
                AddRouteTs(language, RouteTs);
                RoutesIsLoaded = true;
            }
            catch
            {
                await Task.Delay(1000);
                _ = LoadRouteTs(language);
            }
        }
        private static void AddRouteTs(string language, List<RouteT> routes)
        {
            if(RouteTsDictionary.ContainsKey(language))
            {
                RouteTsDictionary.Remove(language);
            }
            RouteTsDictionary.Add(language, routes);
        }
        /// <summary>
        /// Uses the same blocking one-second poll as GetBusStopTs, for routes.
        /// </summary>
        public static List<RouteT> GetRouteTs(string language)
        {
            List<RouteT>? ts = null;
            while (!RoutesIsLoaded || !RouteTsDictionary.ContainsKey(language))
            {
                Thread.Sleep(1000);
            }
            RouteTsDictionary.TryGetValue(language, out ts);
            return ts;
        }
        #endregion
    }

    public class GoogleMapManager
    {
        #region BusesLive
        /// <summary>
        /// Static, so one live-bus timer is shared by every caller; starting a new one stops the
        /// previous one first.
        /// </summary>
        internal static Timer? BusesLiveTimer;
        #endregion

        #region ClearMap
        /// <summary>
        /// Stops live updates before clearing, so a pending timer tick does not redraw bus markers
        /// on the emptied map; exceptions from either step are discarded.
        /// </summary>
        internal static async Task ClearMap(Microsoft.JSInterop.IJSRuntime? js)
        {
            try
            {
                StopShowBusesLive();
                await js.InvokeVoidAsync("clearMap");
            }
            catch (Exception ex) { }
        }
        #endregion
        #region ShowBusesLive
        /// <summary>
        /// A due time of 0 runs the first update at once, then every 10000 ms. Wrapping objs in a
        /// one-element array gives the params list a single value, so JavaScript receives the whole
        /// location array as one parameter rather than one parameter per element. The JS call is
        /// not awaited.
        /// </summary>
        internal static Task ShowBusesLive(Microsoft.JSInterop.IJSRuntime? js, RouteT route, int? showRoutStatus)
        {
            try
            {
                StopShowBusesLive();

                BusesLiveTimer = new Timer(_ =>
                {
                    object[]? objs = ObjectArrays.GetBusLiveLocations(route.RouteIdGeoGps, showRoutStatus);
                    _ = js.InvokeVoidAsync("addBusMarkers", new object?[] { objs });
                }, null, 0, 10000);
            }
            catch { }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Disposing stops further callbacks; the reference is kept, so a later call disposes the
        /// same timer again.
        /// </summary>
        internal static void StopShowBusesLive()
        {
            if (BusesLiveTimer != null)
            {
                BusesLiveTimer.Dispose();
            }
        }
        #endregion
        #region ShowRoute
        /// <summary>
        /// Draws the route line first and then its stop markers; the stop array goes as the first
        /// of three arguments, followed by true and the event name.
        /// </summary>
        internal static async Task ShowRoute(Microsoft.JSInterop.IJSRuntime? js, RouteT routeT, int? showRoutStatus)
        {
            try
            {
                object[]? basstops = ObjectArrays.GetBasstopObjects(routeT.BusStopTs, showRoutStatus);
                object[]? routeCoordinates = ObjectArrays.GetRouteCoordinatesObjects(routeT.RouteCoordinatesTs);
                await js.InvokeVoidAsync("addRoutePlane", new object?[] { routeCoordinates });
                await js.InvokeVoidAsync("addBusStopMarkers", basstops, true, "click");
            }
            catch (Exception ex) { }
        }
        #endregion
        #region Zoom
        internal static async Task Zoom(Microsoft.JSInterop.IJSRuntime? js, int ZoomScale)
        {
            try
            {
                await js.InvokeVoidAsync("SetStartZoom", ZoomScale);
            }
            catch (Exception ex) { }
        }
        #endregion
        #region ShowSelectedBusStop
        /// <summary>
        /// Sends one stop as [latitude, longitude, id, name], wrapped so JavaScript gets that array
        /// as its single argument.
        /// </summary>
        internal static async Task ShowSelectedBusStop(Microsoft.JSInterop.IJSRuntime? js, BusStopT busStopT)
        {
            try
            {
                object[]? basstops = new object[] { busStopT.BusStopLatitude, busStopT.BusStopLongitude, busStopT.BusStopIdGeoGps, busStopT.BusStopName };
                await js.InvokeVoidAsync("addBusStopMarker", new object?[] { basstops });
            }
            catch { }
        }
        #endregion
        #region ShowAllBusStops
        /// <summary>
        /// Can block for a long time, because GetBusStopTs waits until stops for the language are
        /// loaded; markers are added with false as the second argument, unlike ShowRoute.
        /// </summary>
        internal static async Task ShowAllBusStops(Microsoft.JSInterop.IJSRuntime? js, string language)
        {
            try
            {
                object[]? basstops = GetBasstopObjects(General.GetBusStopTs(language));
                await js.InvokeVoidAsync("addBusStopMarkers", basstops, false, "click");
            }
            catch { }
        }
        /// <summary>
        /// Null input yields an empty array. Each stop becomes a four-element array [latitude,
        /// longitude, id, name]; for example two stops give [[lat1, lon1, id1, name1], [lat2, lon2,
        /// id2, name2]].
        /// </summary>
        private static object[] GetBasstopObjects(List<BusStopT> busStops)
        {
            if (busStops == null)
            {
                return new object[] { };
            }

            int length = busStops.Count;
            object[] locationArray = new object[length];

            for (int i = 0; i < length; i++)
            {
                locationArray[i] = new object[] {
                    busStops[i].BusStopLatitude,
                    busStops[i].BusStopLongitude,
                    busStops[i].BusStopIdGeoGps,
                    busStops[i].BusStopName
                };
            }
            return locationArray;
        }
        #endregion

        #region ShowTestBusStops
        internal static async Task ShowTestBusStops(Microsoft.JSInterop.IJSRuntime? js, List<BusStopT> busStopTs)
        {
            try
            {
                object[]? basstops = GetBasstopObjects(busStopTs);
                await js.InvokeVoidAsync("addBusStopMarkers", basstops, false, "click");
            }
            catch { }
        }
        #endregion
        #region ShowTestRoute
        internal static async Task ShowTestRoute(Microsoft.JSInterop.IJSRuntime? js, List<RouteCoordinatesT> routeCoordinatesTs)
        {
            try
            {
                object[]? routeCoordinates = ObjectArrays.GetRouteCoordinatesObjects(routeCoordinatesTs);
                await js.InvokeVoidAsync("addTestRoutes3", new object?[] { routeCoordinates });
            }
            catch { }
        }
        #endregion

        #region Helper
        /// <summary>
        /// Converts each coordinate to a [latitude, longitude] pair and keeps the input order,
        /// which a drawn line follows.
        /// </summary>
        internal static object[] GetRouteCoordinatesObjects(List<RouteCoordinatesT> routeCoordinates)
        {
            int length = routeCoordinates.Count;
            object[] locationArray = new object[length];

            for (int i = 0; i < length; i++)
            {
                locationArray[i] = new object[] {
                    routeCoordinates[i].Latitude,
                    routeCoordinates[i].Longitude
                };
            }
            return locationArray;
        }
        #endregion
    }

    public static class Google_GeocodedWaypoints
    {
        /// <summary>
        /// Flattens every step of every leg of every route into its start and end locations in
        /// order, so n steps give 2n locations; where one step ends where the next begins, that
        /// point appears twice. For example, one route with one leg of three steps yields six
        /// locations.
        /// </summary>
        internal static List<Location> JsonRoutesToLocations(List<JsonRoute> jsonRoutes)
        {
            List<Location> locations = new List<Location>();
            foreach (var jsonRoute in jsonRoutes)
            {
                foreach (var leg in jsonRoute.legs)
                {
                    foreach (var step in leg.steps)
                    {
                        locations.Add(step.start_location);
                        locations.Add(step.end_location);
                    }
                }
            }
            return locations;
        }
    }

    public static class Language
    {
        public static string GetText(string key, string language)
        {
            // Passes the key and language unchanged to the multi-language controller.
            return WelneTraLanguage.MultiLanguageController.GetText(key, language);
        }
    }
}
