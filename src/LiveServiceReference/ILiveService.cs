/*
 * Declares the client-side WCF service contract for a remote SOAP service whose operations deal
 * with routes, bus stops, timetables, live locations, scoreboards, schedules and route planning.
 * Every operation is declared twice: a blocking method, and a Task-returning twin whose name adds
 * an Async suffix. Both carry the same Action and ReplyAction strings, so WCF folds them into one
 * operation and a caller may use either. Most operations send one request object and read one
 * response object, while a few take plain arguments or return lists directly. A channel or client
 * proxy built on this interface finds its endpoint in configuration through the ConfigurationName,
 * then turns each call into a request-reply exchange routed by its Action.
 */
namespace LiveServiceReference {
    using System;
    using System.Xml.Serialization;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LiveServiceReference.ILiveService")]
    public partial interface ILiveService {
        
        /// <summary>
        /// The Action is the SOAP action header the server dispatches on, and each ReplyAction here
        /// is its Action with Response appended. Both must match the service's values exactly, so
        /// editing these strings on the client alone stops the call from reaching the server
        /// method. This call takes no arguments and returns the route list directly, with no
        /// response wrapper.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteNameIds", ReplyAction="http://tempuri.org/ILiveService/GetRouteNameIdsResponse")]
        System.Collections.Generic.List<Route> GetRouteNameIds();
        
        /// <summary>
        /// This uses the same Action and ReplyAction as the blocking call above, which is what lets
        /// WCF treat the pair as one operation. WCF rejects a sync/Task pair whose Action values
        /// differ. The Task completes when the reply arrives, and a SOAP fault or communication
        /// error is raised when the Task is awaited rather than when the method is called.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteNameIds", ReplyAction="http://tempuri.org/ILiveService/GetRouteNameIdsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Route>> GetRouteNameIdsAsync();
        
        /// <summary>
        /// Sends one request object and reads the reply into one response object, so the
        /// operation's inputs and outputs live as members of those two types. Adding an input
        /// therefore means changing the request type on both sides, not this signature.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRoutes", ReplyAction="http://tempuri.org/ILiveService/GetRoutesResponse")]
        GetRoutesResponse GetRoutes(GetRoutesRequest request);
        
        /// <summary>
        /// The signature takes no CancellationToken, so a single call cannot be cancelled from
        /// here. It ends only on a reply, a fault, the binding's send timeout, or the channel being
        /// aborted.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRoutes", ReplyAction="http://tempuri.org/ILiveService/GetRoutesResponse")]
        System.Threading.Tasks.Task<GetRoutesResponse> GetRoutesAsync(GetRoutesRequest request);
        
        /// <summary>
        /// No IsOneWay setting is given, so the default request-reply pattern applies. The blocking
        /// call does not return until the reply message arrives, even if the response object
        /// carries no data.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteTimesZero", ReplyAction="http://tempuri.org/ILiveService/GetRouteTimesZeroResponse")]
        GetRouteTimesZeroResponse GetRouteTimesZero(GetRouteTimesZeroRequest request);
        
        /// <summary>
        /// Awaiting this yields the same response type the blocking call returns, and both use one
        /// wire format, so client code can switch between them without any change on the server.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteTimesZero", ReplyAction="http://tempuri.org/ILiveService/GetRouteTimesZeroResponse")]
        System.Threading.Tasks.Task<GetRouteTimesZeroResponse> GetRouteTimesZeroAsync(GetRouteTimesZeroRequest request);
        
