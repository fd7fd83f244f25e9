// Stand-in for the transport server "LiveService": road planning. A walk to a stop, one bus of a route
// direction that serves stops near both ends, and a walk from its stop; the quickest such trip wins.
using System.Globalization;
using LiveServiceReference;

namespace LiveServiceStandIn;

public partial class Transport
{
    private double WalkMinutes(double meters) => meters / 1000 / _data.WalkKmPerHour * 60;

    private string Address(double lat, double lng, string language)
    {
        var nearest = _data.Stops.MinBy(s => Meters(lat, lng, s.Lat, s.Lng))!;
        return Meters(lat, lng, nearest.Lat, nearest.Lng) < 30 ? Name(nearest, language) : string.Format(CultureInfo.InvariantCulture, "{0:F5}, {1:F5}", lat, lng);
    }

    public RouteFullPlan? FullPlan(TimeSpan time, TimeParameters.TimeParameter? timeParameter, double startLat, double startLon, double endLat, double endLon, string language, out string? errorMessage)
    {
        errorMessage = null;
        (RouteData Route, int Status, int From, int To, double WalkFrom, double WalkTo, double Minutes)? best = null;
        foreach (var route in _data.Routes)
        {
            foreach (var s in Statuses(route, null))
            {
                var stops = Stops(route, s);
                var offsets = Offsets(route, s);
                for (var i = 0; i < stops.Count - 1; i++)
                {
                    var walkFrom = Meters(startLat, startLon, stops[i].Lat, stops[i].Lng);
                    for (var j = i + 1; j < stops.Count && walkFrom <= _data.MaxWalkMeters; j++)
                    {
                        var walkTo = Meters(stops[j].Lat, stops[j].Lng, endLat, endLon);
                        var minutes = WalkMinutes(walkFrom) + offsets[j] - offsets[i] + WalkMinutes(walkTo);
                        if (walkTo <= _data.MaxWalkMeters && (best == null || minutes < best.Value.Minutes))
                        {
                            best = (route, s, i, j, walkFrom, walkTo, minutes);
                        }
                    }
                }
            }
        }

        if (best == null)
        {
            errorMessage = language == "en" ? "No route serves stops near both points" : "ორივე წერტილთან ახლოს გაჩერებას არცერთი მარშრუტი არ ემსახურება";
            return null;
        }

        var (bus, status, from, to, walkToBus, walkFromBus, _) = best.Value;
        var busStops = Stops(bus, status);
        var busOffsets = Offsets(bus, status);
        var asked = time.TotalMinutes;
        // by departure: the first bus reached after walking to the stop; by arrival: the last bus that brings one there in time
        var departure = timeParameter?.Id == 2
            ? Departures(bus).Where(d => d + busOffsets[to] + WalkMinutes(walkFromBus) <= asked).DefaultIfEmpty(Departures(bus).First()).Last()
            : Departures(bus).Where(d => d + busOffsets[from] >= asked + WalkMinutes(walkToBus)).DefaultIfEmpty(Departures(bus).First()).First();
        var board = departure + busOffsets[from];
        var alight = departure + busOffsets[to];

        var plans = new List<RouteFullPlan.RoutePlan>();
        if (walkToBus >= 1)
        {
            plans.Add(Walk(startLat, startLon, busStops[from], walkToBus, board - WalkMinutes(walkToBus), true, language));
        }
        var routeT = RouteT(bus, language);
        routeT.BusStopTs = busStops.Skip(from).Take(to - from + 1).Select((stop, k) =>
        {
            var busStopT = BusStopT(stop, language);
            busStopT.RouteIdEvdeNix = bus.Id;
            busStopT.BusStopStatusOnRoute = status;
            busStopT.BusStopOrderOnRoute = from + k + 1;
            busStopT.BusStopIsStart = k == 0;
            busStopT.BusStopIsEnd = k == to - from;
            return busStopT;
        }).ToList();
        routeT.RouteCoordinatesTs = routeT.BusStopTs.Select((stop, k) => new RouteCoordinatesT
        {
            Latitude = stop.BusStopLatitude, Longitude = stop.BusStopLongitude, PointOrder = k + 1, RouteIdEvdeNix = bus.Id
        }).ToList();
        plans.Add(new RouteFullPlan.RoutePlan
        {
            RouteType = EnumsRouteType.Bus, BusRouteId = bus.Id, BusRouteName = bus.Name, RouteT = routeT,
            BusRouteTime = TimeSpan.FromMinutes(Math.Round(alight - board)), RouteTime = TimeSpan.FromMinutes(Math.Round(alight - board)),
            StartBusStopId = busStops[from].Id, StartBusStopName = Name(busStops[from], language),
            EndBusStopId = busStops[to].Id, EndBusStopName = Name(busStops[to], language),
            StartPositionAddress = Name(busStops[from], language), EndPositionAddress = Name(busStops[to], language),
            StartPositionLatitude = busStops[from].Lat, StartPositionLongitude = busStops[from].Lng,
            EndPositionLatitude = busStops[to].Lat, EndPositionLongitude = busStops[to].Lng,
            StartTime = TimeSpan.FromMinutes(Math.Round(board) % 1440), EndTime = TimeSpan.FromMinutes(Math.Round(alight) % 1440)
        });
        if (walkFromBus >= 1)
        {
            plans.Add(Walk(endLat, endLon, busStops[to], walkFromBus, alight, false, language));
        }
        for (var k = 0; k < plans.Count; k++)
        {
            plans[k].RouteOrder = k + 1;
        }

        var start = timeParameter?.Id == 2 ? board - WalkMinutes(walkToBus) : Math.Min(asked, board - WalkMinutes(walkToBus));
        var end = alight + WalkMinutes(walkFromBus);
        return new RouteFullPlan
        {
            RoutePlans = plans,
            StartPositionAddress = Address(startLat, startLon, language), EndPositionAddress = Address(endLat, endLon, language),
            StartTime = TimeSpan.FromMinutes(Math.Round(start) % 1440), EndTime = TimeSpan.FromMinutes(Math.Round(end) % 1440),
            RoutesTime = TimeSpan.FromMinutes(Math.Round(end - start)), BusRouteTime = TimeSpan.FromMinutes(Math.Round(alight - board)),
            LegsRoutesDistance = (decimal)Math.Round(walkToBus + walkFromBus), LegsRoutesTime = TimeSpan.FromMinutes(Math.Round(WalkMinutes(walkToBus + walkFromBus))),
            BusTransfersCount = 0
        };
    }

