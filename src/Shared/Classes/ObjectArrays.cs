/*
 * Converts route plans, bus stops, coordinate lists and live bus positions into nested object
 * arrays shaped for JavaScript map code. Every method builds positional arrays, such as [lat, lng]
 * pairs or entries tagged "buses" or "legs", so the receiving script reads values by index rather
 * than by property name. Most methods are pure transforms over in-memory lists.
 * GetBusLiveLocations alone makes a remote call, blocking until it completes and returning an
 * empty array on failure.
 */
using GarneLix.Data;
using LiveServiceReference;

namespace GarneLix.Shared.Classes
{
    internal static class ObjectArrays
    {
        /// <summary>
        /// Create full route plan for map sending to javascript
        /// </summary>
        /// <param name="routeFullPlan"></param>
        /// <returns></returns>
        internal static object[] GetRouteFullPlanCoordinates(RouteFullPlan? routeFullPlan)
        {
            // A null plan yields an empty array rather than null, so the result can be passed on
            // without a check.
            if (routeFullPlan == null)
            {
                return [];
            }

            // There is one slot per plan, filled in ascending RouteOrder. A plan whose type is
            // neither Bus nor Legs leaves its slot null while i still advances, so later positions
            // keep their order.
            object[] objects = new object[routeFullPlan.RoutePlans.Count];

            // Sort full routes
            int i = 0;
            foreach (var routePlan in routeFullPlan.RoutePlans.OrderBy(t => t.RouteOrder))
            {
                if (routePlan.RouteType == EnumsRouteType.Bus)
                {
                    // Get objects
                    object[] objectList = new object[routePlan.RouteT!.RouteCoordinatesTs.Count];
                    for (int j = 0; j < routePlan.RouteT.RouteCoordinatesTs.Count; j++)
                    {
                        // Each bus point is a two-element [latitude, longitude] array, kept in
                        // stored coordinate order.
                        objectList[j] = new object[] { routePlan.RouteT.RouteCoordinatesTs[j].Latitude, routePlan.RouteT.RouteCoordinatesTs[j].Longitude };
                    }

                    // Tags the entry with "buses" so the consumer can tell it apart from a "legs"
                    // entry at the same level.
                    objects[i] = new object[] { "buses", objectList };
                }

                if (routePlan.RouteType == EnumsRouteType.Legs)
                {
                    // Only the first leg of the first returned route is read; any further routes
                    // or legs are ignored.
                    var steps = routePlan.DirectionsApiResponse.routes[0].legs[0].steps;
                    
                    // Each step contributes its start and then its end point, so 3 steps give 6
                    // points: s0, e0, s1, e1, s2, e2.
                    object[] objectList = new object[steps.Count*2];
                    // Get objects
                    var count = 0;
                    for (int j = 0; j < steps.Count; j++)
                    {
                        objectList[count] = new object[] { steps[j].start_location.lat, steps[j].start_location.lng };
                        count++;
                        objectList[count] = new object[] { steps[j].end_location.lat, steps[j].end_location.lng };
                        count++;
                    }

                    objects[i] = new object[] { "legs", objectList };

                }

                i++;
            }

            return objects;
        }

        /// <summary>
        /// Create full route plan for map sending to javascript
        /// </summary>
        /// <param name="routeFullPlan"></param>
        /// <returns></returns>
        internal static object[] GetRouteFullPlanBusStops(RouteFullPlan? routeFullPlan)
        {
            if (routeFullPlan == null)
            {
                return [];
            }

            // Only Bus plans are kept, ordered by RouteOrder. When Legs plans exist, these indices
            // therefore do not line up with those from GetRouteFullPlanCoordinates.
            var sortedRoutePlans = routeFullPlan.RoutePlans.Where(t => t.RouteType == EnumsRouteType.Bus).ToList().OrderBy(t => t.RouteOrder).ToList();

            // Create objects
            object[] objects = new object[sortedRoutePlans.Count];

            // Sort full routes
            int i = 0;
            foreach (var routePlan in sortedRoutePlans)
            {
                // Get objects
                object[] objectList = new object[routePlan.RouteT!.BusStopTs.Count];
                for (int j = 0; j < routePlan.RouteT.BusStopTs.Count; j++)
                {
                    // Each stop is [latitude, longitude, id, name, isTerminal]. isTerminal is true
                    // when either the end or the start flag is true, and a null flag counts as
                    // false.
                    objectList[j] = new object[] { routePlan.RouteT.BusStopTs[j].BusStopLatitude, routePlan.RouteT.BusStopTs[j].BusStopLongitude, routePlan.RouteT.BusStopTs[j].BusStopIdGeoGps, routePlan.RouteT.BusStopTs[j].BusStopName, (routePlan.RouteT.BusStopTs[j].BusStopIsEnd == true || routePlan.RouteT.BusStopTs[j].BusStopIsStart == true) };
                }

                // Each plan's stop list is wrapped in a one-element array, giving the shape
                // [stops] per entry.
                objects[i] = new object[] { objectList };
                i++;
            }

            return objects;
        }

