// Stand-in for the transport server "LiveService": the SOAP endpoint. Requests are read and replies written
// with the project's own LiveServiceReference message contracts, so the wire format is the client's own.
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Xml;
using LiveServiceReference;

namespace LiveServiceStandIn;

public static class LiveServiceApp
{
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        if (builder.Configuration["urls"] == null)
        {
            builder.WebHost.UseUrls("http://127.0.0.1:54322");
        }
        var app = builder.Build();
        var transport = new Transport(Path.Combine(AppContext.BaseDirectory, "data.json"));
        var operations = Operations(transport);
        app.MapPost("/LiveService/", context => Answer(context, operations));
        return app;
    }

    private static Dictionary<string, (Type Request, Func<object, object> Answer)> Operations(Transport t)
    {
        var operations = new Dictionary<string, (Type, Func<object, object>)>();
        void On<TRequest>(string operation, Func<TRequest, object> answer) => operations[operation] = (typeof(TRequest), r => answer((TRequest)r));

        On<GetBusStopTsRequest>("GetBusStopTs", r => new GetBusStopTsResponse(t.BusStopTs(r.busStopIdGeoGps, r.busStopName, r.language), null));
        On<GetRoutesBusStopTsAndRouteCoordinatTsRequest>("GetRoutesBusStopTsAndRouteCoordinatTs", r => new GetRoutesBusStopTsAndRouteCoordinatTsResponse(
            t.RouteTs(r.routeIdsGeoGps, null, r.language, r.loadBusStops, r.loadRouteCoordinates, r.loadRouteStartEnds, r.busStopStatusOnRoute), null));
        On<GetRouteTsRequest>("GetRouteTs", r => new GetRouteTsResponse(
            t.RouteTs(r.routeIdGeoGps != null ? [r.routeIdGeoGps] : r.routeIdsGeoGps, r.routeName, r.language, false, false, true, null), null));
        On<GetRouteBusStopsIncludeBusStopRoutesRequest>("GetRouteBusStopsIncludeBusStopRoutes", r => new GetRouteBusStopsIncludeBusStopRoutesResponse(
            t.RouteBusStops(r.routeIdGeoGps != null ? [r.routeIdGeoGps] : r.routeIdsGeoGps, r.busStopStatusOnRoute, null, r.language, true), null));
        On<GetRouteBusStopsTsRequest>("GetRouteBusStopsTs", r => new GetRouteBusStopsTsResponse(
            t.RouteBusStops(r.routeIdGeoGps != null ? [r.routeIdGeoGps] : r.routeIdsGeoGps, r.busStopStatusOnRoute, r.busStopIdGeoGps, r.language, false), null));
        On<GetRouteScheduleByStatusRequest>("GetRouteScheduleByStatus", r => new GetRouteScheduleByStatusResponse(t.Schedule(r.routeIdGeoGps, r.status, r.language), null));
        On<GetBusLiveLocsRequest>("GetBusLiveLocs", r => new GetBusLiveLocsResponse(t.BusLiveLocs(r.routeId, r.status), null));
        On<GetScoreboardWithOutTimesRequest>("GetScoreboardWithOutTimes", r => new GetScoreboardWithOutTimesResponse(t.Scoreboard(r.busStopIdGeoGps, r.language, false), null));
        On<GetScoreboardWithTimesByBusStopidRequest>("GetScoreboardWithTimesByBusStopid", r => new GetScoreboardWithTimesByBusStopidResponse(t.Scoreboard(r.busStopIdGeoGps, r.language, true), null));
        On<GetTimeParametersRequest>("GetTimeParameters", r => new GetTimeParametersResponse { GetTimeParametersResult = t.TimeParameters(r.id, r.language) });
        On<GetRouteFullPlanRequest>("GetRouteFullPlan", r =>
        {
            var plan = t.FullPlan(r.timeSpan, r.timeParameter, r.startLat, r.startLon, r.endLat, r.endLon, r.language, out var error);
            return new GetRouteFullPlanResponse(plan, error);
        });
        On<GetRouteTimesZeroRequest>("GetRouteTimesZero", r => new GetRouteTimesZeroResponse(t.RouteTimes(r.busStopId, r.language), null));
        On<GetRoutesRequest>("GetRoutes", r => new GetRoutesResponse(t.Routes(r.routeIds, r.loadBusStops, r.loadRouteCoordinates, r.loadRouteStartEnds, r.language), null));
        return operations;
    }

    private static async Task Answer(HttpContext context, Dictionary<string, (Type Request, Func<object, object> Answer)> operations)
    {
        var action = context.Request.Headers["SOAPAction"].ToString().Trim('"');
        // An action with no entry gets a bare HTTP 404 here, where a WCF service would answer an
        // unknown action with a SOAP fault.
        if (!operations.TryGetValue(action[(action.LastIndexOf('/') + 1)..], out var operation))
        {
            context.Response.StatusCode = StatusCodes.Status404NotFound;
            return;
        }

        var body = new MemoryStream();
        await context.Request.Body.CopyToAsync(body);
        body.Position = 0;
        using var reader = XmlDictionaryReader.CreateTextReader(body, XmlDictionaryReaderQuotas.Max);
        var request = TypedMessageConverter.Create(operation.Request, action).FromMessage(Message.CreateMessage(reader, int.MaxValue, MessageVersion.Soap11));
        // An exception thrown by a handler is not turned into a SOAP fault here, unlike in a WCF
        // service.
        var response = operation.Answer(request);
        var reply = TypedMessageConverter.Create(response.GetType(), action + "Response").ToMessage(response, MessageVersion.Soap11);
        reply.Headers.Action = null; // SOAP 1.1 over HTTP carries no Action header, as a WCF service's transport leaves it

        var output = new MemoryStream();
        using (var writer = XmlDictionaryWriter.CreateTextWriter(output, Encoding.UTF8, false))
        {
            reply.WriteMessage(writer);
        }
        context.Response.ContentType = "text/xml; charset=utf-8";
        await context.Response.Body.WriteAsync(output.ToArray());
    }
}

// GetTimeParameters is not a message-contract operation on the client; these are its wrapped body.
[MessageContract(WrapperName = "GetTimeParameters", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
public class GetTimeParametersRequest
{
    [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public int? id;
    [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string name;
    [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string language;
}

[MessageContract(WrapperName = "GetTimeParametersResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
public class GetTimeParametersResponse
{
    [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public TimeParameters GetTimeParametersResult;
}