    /// <summary>A walk between a point and a stop, towards the stop when toStop, with its one-step directions for the map.</summary>
    private RouteFullPlan.RoutePlan Walk(double lat, double lng, StopData stop, double meters, double startMinutes, bool toStop, string language)
    {
        var point = new Location { lat = lat, lng = lng };
        var stopLocation = new Location { lat = stop.Lat, lng = stop.Lng };
        var (from, to) = toStop ? (point, stopLocation) : (stopLocation, point);
        var (fromAddress, toAddress) = toStop ? (Address(lat, lng, language), Name(stop, language)) : (Name(stop, language), Address(lat, lng, language));
        var distance = new Distance { value = (int)Math.Round(meters), text = $"{Math.Round(meters)} m" };
        var duration = new Duration { value = (int)Math.Round(WalkMinutes(meters) * 60), text = $"{Math.Ceiling(WalkMinutes(meters))} min" };
        return new RouteFullPlan.RoutePlan
        {
            RouteType = EnumsRouteType.Legs,
            LegsRouteDistance = (decimal)Math.Round(meters), LegsRouteTime = TimeSpan.FromMinutes(Math.Round(WalkMinutes(meters))), RouteTime = TimeSpan.FromMinutes(Math.Round(WalkMinutes(meters))),
            StartPositionAddress = fromAddress, EndPositionAddress = toAddress,
            StartPositionLatitude = from.lat, StartPositionLongitude = from.lng, EndPositionLatitude = to.lat, EndPositionLongitude = to.lng,
            StartBusStopId = toStop ? null : stop.Id, EndBusStopId = toStop ? stop.Id : null,
            StartTime = TimeSpan.FromMinutes(Math.Round(startMinutes) % 1440), EndTime = TimeSpan.FromMinutes(Math.Round(startMinutes + WalkMinutes(meters)) % 1440),
            DirectionsApiResponse = new DirectionsApiResponse
            {
                status = "OK",
                routes = [new JsonRoute { summary = toAddress, legs = [new Leg
                {
                    // The walking directions here are always a single step from start to end with
                    // status OK, whereas a directions service's walking answer follows the streets
                    // in several steps.
                    start_location = from, end_location = to, start_address = fromAddress, end_address = toAddress, distance = distance, duration = duration,
                    steps = [new Step { start_location = from, end_location = to, distance = distance, duration = duration, travel_mode = "WALKING" }]
                }] }]
            }
        };
    }
}
