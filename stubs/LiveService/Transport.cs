// Stand-in for the transport server "LiveService": the answers, computed from the routes, stops and
// departure times in data.json and the clock.
using System.Text.Json;
using LiveServiceReference;

namespace LiveServiceStandIn;

public record StopData(string Id, string Ka, string En, double Lat, double Lng);

public record RouteData(string Id, string Name, string First, string Last, int Every, List<List<string>> Directions);

public record TimeParameterData(int Id, string Ka, string En);

public record TransportData(List<StopData> Stops, List<RouteData> Routes, List<TimeParameterData> TimeParameters,
    double BusKmPerHour, double WalkKmPerHour, double MaxWalkMeters);

public partial class Transport
{
    private readonly TransportData _data;
    private readonly Dictionary<string, StopData> _stops;

    public Transport(string dataFile)
    {
        _data = JsonSerializer.Deserialize<TransportData>(File.ReadAllText(dataFile), new JsonSerializerOptions { PropertyNameCaseInsensitive = true })!;
        _stops = _data.Stops.ToDictionary(s => s.Id);
    }

    private static double NowMinutes => DateTime.Now.TimeOfDay.TotalMinutes;

    private static string Name(StopData stop, string language) => language == "en" ? stop.En : stop.Ka;

    private static double Meters(double lat1, double lng1, double lat2, double lng2)
    {
        const double rad = Math.PI / 180;
        var a = Math.Pow(Math.Sin((lat2 - lat1) * rad / 2), 2) + Math.Cos(lat1 * rad) * Math.Cos(lat2 * rad) * Math.Pow(Math.Sin((lng2 - lng1) * rad / 2), 2);
        return 6371000 * 2 * Math.Asin(Math.Sqrt(a));
    }

    private static double Meters(StopData a, StopData b) => Meters(a.Lat, a.Lng, b.Lat, b.Lng);

    private List<StopData> Stops(RouteData route, int status) => route.Directions[status - 1].Select(id => _stops[id]).ToList();

    /// <summary>Minutes from the departure to each stop of a direction: the distance at the bus speed, one minute at each stop.</summary>
    private double[] Offsets(RouteData route, int status)
    {
        var stops = Stops(route, status);
        var offsets = new double[stops.Count];
        for (var i = 1; i < stops.Count; i++)
        {
            offsets[i] = offsets[i - 1] + Meters(stops[i - 1], stops[i]) / 1000 / _data.BusKmPerHour * 60 + 1;
        }
        return offsets;
    }

    private static IEnumerable<double> Departures(RouteData route)
    {
        var last = TimeSpan.Parse(route.Last).TotalMinutes;
        for (var d = TimeSpan.Parse(route.First).TotalMinutes; d <= last; d += route.Every)
        {
            yield return d;
        }
    }

    private static string Clock(double minutes) => TimeSpan.FromMinutes(Math.Round(minutes) % 1440).ToString(@"hh\:mm");

    /// <summary>Minutes until a bus of the direction next reaches the stop at the given index; the next day's buses follow the last one.</summary>
    private IEnumerable<double> Arrivals(RouteData route, int status, int index)
    {
        var offset = Offsets(route, status)[index];
        return Departures(route).Select(d => ((d + offset - NowMinutes) % 1440 + 1440) % 1440).Order();
    }

    private IEnumerable<RouteData> RoutesOf(List<string>? routeIds) =>
        routeIds is { Count: > 0 } ? _data.Routes.Where(r => routeIds.Contains(r.Id)) : _data.Routes;

    private IEnumerable<int> Statuses(RouteData route, int? status) =>
        Enumerable.Range(1, route.Directions.Count).Where(s => status is null or 0 || s == status);

    public List<BusStopT> BusStopTs(string? busStopId, string? busStopName, string language) => _data.Stops
        .Where(s => busStopId == null || s.Id == busStopId)
        .Where(s => busStopName == null || Name(s, language).Contains(busStopName, StringComparison.CurrentCultureIgnoreCase))
        .Select(s => BusStopT(s, language))
        .OrderBy(s => s.BusStopName)
        .ToList();

    private static BusStopT BusStopT(StopData s, string language) => new()
    {
        BusStopIdGeoGps = s.Id, BusStopIdEvdeNix = s.Id, BusStopNumber = int.Parse(s.Id),
        BusStopName = Name(s, language), BusStopNameKA = s.Ka, BusStopNameEN = s.En,
        BusStopLatitude = s.Lat, BusStopLongitude = s.Lng
    };