        /// <summary>
        /// Generate basstop list as objects array with defined status
        /// </summary>
        /// <param name="busstops"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        internal static object[] GetBasstopObjects(List<BusStopT> busstops, int? status)
        {
            // Select with status
            if (status > 0)
            {
                // Reached only for a positive status. A null status compares false, so null, zero
                // or a negative value keep every stop. Reassigning the parameter leaves the
                // caller's list untouched.
                busstops = busstops.Where(t => t.BusStopStatusOnRoute == status).ToList();
            }

            int count = busstops.Count;
            object[] objects = new object[count];

            for (int i = 0; i < count; i++)
            {
                // Unlike GetRouteFullPlanBusStops, these entries carry no terminal flag:
                // [latitude, longitude, id, name].
                objects[i] = new object[] { busstops[i].BusStopLatitude, busstops[i].BusStopLongitude, busstops[i].BusStopIdGeoGps, busstops[i].BusStopName };
            }

            return objects;
        }

        /// <summary>
        /// Get route coordinates as objects
        /// </summary>
        /// <param name="routeCoordinates"></param>
        /// <returns></returns>
        internal static object[] GetRouteCoordinatesObjects(List<RouteCoordinatesT> routeCoordinates)
        {
            int objectsCount = routeCoordinates.Count;
            object[] objects = new object[objectsCount];

            for (int i = 0; i < objectsCount; i++)
            {
                // The output keeps input order; an empty list yields an empty array.
                objects[i] = new object[] { routeCoordinates[i].Latitude, routeCoordinates[i].Longitude };
            }

            return objects;
        }

        /// <summary>
        /// Get route coordinates as objects by Tuple
        /// </summary>
        /// <param name="routeCoordinates"></param>
        /// <returns></returns>
        internal static object[] GetRouteCoordinatesObjectsByTuple(List<Tuple<double, double>> routeCoordinates)
        {
            int objectsCount = routeCoordinates.Count;
            object[] objects = new object[objectsCount];

            for (int i = 0; i < objectsCount; i++)
            {
                // Item1 goes first and Item2 second, the same positional layout
                // GetRouteCoordinatesObjects uses for latitude and longitude.
                objects[i] = new object[] { routeCoordinates[i].Item1, routeCoordinates[i].Item2 };
            }

            return objects;
        }


        /// <summary>
        /// Get route coordinates as objects
        /// </summary>
        /// <param name="routes"></param>
        /// <param name="locations"></param>
        /// <returns></returns>
        internal static object[] GetCalculatedRoutesCoordinatesObjects(List<RouteT> routes, List<List<Location>> locations)
        {
            // Bus routes fill the first routes.Count slots and location lists fill the rest. With
            // 2 routes and 3 location lists, slots 0-1 are "buses" and slots 2-4 hold locations[0]
            // to locations[2] as "legs".
            object[] objects = new object[routes.Count + locations.Count];

            for (int i = 0; i < routes.Count; i++)
            {
                object[] objectList = new object[routes[i].RouteCoordinatesTs.Count];

                for (int j = 0; j < routes[i].RouteCoordinatesTs.Count; j++)
                {
                    objectList[j] = new object[] { routes[i].RouteCoordinatesTs[j].Latitude, routes[i].RouteCoordinatesTs[j].Longitude };
                }

                objects[i] = new object[] { "buses", objectList };
            }

            for (int i = routes.Count; i < routes.Count + locations.Count; i++)
            {
                // i - routes.Count maps the combined index back into locations, starting at 0.
                object[] objectList = new object[locations[i - routes.Count].Count];

                for (int j = 0; j < locations[i - routes.Count].Count; j++)
                {
                    objectList[j] = new object[] { locations[i - routes.Count][j].lat, locations[i - routes.Count][j].lng };
                }

                objects[i] = new object[] { "legs", objectList };
            }

            return objects;
        }

        /// <summary>
        /// Get bus live locations
        /// </summary>
        /// <param name="routeIdGeoGps"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        internal static object[] GetBusLiveLocations(string routeIdGeoGps, int? status)
        {
            // Set buslocations as empty
            object[] objects = [];
           
            // Try get buslocations
            try
            {
                // Run task
                var task = Task.Run(async () =>
                {
                    // The awaited call runs on a thread-pool thread inside Task.Run, and reading
                    // Result below blocks the calling thread until it finishes.
                    return await LiveData.GetBusLiveLocsAsync(routeIdGeoGps, status);
                });

                // Get buslocations
                var busLocationData = task.Result.GetBusLiveLocsResult;

                // Check buslocations not null, else return emty objects
                if (busLocationData != null)
                {
                    int objectsCount = busLocationData.Count;
                    objects = new object[objectsCount];
                    for (int i = 0; i < objectsCount; i++)
                    {
                        // Each bus is [latitude, longitude, name].
                        objects[i] = new object[] { busLocationData[i].Lat, busLocationData[i].Lon, busLocationData[i].Name };
                    }

                    return objects;
                }
            }
            catch { }
            
            // Reached on a null result or when the call throws, since the empty catch discards any
            // exception; the caller then gets an empty array.
            return objects;
        }

        /// <summary>
        /// Get test route bus stop objects
        /// </summary>
        /// <param name="nodeEdges"></param>
        /// <returns></returns>
        internal static object[] GetTestRouteBusStopObjects(List<NodeEdgeT> nodeEdges)
        {
            int objectsCount = nodeEdges.Count;
            object[] objects = new object[objectsCount];

            for (int i = 0; i < objectsCount; i++)
            {
                // The third element is a label joining a fixed prefix, the route id, a semicolon,
                // a second fixed prefix and the stop id.
                objects[i] = new object[] { nodeEdges[i].BusStopLatitude, nodeEdges[i].BusStopLongitude, "მარშ-"+nodeEdges[i].RouteIdGeoGps + ";გაჩ-" + nodeEdges[i].BusStopIdGeoGps };
            }

            return objects;
        }
    }
}