        /// <summary>
        /// The blocking form holds the calling thread for the whole network round trip. A UI thread
        /// or a busy request thread is better served by the Async twin below.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetTimetables", ReplyAction="http://tempuri.org/ILiveService/GetTimetablesResponse")]
        GetTimetablesResponse GetTimetables(GetTimetablesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetTimetables", ReplyAction="http://tempuri.org/ILiveService/GetTimetablesResponse")]
        System.Threading.Tasks.Task<GetTimetablesResponse> GetTimetablesAsync(GetTimetablesRequest request);
        
        /// <summary>
        /// The server tells operations apart only by the Action string, so no two operations may
        /// share one. Each pair in this contract has its own Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRoutesOnBasStop", ReplyAction="http://tempuri.org/ILiveService/GetRoutesOnBasStopResponse")]
        GetRoutesOnBasStopResponse GetRoutesOnBasStop(GetRoutesOnBasStopRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRoutesOnBasStop", ReplyAction="http://tempuri.org/ILiveService/GetRoutesOnBasStopResponse")]
        System.Threading.Tasks.Task<GetRoutesOnBasStopResponse> GetRoutesOnBasStopAsync(GetRoutesOnBasStopRequest request);
        
        /// <summary>
        /// The interface holds no state between calls, so each call is its own round trip. Polling
        /// this operation costs one request and one reply per call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetBusLiveLocs", ReplyAction="http://tempuri.org/ILiveService/GetBusLiveLocsResponse")]
        GetBusLiveLocsResponse GetBusLiveLocs(GetBusLiveLocsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetBusLiveLocs", ReplyAction="http://tempuri.org/ILiveService/GetBusLiveLocsResponse")]
        System.Threading.Tasks.Task<GetBusLiveLocsResponse> GetBusLiveLocsAsync(GetBusLiveLocsRequest request);
        
        /// <summary>
        /// Its request and response types belong to this operation alone and are not shared with
        /// GetRouteTsFull or GetRouteTsIncludeStartEnds below, despite the similar names. A change
        /// to one operation's message shape does not touch the others.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteTs", ReplyAction="http://tempuri.org/ILiveService/GetRouteTsResponse")]
        GetRouteTsResponse GetRouteTs(GetRouteTsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteTs", ReplyAction="http://tempuri.org/ILiveService/GetRouteTsResponse")]
        System.Threading.Tasks.Task<GetRouteTsResponse> GetRouteTsAsync(GetRouteTsRequest request);
        
        /// <summary>
        /// This has separate wrapper types from GetRouteTs, so callers must build this request type
        /// even where the inputs look alike.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteTsFull", ReplyAction="http://tempuri.org/ILiveService/GetRouteTsFullResponse")]
        GetRouteTsFullResponse GetRouteTsFull(GetRouteTsFullRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteTsFull", ReplyAction="http://tempuri.org/ILiveService/GetRouteTsFullResponse")]
        System.Threading.Tasks.Task<GetRouteTsFullResponse> GetRouteTsFullAsync(GetRouteTsFullRequest request);
        
        /// <summary>
        /// This is another separate exchange with its own wrappers. Nothing in the contract links
        /// its results to those of GetRouteTs or GetRouteTsFull.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteTsIncludeStartEnds", ReplyAction="http://tempuri.org/ILiveService/GetRouteTsIncludeStartEndsResponse")]
        GetRouteTsIncludeStartEndsResponse GetRouteTsIncludeStartEnds(GetRouteTsIncludeStartEndsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteTsIncludeStartEnds", ReplyAction="http://tempuri.org/ILiveService/GetRouteTsIncludeStartEndsResponse")]
        System.Threading.Tasks.Task<GetRouteTsIncludeStartEndsResponse> GetRouteTsIncludeStartEndsAsync(GetRouteTsIncludeStartEndsRequest request);
        
        /// <summary>
        /// As with every operation here, no FaultContract is declared. A server-side error reaches
        /// the client only as an untyped fault, or as a communication exception if the exchange
        /// itself fails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteCoordinatesTs", ReplyAction="http://tempuri.org/ILiveService/GetRouteCoordinatesTsResponse")]
        GetRouteCoordinatesTsResponse GetRouteCoordinatesTs(GetRouteCoordinatesTsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteCoordinatesTs", ReplyAction="http://tempuri.org/ILiveService/GetRouteCoordinatesTsResponse")]
        System.Threading.Tasks.Task<GetRouteCoordinatesTsResponse> GetRouteCoordinatesTsAsync(GetRouteCoordinatesTsRequest request);
        
        /// <summary>
        /// The method name, the Action's last segment and the wrapper type names all use the same
        /// operation name. Keep the Action unchanged whatever the method is called, because the
        /// Action is what the server matches.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRoutesBusStopTsAndRouteCoordinatTs", ReplyAction="http://tempuri.org/ILiveService/GetRoutesBusStopTsAndRouteCoordinatTsResponse")]
        GetRoutesBusStopTsAndRouteCoordinatTsResponse GetRoutesBusStopTsAndRouteCoordinatTs(GetRoutesBusStopTsAndRouteCoordinatTsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRoutesBusStopTsAndRouteCoordinatTs", ReplyAction="http://tempuri.org/ILiveService/GetRoutesBusStopTsAndRouteCoordinatTsResponse")]
        System.Threading.Tasks.Task<GetRoutesBusStopTsAndRouteCoordinatTsResponse> GetRoutesBusStopTsAndRouteCoordinatTsAsync(GetRoutesBusStopTsAndRouteCoordinatTsRequest request);
        
        /// <summary>
        /// This is a request-reply call with its own wrapper pair, so results come back whole in a
        /// single response message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteBusStopsTs", ReplyAction="http://tempuri.org/ILiveService/GetRouteBusStopsTsResponse")]
        GetRouteBusStopsTsResponse GetRouteBusStopsTs(GetRouteBusStopsTsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteBusStopsTs", ReplyAction="http://tempuri.org/ILiveService/GetRouteBusStopsTsResponse")]
        System.Threading.Tasks.Task<GetRouteBusStopsTsResponse> GetRouteBusStopsTsAsync(GetRouteBusStopsTsRequest request);
        
        /// <summary>
        /// This has a separate operation and separate wrappers from GetRouteBusStopsTs above, so
        /// the two responses are distinct types even if their contents overlap.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteBusStopsIncludeBusStopRoutes", ReplyAction="http://tempuri.org/ILiveService/GetRouteBusStopsIncludeBusStopRoutesResponse")]
        GetRouteBusStopsIncludeBusStopRoutesResponse GetRouteBusStopsIncludeBusStopRoutes(GetRouteBusStopsIncludeBusStopRoutesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteBusStopsIncludeBusStopRoutes", ReplyAction="http://tempuri.org/ILiveService/GetRouteBusStopsIncludeBusStopRoutesResponse")]
        System.Threading.Tasks.Task<GetRouteBusStopsIncludeBusStopRoutesResponse> GetRouteBusStopsIncludeBusStopRoutesAsync(GetRouteBusStopsIncludeBusStopRoutesRequest request);
        
        /// <summary>
        /// This has its own request and response types, and a fault here throws from the blocking
        /// call in the same way as every other operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetBusStopTs", ReplyAction="http://tempuri.org/ILiveService/GetBusStopTsResponse")]
        GetBusStopTsResponse GetBusStopTs(GetBusStopTsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetBusStopTs", ReplyAction="http://tempuri.org/ILiveService/GetBusStopTsResponse")]
        System.Threading.Tasks.Task<GetBusStopTsResponse> GetBusStopTsAsync(GetBusStopTsRequest request);
        
        /// <summary>
        /// This is an independent round trip. The contract sets no order between it and the
        /// bus-stop calls above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetBusStopRoutes", ReplyAction="http://tempuri.org/ILiveService/GetBusStopRoutesResponse")]
        GetBusStopRoutesResponse GetBusStopRoutes(GetBusStopRoutesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetBusStopRoutes", ReplyAction="http://tempuri.org/ILiveService/GetBusStopRoutesResponse")]
        System.Threading.Tasks.Task<GetBusStopRoutesResponse> GetBusStopRoutesAsync(GetBusStopRoutesRequest request);
        
        /// <summary>
        /// The request type is specific to this operation and cannot be passed to either scoreboard
        /// lookup below.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetScoreboardWithOutTimes", ReplyAction="http://tempuri.org/ILiveService/GetScoreboardWithOutTimesResponse")]
        GetScoreboardWithOutTimesResponse GetScoreboardWithOutTimes(GetScoreboardWithOutTimesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetScoreboardWithOutTimes", ReplyAction="http://tempuri.org/ILiveService/GetScoreboardWithOutTimesResponse")]
        System.Threading.Tasks.Task<GetScoreboardWithOutTimesResponse> GetScoreboardWithOutTimesAsync(GetScoreboardWithOutTimesRequest request);
        
        /// <summary>
        /// This has request and response types distinct from GetScoreboardWithTimesByScoreboard
        /// below, so the compiler stops one operation's inputs from being sent to the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetScoreboardWithTimesByBusStopid", ReplyAction="http://tempuri.org/ILiveService/GetScoreboardWithTimesByBusStopidResponse")]
        GetScoreboardWithTimesByBusStopidResponse GetScoreboardWithTimesByBusStopid(GetScoreboardWithTimesByBusStopidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetScoreboardWithTimesByBusStopid", ReplyAction="http://tempuri.org/ILiveService/GetScoreboardWithTimesByBusStopidResponse")]
        System.Threading.Tasks.Task<GetScoreboardWithTimesByBusStopidResponse> GetScoreboardWithTimesByBusStopidAsync(GetScoreboardWithTimesByBusStopidRequest request);
        
        /// <summary>
        /// This is the second scoreboard lookup, with its own Action and wrappers. The server
        /// selects it purely by that Action string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetScoreboardWithTimesByScoreboard", ReplyAction="http://tempuri.org/ILiveService/GetScoreboardWithTimesByScoreboardResponse")]
        GetScoreboardWithTimesByScoreboardResponse GetScoreboardWithTimesByScoreboard(GetScoreboardWithTimesByScoreboardRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetScoreboardWithTimesByScoreboard", ReplyAction="http://tempuri.org/ILiveService/GetScoreboardWithTimesByScoreboardResponse")]
        System.Threading.Tasks.Task<GetScoreboardWithTimesByScoreboardResponse> GetScoreboardWithTimesByScoreboardAsync(GetScoreboardWithTimesByScoreboardRequest request);
        
        /// <summary>
        /// The result is carried entirely in the response object. This contract adds no timeout or
        /// retry of its own, so a long call is bounded only by the binding settings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/PlanBestRoute", ReplyAction="http://tempuri.org/ILiveService/PlanBestRouteResponse")]
        PlanBestRouteResponse PlanBestRoute(PlanBestRouteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/PlanBestRoute", ReplyAction="http://tempuri.org/ILiveService/PlanBestRouteResponse")]
        System.Threading.Tasks.Task<PlanBestRouteResponse> PlanBestRouteAsync(PlanBestRouteRequest request);
        
        /// <summary>
        /// This is a request-reply call. If it times out, the client cannot tell from this contract
        /// whether the server processed the request, so a retry may make the server run it twice.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/ImportGeogpsData", ReplyAction="http://tempuri.org/ILiveService/ImportGeogpsDataResponse")]
        ImportGeogpsDataResponse ImportGeogpsData(ImportGeogpsDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/ImportGeogpsData", ReplyAction="http://tempuri.org/ILiveService/ImportGeogpsDataResponse")]
        System.Threading.Tasks.Task<ImportGeogpsDataResponse> ImportGeogpsDataAsync(ImportGeogpsDataRequest request);
        
        /// <summary>
        /// This follows the same request-reply rule as ImportGeogpsData above, but it is a separate
        /// operation with its own wrappers and Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/ImportGeogpsRoutesData", ReplyAction="http://tempuri.org/ILiveService/ImportGeogpsRoutesDataResponse")]
        ImportGeogpsRoutesDataResponse ImportGeogpsRoutesData(ImportGeogpsRoutesDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/ImportGeogpsRoutesData", ReplyAction="http://tempuri.org/ILiveService/ImportGeogpsRoutesDataResponse")]
        System.Threading.Tasks.Task<ImportGeogpsRoutesDataResponse> ImportGeogpsRoutesDataAsync(ImportGeogpsRoutesDataRequest request);
        
        /// <summary>
        /// The reply message is awaited even though it may carry little data. A returned response
        /// only shows that the server answered, and the response type itself says what was reported
        /// back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/UpdateRouteTs", ReplyAction="http://tempuri.org/ILiveService/UpdateRouteTsResponse")]
        UpdateRouteTsResponse UpdateRouteTs(UpdateRouteTsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/UpdateRouteTs", ReplyAction="http://tempuri.org/ILiveService/UpdateRouteTsResponse")]
        System.Threading.Tasks.Task<UpdateRouteTsResponse> UpdateRouteTsAsync(UpdateRouteTsRequest request);
        
        /// <summary>
        /// This is a separate operation with its own Action. It shares no message types with
        /// UpdateRouteTs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/UpdateBusStopTs", ReplyAction="http://tempuri.org/ILiveService/UpdateBusStopTsResponse")]
        UpdateBusStopTsResponse UpdateBusStopTs(UpdateBusStopTsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/UpdateBusStopTs", ReplyAction="http://tempuri.org/ILiveService/UpdateBusStopTsResponse")]
        System.Threading.Tasks.Task<UpdateBusStopTsResponse> UpdateBusStopTsAsync(UpdateBusStopTsRequest request);
        
        /// <summary>
        /// This has its own wrappers, and the contract sets no call order between the three update
        /// operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/UpdateRouteBusStopsTs", ReplyAction="http://tempuri.org/ILiveService/UpdateRouteBusStopsTsResponse")]
        UpdateRouteBusStopsTsResponse UpdateRouteBusStopsTs(UpdateRouteBusStopsTsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/UpdateRouteBusStopsTs", ReplyAction="http://tempuri.org/ILiveService/UpdateRouteBusStopsTsResponse")]
        System.Threading.Tasks.Task<UpdateRouteBusStopsTsResponse> UpdateRouteBusStopsTsAsync(UpdateRouteBusStopsTsRequest request);
        
        /// <summary>
        /// This reads through a request and response pair that is separate from the insert, update
        /// and delete operations below.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetBusDepartureTimesTs", ReplyAction="http://tempuri.org/ILiveService/GetBusDepartureTimesTsResponse")]
        GetBusDepartureTimesTsResponse GetBusDepartureTimesTs(GetBusDepartureTimesTsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetBusDepartureTimesTs", ReplyAction="http://tempuri.org/ILiveService/GetBusDepartureTimesTsResponse")]
        System.Threading.Tasks.Task<GetBusDepartureTimesTsResponse> GetBusDepartureTimesTsAsync(GetBusDepartureTimesTsRequest request);
        
        /// <summary>
        /// Insert, update and delete are four independent operations. The contract offers no
        /// transaction spanning them, so a failure partway through a sequence of calls leaves the
        /// earlier calls' effects in place.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/InsertBusDepartureTimesT", ReplyAction="http://tempuri.org/ILiveService/InsertBusDepartureTimesTResponse")]
        InsertBusDepartureTimesTResponse InsertBusDepartureTimesT(InsertBusDepartureTimesTRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/InsertBusDepartureTimesT", ReplyAction="http://tempuri.org/ILiveService/InsertBusDepartureTimesTResponse")]
        System.Threading.Tasks.Task<InsertBusDepartureTimesTResponse> InsertBusDepartureTimesTAsync(InsertBusDepartureTimesTRequest request);
        
        /// <summary>
        /// As with the insert, a timeout leaves the outcome unknown to the caller. The response is
        /// the only acknowledgement the contract provides.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/UpdateBusDepartureTimesT", ReplyAction="http://tempuri.org/ILiveService/UpdateBusDepartureTimesTResponse")]
        UpdateBusDepartureTimesTResponse UpdateBusDepartureTimesT(UpdateBusDepartureTimesTRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/UpdateBusDepartureTimesT", ReplyAction="http://tempuri.org/ILiveService/UpdateBusDepartureTimesTResponse")]
        System.Threading.Tasks.Task<UpdateBusDepartureTimesTResponse> UpdateBusDepartureTimesTAsync(UpdateBusDepartureTimesTRequest request);
        
        /// <summary>
        /// This has its own request type. Nothing here ties it to the items returned by
        /// GetBusDepartureTimesTs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/DeleteBusDepartureTimesT", ReplyAction="http://tempuri.org/ILiveService/DeleteBusDepartureTimesTResponse")]
        DeleteBusDepartureTimesTResponse DeleteBusDepartureTimesT(DeleteBusDepartureTimesTRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/DeleteBusDepartureTimesT", ReplyAction="http://tempuri.org/ILiveService/DeleteBusDepartureTimesTResponse")]
        System.Threading.Tasks.Task<DeleteBusDepartureTimesTResponse> DeleteBusDepartureTimesTAsync(DeleteBusDepartureTimesTRequest request);
        
        /// <summary>
        /// This is a separate operation from DeleteBusDepartureTimesT with its own Action. The
        /// server selects it by that Action, not by the method name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/DeleteBusDepartureTimesTsByRoureId", ReplyAction="http://tempuri.org/ILiveService/DeleteBusDepartureTimesTsByRoureIdResponse")]
        DeleteBusDepartureTimesTsByRoureIdResponse DeleteBusDepartureTimesTsByRoureId(DeleteBusDepartureTimesTsByRoureIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/DeleteBusDepartureTimesTsByRoureId", ReplyAction="http://tempuri.org/ILiveService/DeleteBusDepartureTimesTsByRoureIdResponse")]
        System.Threading.Tasks.Task<DeleteBusDepartureTimesTsByRoureIdResponse> DeleteBusDepartureTimesTsByRoureIdAsync(DeleteBusDepartureTimesTsByRoureIdRequest request);
        
        /// <summary>
        /// Unlike most operations, this one takes plain parameters and returns StatusTs directly.
        /// WCF sends each parameter as a named element in the request body, so renaming id or name
        /// here changes what the server receives. Because id is Nullable&lt;int&gt;, a caller can
        /// send no id at all, and the server decides what a missing id or a null name means.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetStatusTs", ReplyAction="http://tempuri.org/ILiveService/GetStatusTsResponse")]
        StatusTs GetStatusTs(System.Nullable<int> id, string name);
        
        /// <summary>
        /// The Task twin takes the same parameters in the same order. Their names must stay
        /// identical to the blocking method's so both describe one message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetStatusTs", ReplyAction="http://tempuri.org/ILiveService/GetStatusTsResponse")]
        System.Threading.Tasks.Task<StatusTs> GetStatusTsAsync(System.Nullable<int> id, string name);
        
        /// <summary>
        /// This uses three plain parameters, each sent under its own parameter name. Because name
        /// and language are both strings, swapping them still compiles but sends each value under
        /// the other's element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetTimeParameters", ReplyAction="http://tempuri.org/ILiveService/GetTimeParametersResponse")]
        TimeParameters GetTimeParameters(System.Nullable<int> id, string name, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetTimeParameters", ReplyAction="http://tempuri.org/ILiveService/GetTimeParametersResponse")]
        System.Threading.Tasks.Task<TimeParameters> GetTimeParametersAsync(System.Nullable<int> id, string name, string language);
        
        /// <summary>
        /// This is a request-reply operation with its own wrappers. The contract does not make
        /// GetSchedules depend on it having been called first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GenerateSchedules", ReplyAction="http://tempuri.org/ILiveService/GenerateSchedulesResponse")]
        GenerateSchedulesResponse GenerateSchedules(GenerateSchedulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GenerateSchedules", ReplyAction="http://tempuri.org/ILiveService/GenerateSchedulesResponse")]
        System.Threading.Tasks.Task<GenerateSchedulesResponse> GenerateSchedulesAsync(GenerateSchedulesRequest request);
        
        /// <summary>
        /// Whether this returns results from an earlier GenerateSchedules call is up to the server.
        /// Nothing in the contract links the two.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetSchedules", ReplyAction="http://tempuri.org/ILiveService/GetSchedulesResponse")]
        GetSchedulesResponse GetSchedules(GetSchedulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetSchedules", ReplyAction="http://tempuri.org/ILiveService/GetSchedulesResponse")]
        System.Threading.Tasks.Task<GetSchedulesResponse> GetSchedulesAsync(GetSchedulesRequest request);
        
        /// <summary>
        /// This has its own request type, distinct from GetSchedules, so the inputs of the two
        /// operations cannot be mixed up.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteScheduleByStatus", ReplyAction="http://tempuri.org/ILiveService/GetRouteScheduleByStatusResponse")]
        GetRouteScheduleByStatusResponse GetRouteScheduleByStatus(GetRouteScheduleByStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteScheduleByStatus", ReplyAction="http://tempuri.org/ILiveService/GetRouteScheduleByStatusResponse")]
        System.Threading.Tasks.Task<GetRouteScheduleByStatusResponse> GetRouteScheduleByStatusAsync(GetRouteScheduleByStatusRequest request);
        
        /// <summary>
        /// The read here and the write below are independent round trips. Nothing in the contract
        /// makes them atomic, so another client may change the value between a get and a later set.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetLastUpdatedateTime", ReplyAction="http://tempuri.org/ILiveService/GetLastUpdatedateTimeResponse")]
        GetLastUpdatedateTimeResponse GetLastUpdatedateTime(GetLastUpdatedateTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetLastUpdatedateTime", ReplyAction="http://tempuri.org/ILiveService/GetLastUpdatedateTimeResponse")]
        System.Threading.Tasks.Task<GetLastUpdatedateTimeResponse> GetLastUpdatedateTimeAsync(GetLastUpdatedateTimeRequest request);
        
        /// <summary>
        /// This has its own wrappers. A reply confirms only that the server answered, under the
        /// same request-reply rule as the other operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/SetLastUpdatedateTime", ReplyAction="http://tempuri.org/ILiveService/SetLastUpdatedateTimeResponse")]
        SetLastUpdatedateTimeResponse SetLastUpdatedateTime(SetLastUpdatedateTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/SetLastUpdatedateTime", ReplyAction="http://tempuri.org/ILiveService/SetLastUpdatedateTimeResponse")]
        System.Threading.Tasks.Task<SetLastUpdatedateTimeResponse> SetLastUpdatedateTimeAsync(SetLastUpdatedateTimeRequest request);
        
        /// <summary>
        /// This takes no arguments and returns GeolocationInfo directly without a response wrapper.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetGeolocationInfo", ReplyAction="http://tempuri.org/ILiveService/GetGeolocationInfoResponse")]
        GeolocationInfo GetGeolocationInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetGeolocationInfo", ReplyAction="http://tempuri.org/ILiveService/GetGeolocationInfoResponse")]
        System.Threading.Tasks.Task<GeolocationInfo> GetGeolocationInfoAsync();
        
        /// <summary>
        /// The single string parameter is sent under the element name routeId, and the reply is a
        /// list of double pairs. Which value in each pair is which is not fixed by this contract,
        /// so callers must follow the server's convention.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetStopToStopRoutes", ReplyAction="http://tempuri.org/ILiveService/GetStopToStopRoutesResponse")]
        System.Collections.Generic.List<System.Tuple<double, double>> GetStopToStopRoutes(string routeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetStopToStopRoutes", ReplyAction="http://tempuri.org/ILiveService/GetStopToStopRoutesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<System.Tuple<double, double>>> GetStopToStopRoutesAsync(string routeId);
        
        /// <summary>
        /// This returns a list of lists of double pairs, one level deeper than GetStopToStopRoutes.
        /// An empty outer list and an empty inner list are different results, and a caller has to
        /// handle both.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetStopToStopRouteCoordinates", ReplyAction="http://tempuri.org/ILiveService/GetStopToStopRouteCoordinatesResponse")]
        System.Collections.Generic.List<System.Collections.Generic.List<System.Tuple<double, double>>> GetStopToStopRouteCoordinates(string routeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetStopToStopRouteCoordinates", ReplyAction="http://tempuri.org/ILiveService/GetStopToStopRouteCoordinatesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<System.Collections.Generic.List<System.Tuple<double, double>>>> GetStopToStopRouteCoordinatesAsync(string routeId);
        
        /// <summary>
        /// The whole result comes back in one response object. There is no streaming or paging in
        /// this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetBestRouteAndDetails", ReplyAction="http://tempuri.org/ILiveService/GetBestRouteAndDetailsResponse")]
        GetBestRouteAndDetailsResponse GetBestRouteAndDetails(GetBestRouteAndDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetBestRouteAndDetails", ReplyAction="http://tempuri.org/ILiveService/GetBestRouteAndDetailsResponse")]
        System.Threading.Tasks.Task<GetBestRouteAndDetailsResponse> GetBestRouteAndDetailsAsync(GetBestRouteAndDetailsRequest request);
        
        /// <summary>
        /// This has its own wrappers, and like every operation here it runs as a blocking or
        /// awaitable request-reply call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetPointsBetweenStationsOnRoute", ReplyAction="http://tempuri.org/ILiveService/GetPointsBetweenStationsOnRouteResponse")]
        GetPointsBetweenStationsOnRouteResponse GetPointsBetweenStationsOnRoute(GetPointsBetweenStationsOnRouteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetPointsBetweenStationsOnRoute", ReplyAction="http://tempuri.org/ILiveService/GetPointsBetweenStationsOnRouteResponse")]
        System.Threading.Tasks.Task<GetPointsBetweenStationsOnRouteResponse> GetPointsBetweenStationsOnRouteAsync(GetPointsBetweenStationsOnRouteRequest request);
        
        /// <summary>
        /// This is a request-reply operation with its own Action, and it is dispatched like any
        /// other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/PathTester", ReplyAction="http://tempuri.org/ILiveService/PathTesterResponse")]
        PathTesterResponse PathTester(PathTesterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/PathTester", ReplyAction="http://tempuri.org/ILiveService/PathTesterResponse")]
        System.Threading.Tasks.Task<PathTesterResponse> PathTesterAsync(PathTesterRequest request);
        
        /// <summary>
        /// This has its own request and response types, distinct from PlanBestRoute and
        /// GetBestRouteAndDetails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteFullPlan", ReplyAction="http://tempuri.org/ILiveService/GetRouteFullPlanResponse")]
        GetRouteFullPlanResponse GetRouteFullPlan(GetRouteFullPlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/GetRouteFullPlan", ReplyAction="http://tempuri.org/ILiveService/GetRouteFullPlanResponse")]
        System.Threading.Tasks.Task<GetRouteFullPlanResponse> GetRouteFullPlanAsync(GetRouteFullPlanRequest request);
        
        /// <summary>
        /// This takes two string parameters, routeId then busStopId, and returns a list of
        /// StopToStopAux directly. Both are strings, so swapping the arguments compiles but sends
        /// each value under the other's element name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/StopToStopOnRoute", ReplyAction="http://tempuri.org/ILiveService/StopToStopOnRouteResponse")]
        System.Collections.Generic.List<StopToStopAux> StopToStopOnRoute(string routeId, string busStopId);
        
        /// <summary>
        /// Parameter names and order match the blocking method, which keeps the pair one operation.
        /// As with every Task twin here, faults surface when the Task is awaited.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiveService/StopToStopOnRoute", ReplyAction="http://tempuri.org/ILiveService/StopToStopOnRouteResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<StopToStopAux>> StopToStopOnRouteAsync(string routeId, string busStopId);
    }
}