    private RouteT RouteT(RouteData route, string language)
    {
        var stops = Stops(route, 1);
        return new RouteT
        {
            RouteIdGeoGps = route.Id, RouteIdEvdeNix = route.Id, RouteName = route.Name,
            RouteNameKA = $"{route.Name} {stops[0].Ka} - {stops[^1].Ka}", RouteNameEN = $"{route.Name} {stops[0].En} - {stops[^1].En}",
            RouteSortOrder = _data.Routes.IndexOf(route) + 1
        };
    }

    public List<RouteT> RouteTs(List<string>? routeIds, string? routeName, string language, bool loadBusStops, bool loadRouteCoordinates, bool loadRouteStartEnds, int? status) =>
        RoutesOf(routeIds).Where(r => routeName == null || r.Name == routeName).Select(route =>
        {
            var routeT = RouteT(route, language);
            if (loadBusStops)
            {
                routeT.BusStopTs = Statuses(route, status).SelectMany(s => Stops(route, s).Select((stop, i) =>
                {
                    var busStopT = BusStopT(stop, language);
                    busStopT.RouteIdEvdeNix = route.Id;
                    busStopT.BusStopStatusOnRoute = s;
                    busStopT.BusStopOrderOnRoute = i + 1;
                    busStopT.BusStopIsStart = i == 0;
                    busStopT.BusStopIsEnd = i == route.Directions[s - 1].Count - 1;
                    return busStopT;
                })).ToList();
            }
            if (loadRouteCoordinates)
            {
                routeT.RouteCoordinatesTs = Stops(route, 1).Select((stop, i) => new RouteCoordinatesT
                {
                    Latitude = stop.Lat, Longitude = stop.Lng, PointOrder = i + 1, RouteIdEvdeNix = route.Id
                }).ToList();
            }
            if (loadRouteStartEnds)
            {
                routeT.RouteStartEnds = Statuses(route, null).Select(s =>
                {
                    var stops = Stops(route, s);
                    return new RouteStartEnd1
                    {
                        RouteIdEvdeNix = route.Id, Satus = s,
                        StartIdEvdeNix = stops[0].Id, StartName = Name(stops[0], language),
                        EndIdEvdeNix = stops[^1].Id, EndName = Name(stops[^1], language)
                    };
                }).ToList();
            }
            return routeT;
        }).ToList();

    public List<RouteBusStopsT> RouteBusStops(List<string>? routeIds, int? status, string? busStopId, string language, bool includeBusStopRoutes) =>
        RoutesOf(routeIds).SelectMany(route => Statuses(route, status).SelectMany(s =>
        {
            var stops = Stops(route, s);
            var offsets = Offsets(route, s);
            var routeT = RouteT(route, language);
            return stops.Select((stop, i) => new RouteBusStopsT
            {
                BusStopIdEvdeNix = stop.Id, BusStopNumber = int.Parse(stop.Id),
                BusStopName = Name(stop, language), BusStopNameKA = stop.Ka, BusStopNameEN = stop.En,
                BusStopLatitude = stop.Lat, BusStopLongitude = stop.Lng,
                BusStopOrderOnRoute = i + 1, BusStopStatusOnRoute = s,
                BusStopStatusNameOnRoute = $"{Name(stops[0], language)} - {Name(stops[^1], language)}",
                BusStopIsStart = i == 0, BusStopIsEnd = i == stops.Count - 1,
                Interval = i == 0 ? 0 : (int)Math.Round(offsets[i] - offsets[i - 1]),
                RouteIdEvdeNix = route.Id, RouteName = route.Name, RouteNameKA = routeT.RouteNameKA, RouteNameEN = routeT.RouteNameEN,
                RouteSortOrder = routeT.RouteSortOrder,
                BusStopRoutes = includeBusStopRoutes
                    ? _data.Routes.Where(r => r.Directions.Any(d => d.Contains(stop.Id))).Select(r => RouteT(r, language)).ToList()
                    : null
            }).Where(t => busStopId == null || t.BusStopIdEvdeNix == busStopId);
        })).ToList();

    /// <summary>One row a stop: its name, then the time each bus of the day reaches it.</summary>
    public List<List<string>> Schedule(string routeId, int status, string language)
    {
        var route = _data.Routes.First(r => r.Id == routeId);
        var offsets = Offsets(route, status);
        return Stops(route, status).Select((stop, i) =>
            new[] { Name(stop, language) }.Concat(Departures(route).Select(d => Clock(d + offsets[i]))).ToList()).ToList();
    }

    /// <summary>Where the buses on the road now are: between the two stops their departure time and the clock put them.</summary>
    public List<BusLocation> BusLiveLocs(string routeId, int? status)
    {
        var route = _data.Routes.First(r => r.Id == routeId);
        var buses = new List<BusLocation>();
        foreach (var s in Statuses(route, status))
        {
            var stops = Stops(route, s);
            var offsets = Offsets(route, s);
            foreach (var departure in Departures(route))
            {
                var elapsed = ((NowMinutes - departure) % 1440 + 1440) % 1440;
                var i = Array.FindLastIndex(offsets, o => o <= elapsed);
                if (i < 0 || i >= stops.Count - 1)
                {
                    continue;
                }
                var part = (elapsed - offsets[i]) / (offsets[i + 1] - offsets[i]);
                buses.Add(new BusLocation
                {
                    Lat = stops[i].Lat + (stops[i + 1].Lat - stops[i].Lat) * part,
                    Lon = stops[i].Lng + (stops[i + 1].Lng - stops[i].Lng) * part,
                    Name = $"{route.Name} ({Clock(departure)})",
                    Status = s
                });
            }
        }
        return buses;
    }

    public Scoreboard Scoreboard(string busStopId, string language, bool withTimes)
    {
        var stop = _stops[busStopId];
        var infos = new List<Scoreboard.RoureInfo>();
        foreach (var route in _data.Routes)
        {
            foreach (var s in Statuses(route, null))
            {
                var stops = Stops(route, s);
                var index = route.Directions[s - 1].IndexOf(busStopId);
                if (index < 0 || index == stops.Count - 1)
                {
                    continue;
                }
                infos.Add(new Scoreboard.RoureInfo
                {
                    RouteIdEvdeNix = route.Id, RouteName = route.Name,
                    StartBusStopIdEvdeNix = stops[0].Id, StartBusStopName = Name(stops[0], language),
                    EndBusStopIdEvdeNix = stops[^1].Id, EndBusStopName = Name(stops[^1], language),
                    ArrivalForMinute = withTimes ? (int)Math.Ceiling(Arrivals(route, s, index).First()) : null
                });
            }
        }
        return new Scoreboard { BusStopIdEvdeNix = stop.Id, BusStopName = Name(stop, language), RoureInfos = infos.OrderBy(i => i.ArrivalForMinute).ToList() };
    }

    public TimeParameters TimeParameters(int? id, string language)
    {
        var parameters = new TimeParameters();
        parameters.AddRange(_data.TimeParameters.Where(p => id == null || p.Id == id)
            .Select(p => new TimeParameters.TimeParameter { Id = p.Id, Name = language == "en" ? p.En : p.Ka }));
        return parameters;
    }

    /// <summary>Route times from the stop (all routes when no stop is given): minutes to the next two buses.</summary>
    public List<RouteTimes> RouteTimes(string? busStopId, string language) => _data.Routes
        .Where(r => string.IsNullOrEmpty(busStopId) || r.Directions[0].Contains(busStopId))
        .Select(route =>
        {
            var stops = Stops(route, 1);
            var next = Arrivals(route, 1, string.IsNullOrEmpty(busStopId) ? 0 : route.Directions[0].IndexOf(busStopId)).Take(2).ToList();
            return new RouteTimes
            {
                RouteId = route.Id, RouteName = route.Name, RouteEnd = Name(stops[^1], language),
                RouteStartEnd = $"{Name(stops[0], language)} - {Name(stops[^1], language)}",
                FirstInterval = ((int)Math.Ceiling(next[0])).ToString(), NextInterval = ((int)Math.Ceiling(next[1])).ToString()
            };
        }).ToList();

    public List<Route> Routes(List<string>? routeIds, bool loadBusStops, bool loadRouteCoordinates, bool loadRouteStartEnds, string language)
    {
        BusStop BusStop(StopData stop, int order, int status) => new() { id = stop.Id, name = Name(stop, language), lat = stop.Lat, lon = stop.Lng, order = order, status = status };
        return RoutesOf(routeIds).Select(route => new Route
        {
            RouteId = route.Id, RouteName = route.Name,
            BusStops = loadBusStops ? Statuses(route, null).SelectMany(s => Stops(route, s).Select((stop, i) => BusStop(stop, i + 1, s))).ToList() : null,
            RouteCoordinates = loadRouteCoordinates ? Stops(route, 1).Select(stop => new List<double> { stop.Lat, stop.Lng }).ToList() : null,
            RouteStartEnds = loadRouteStartEnds
                ? Statuses(route, null).Select(s => new RouteStartEnd { Start = BusStop(Stops(route, s)[0], 1, s), End = BusStop(Stops(route, s)[^1], route.Directions[s - 1].Count, s) }).ToList()
                : null
        }).ToList();
    }
}
