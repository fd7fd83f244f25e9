/*
 * Forwards calls for the ILiveService contract to a remote endpoint through the channel that
 * ClientBase holds. Most synchronous methods pack their arguments into a request message and send
 * it through an explicit ILiveService member that forwards to that channel. They then unpack the
 * response and copy the returned errorMessage back into the caller's ref variable. The Async
 * variants do no packing: they pass a whole request message, or plain arguments, straight to the
 * channel and hand back its Task. Constructors get their binding and address from the
 * EndpointConfiguration helpers at the bottom of the class, or take them from the caller.
 */
namespace LiveServiceReference {
    /// <summary>
    /// The debugger steps over every member of this class, so breakpoints set in calling code are
    /// reached without stopping inside these thin forwarding methods.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public class LiveServiceClient : System.ServiceModel.ClientBase<LiveServiceReference.ILiveService>, LiveServiceReference.ILiveService {

        /// <summary>
        /// Binding and address both come from the only enum member, so this constructor and the
        /// enum-based one given BasicHttpBinding_ILiveService build the same client. The base
        /// constructor accepts only binding and address, so the endpoint name has to be set after
        /// it runs.
        /// </summary>
        public LiveServiceClient() :
                base(LiveServiceClient.GetDefaultBinding(), LiveServiceClient.GetDefaultEndpointAddress()) {
            // ToString on an enum value gives the member's name, so the endpoint is named exactly
            // like the enum member.
            base.Endpoint.Name = EndpointConfiguration.BasicHttpBinding_ILiveService.ToString();
        }

        /// <summary>
        /// GetBindingForEndpoint is evaluated as a base-constructor argument, so an undefined enum
        /// value throws InvalidOperationException before ClientBase is constructed and no client
        /// object exists afterwards.
        /// </summary>
        public LiveServiceClient(EndpointConfiguration endpointConfiguration) :
                base(LiveServiceClient.GetBindingForEndpoint(endpointConfiguration), LiveServiceClient.GetEndpointAddress(endpointConfiguration)) {
            base.Endpoint.Name = endpointConfiguration.ToString();
        }

        /// <summary>
        /// The binding still comes from the enum, but the address is built from the caller's
        /// string, which the EndpointAddress constructor parses as a URI. A string that does not
        /// parse throws there, before the endpoint name is set.
        /// </summary>
        public LiveServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) :
                base(LiveServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            base.Endpoint.Name = endpointConfiguration.ToString();
        }

        /// <summary>
        /// Same binding choice as the other enum constructors, but the caller's ready-made
        /// EndpointAddress is used as given, so any headers or identity it carries come along.
        /// </summary>
        public LiveServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) :
                base(LiveServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            base.Endpoint.Name = endpointConfiguration.ToString();
        }

        /// <summary>
        /// Both binding and address come from the caller, and unlike the other constructors this
        /// one does not assign Endpoint.Name, so the name stays at whatever ClientBase gives it.
        /// </summary>
        public LiveServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Unlike most operations here, this one has no request wrapper and no errorMessage
        /// parameter, so the caller learns of a failure only through an exception thrown by the
        /// channel.
        /// </summary>
        public System.Collections.Generic.List<Route> GetRouteNameIds() {
            return base.Channel.GetRouteNameIds();
        }
        
        /// <summary>
        /// The Task comes straight from the channel, and awaiting it yields the same list the
        /// synchronous call returns.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Route>> GetRouteNameIdsAsync() {
            return base.Channel.GetRouteNameIdsAsync();
        }

        /// <summary>
        /// Explicit interface members like this one can be called only through an ILiveService
        /// reference, and the attribute hides them from IntelliSense by default. The public
        /// overload with unpacked parameters below calls it, so this member is the single point
        /// where the request message reaches the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetRoutesResponse LiveServiceReference.ILiveService.GetRoutes(LiveServiceReference.GetRoutesRequest request) {
            return base.Channel.GetRoutes(request);
        }
        
        /// <summary>
        /// The typical wrapper shape used throughout the class: copy each argument into a fresh
        /// request, send it, copy errorMessage back, and return the result field. For example,
        /// calling with routeIds holding two IDs, loadBusStops true and the other flags false sends
        /// one request with exactly those values and returns whatever list the response carries.
        /// </summary>
        public System.Collections.Generic.List<Route> GetRoutes(System.Collections.Generic.List<string> routeIds, bool loadBusStops, bool loadRouteCoordinates, bool loadRouteStartEnds, string language, ref string errorMessage) {
            // A new request object is built on every call, so nothing leaks from one call into the
            // next through shared message state.
            LiveServiceReference.GetRoutesRequest inValue = new LiveServiceReference.GetRoutesRequest();
            inValue.routeIds = routeIds;
            inValue.loadBusStops = loadBusStops;
            inValue.loadRouteCoordinates = loadRouteCoordinates;
            inValue.loadRouteStartEnds = loadRouteStartEnds;
            inValue.language = language;
            // errorMessage travels in both directions: the caller's current value goes out in the
            // request, and the server's value replaces it on return.
            inValue.errorMessage = errorMessage;
            // The cast is needed because the explicit member is not reachable by name on this.
            // Without it the call would bind to the public overload, whose parameters do not match
            // a single request object.
            LiveServiceReference.GetRoutesResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetRoutes(inValue);
            // The caller's variable is overwritten with whatever the response carries, including
            // null, so a message set before the call does not survive unless the server sends it
            // back.
            errorMessage = retVal.errorMessage;
            return retVal.GetRoutesResult;
        }
        
        /// <summary>
        /// The async form leaves packing and unpacking to the caller, who must build
        /// GetRoutesRequest and read both errorMessage and GetRoutesResult from the awaited
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<LiveServiceReference.GetRoutesResponse> GetRoutesAsync(LiveServiceReference.GetRoutesRequest request) {
            return base.Channel.GetRoutesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetRouteTimesZeroResponse LiveServiceReference.ILiveService.GetRouteTimesZero(LiveServiceReference.GetRouteTimesZeroRequest request) {
            return base.Channel.GetRouteTimesZero(request);
        }
        
        /// <summary>
        /// Sends a bus stop ID and language and returns a RouteTimes list, following the same
        /// request, send, copy-back pattern as GetRoutes.
        /// </summary>
        public System.Collections.Generic.List<RouteTimes> GetRouteTimesZero(string busStopId, string language, ref string errorMessage) {
            LiveServiceReference.GetRouteTimesZeroRequest inValue = new LiveServiceReference.GetRouteTimesZeroRequest();
            inValue.busStopId = busStopId;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetRouteTimesZeroResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetRouteTimesZero(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetRouteTimesZeroResult;
        }
        
        /// <summary>
        /// Convenience overload that reorders its arguments for GetRouteTimesZero: busStopId goes
        /// first and language second. For example, GetRouteTimes("en", s, "42") sends busStopId
        /// "42" with language "en". errorMessage defaults to null, so callers may omit it, and the
        /// request then carries null.
        /// </summary>
        public System.Collections.Generic.List<RouteTimes> GetRouteTimes(string language, string source, string busStopId, string errorMessage = null) {
            return this.GetRouteTimesZero(busStopId, language, ref errorMessage);
        }
        
        /// <summary>
        /// The async form takes the zero-suffixed request directly, so async callers have no
        /// reordering overload like GetRouteTimes.
        /// </summary>
        public System.Threading.Tasks.Task<LiveServiceReference.GetRouteTimesZeroResponse> GetRouteTimesZeroAsync(LiveServiceReference.GetRouteTimesZeroRequest request) {
            return base.Channel.GetRouteTimesZeroAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetTimetablesResponse LiveServiceReference.ILiveService.GetTimetables(LiveServiceReference.GetTimetablesRequest request) {
            return base.Channel.GetTimetables(request);
        }
        
        /// <summary>
        /// The list of stop IDs is placed in the request by reference and sent as given. This
        /// method does not check whether it is null or empty.
        /// </summary>
        public System.Collections.Generic.List<Timetable> GetTimetables(System.Collections.Generic.List<string> busStopIDs, ref string errorMessage) {
            LiveServiceReference.GetTimetablesRequest inValue = new LiveServiceReference.GetTimetablesRequest();
            inValue.busStopIDs = busStopIDs;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetTimetablesResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetTimetables(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetTimetablesResult;
        }
        
        /// <summary>
        /// Callers read GetTimetablesResult and errorMessage from the awaited response.
        /// </summary>
        public System.Threading.Tasks.Task<LiveServiceReference.GetTimetablesResponse> GetTimetablesAsync(LiveServiceReference.GetTimetablesRequest request) {
            return base.Channel.GetTimetablesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetRoutesOnBasStopResponse LiveServiceReference.ILiveService.GetRoutesOnBasStop(LiveServiceReference.GetRoutesOnBasStopRequest request) {
            return base.Channel.GetRoutesOnBasStop(request);
        }
        
        /// <summary>
        /// Sends one bus stop ID plus language and returns the Route list from the response, with
        /// errorMessage copied back as in the other wrappers.
        /// </summary>
        public System.Collections.Generic.List<Route> GetRoutesOnBasStop(string busStopId, string language, ref string errorMessage) {
            LiveServiceReference.GetRoutesOnBasStopRequest inValue = new LiveServiceReference.GetRoutesOnBasStopRequest();
            inValue.busStopId = busStopId;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetRoutesOnBasStopResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetRoutesOnBasStop(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetRoutesOnBasStopResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetRoutesOnBasStopResponse> GetRoutesOnBasStopAsync(LiveServiceReference.GetRoutesOnBasStopRequest request) {
            return base.Channel.GetRoutesOnBasStopAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetBusLiveLocsResponse LiveServiceReference.ILiveService.GetBusLiveLocs(LiveServiceReference.GetBusLiveLocsRequest request) {
            return base.Channel.GetBusLiveLocs(request);
        }
        
        /// <summary>
        /// status is nullable here, so a caller may leave it null and the request field is then
        /// null too.
        /// </summary>
        public System.Collections.Generic.List<BusLocation> GetBusLiveLocs(string routeId, int? status, ref string errorMessage) {
            LiveServiceReference.GetBusLiveLocsRequest inValue = new LiveServiceReference.GetBusLiveLocsRequest();
            inValue.routeId = routeId;
            inValue.status = status;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetBusLiveLocsResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetBusLiveLocs(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetBusLiveLocsResult;
        }
        
        /// <summary>
        /// Passes the request through unchanged and hands back the channel's Task.
        /// </summary>
        public System.Threading.Tasks.Task<LiveServiceReference.GetBusLiveLocsResponse> GetBusLiveLocsAsync(LiveServiceReference.GetBusLiveLocsRequest request) {
            return base.Channel.GetBusLiveLocsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetRouteTsResponse LiveServiceReference.ILiveService.GetRouteTs(LiveServiceReference.GetRouteTsRequest request) {
            return base.Channel.GetRouteTs(request);
        }
        
        /// <summary>
        /// Accepts both a single route ID and a list of route IDs, plus a name and language, and
        /// sends all of them together unchanged. This method does not choose between them, so any
        /// combination the caller sets reaches the service.
        /// </summary>
        public System.Collections.Generic.List<RouteT> GetRouteTs(string routeIdGeoGps, System.Collections.Generic.List<string> routeIdsGeoGps, string routeName, string language, ref string errorMessage) {
            LiveServiceReference.GetRouteTsRequest inValue = new LiveServiceReference.GetRouteTsRequest();
            inValue.routeIdGeoGps = routeIdGeoGps;
            inValue.routeIdsGeoGps = routeIdsGeoGps;
            inValue.routeName = routeName;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetRouteTsResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetRouteTs(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetRouteTsResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetRouteTsResponse> GetRouteTsAsync(LiveServiceReference.GetRouteTsRequest request) {
            return base.Channel.GetRouteTsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetRouteTsFullResponse LiveServiceReference.ILiveService.GetRouteTsFull(LiveServiceReference.GetRouteTsFullRequest request) {
            return base.Channel.GetRouteTsFull(request);
        }
        
        /// <summary>
        /// Only language and errorMessage go out, so the caller cannot filter which RouteT records
        /// come back.
        /// </summary>
        public System.Collections.Generic.List<RouteT> GetRouteTsFull(string language, ref string errorMessage) {
            LiveServiceReference.GetRouteTsFullRequest inValue = new LiveServiceReference.GetRouteTsFullRequest();
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetRouteTsFullResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetRouteTsFull(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetRouteTsFullResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetRouteTsFullResponse> GetRouteTsFullAsync(LiveServiceReference.GetRouteTsFullRequest request) {
            return base.Channel.GetRouteTsFullAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetRouteTsIncludeStartEndsResponse LiveServiceReference.ILiveService.GetRouteTsIncludeStartEnds(LiveServiceReference.GetRouteTsIncludeStartEndsRequest request) {
            return base.Channel.GetRouteTsIncludeStartEnds(request);
        }
        
        /// <summary>
        /// Same inputs as GetRouteTsFull but a different request type, so the two calls reach
        /// distinct service operations.
        /// </summary>
        public System.Collections.Generic.List<RouteT> GetRouteTsIncludeStartEnds(string language, ref string errorMessage) {
            LiveServiceReference.GetRouteTsIncludeStartEndsRequest inValue = new LiveServiceReference.GetRouteTsIncludeStartEndsRequest();
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetRouteTsIncludeStartEndsResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetRouteTsIncludeStartEnds(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetRouteTsIncludeStartEndsResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetRouteTsIncludeStartEndsResponse> GetRouteTsIncludeStartEndsAsync(LiveServiceReference.GetRouteTsIncludeStartEndsRequest request) {
            return base.Channel.GetRouteTsIncludeStartEndsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetRouteCoordinatesTsResponse LiveServiceReference.ILiveService.GetRouteCoordinatesTs(LiveServiceReference.GetRouteCoordinatesTsRequest request) {
            return base.Channel.GetRouteCoordinatesTs(request);
        }
        
        /// <summary>
        /// Mirrors GetRouteTs for coordinates: single ID, ID list and nullable status are all
        /// copied into the request untouched.
        /// </summary>
        public System.Collections.Generic.List<RouteCoordinatesT> GetRouteCoordinatesTs(string routeIdGeoGps, System.Collections.Generic.List<string> routeIdsGeoGps, int? status, ref string errorMessage) {
            LiveServiceReference.GetRouteCoordinatesTsRequest inValue = new LiveServiceReference.GetRouteCoordinatesTsRequest();
            inValue.routeIdGeoGps = routeIdGeoGps;
            inValue.routeIdsGeoGps = routeIdsGeoGps;
            inValue.status = status;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetRouteCoordinatesTsResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetRouteCoordinatesTs(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetRouteCoordinatesTsResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetRouteCoordinatesTsResponse> GetRouteCoordinatesTsAsync(LiveServiceReference.GetRouteCoordinatesTsRequest request) {
            return base.Channel.GetRouteCoordinatesTsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetRoutesBusStopTsAndRouteCoordinatTsResponse LiveServiceReference.ILiveService.GetRoutesBusStopTsAndRouteCoordinatTs(LiveServiceReference.GetRoutesBusStopTsAndRouteCoordinatTsRequest request) {
            return base.Channel.GetRoutesBusStopTsAndRouteCoordinatTs(request);
        }
        
        /// <summary>
        /// The three load flags and the nullable busStopStatusOnRoute are sent as given. The
        /// returned RouteT list comes from the response's result field, and only errorMessage is
        /// copied back besides it.
        /// </summary>
        public System.Collections.Generic.List<RouteT> GetRoutesBusStopTsAndRouteCoordinatTs(System.Collections.Generic.List<string> routeIdsGeoGps, int? busStopStatusOnRoute, bool loadBusStops, bool loadRouteCoordinates, bool loadRouteStartEnds, string language, ref string errorMessage) {
            LiveServiceReference.GetRoutesBusStopTsAndRouteCoordinatTsRequest inValue = new LiveServiceReference.GetRoutesBusStopTsAndRouteCoordinatTsRequest();
            inValue.routeIdsGeoGps = routeIdsGeoGps;
            inValue.busStopStatusOnRoute = busStopStatusOnRoute;
            inValue.loadBusStops = loadBusStops;
            inValue.loadRouteCoordinates = loadRouteCoordinates;
            inValue.loadRouteStartEnds = loadRouteStartEnds;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetRoutesBusStopTsAndRouteCoordinatTsResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetRoutesBusStopTsAndRouteCoordinatTs(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetRoutesBusStopTsAndRouteCoordinatTsResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetRoutesBusStopTsAndRouteCoordinatTsResponse> GetRoutesBusStopTsAndRouteCoordinatTsAsync(LiveServiceReference.GetRoutesBusStopTsAndRouteCoordinatTsRequest request) {
            return base.Channel.GetRoutesBusStopTsAndRouteCoordinatTsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetRouteBusStopsTsResponse LiveServiceReference.ILiveService.GetRouteBusStopsTs(LiveServiceReference.GetRouteBusStopsTsRequest request) {
            return base.Channel.GetRouteBusStopsTs(request);
        }
        
        /// <summary>
        /// This call takes the widest set of filters in the class, with nullable Guid and int
        /// values and both single and list forms of route and stop IDs. Each is copied into its own
        /// request field, so a null or empty argument reaches the service as null or empty.
        /// </summary>
        public System.Collections.Generic.List<RouteBusStopsT> GetRouteBusStopsTs(System.Nullable<System.Guid> routeBusStopsTId, string routeIdGeoGps, System.Collections.Generic.List<string> routeIdsGeoGps, string busStopIdGeoGps, System.Collections.Generic.List<string> busStopIdsGeoGps, System.Nullable<int> busStopStatusOnRoute, string language, ref string errorMessage) {
            LiveServiceReference.GetRouteBusStopsTsRequest inValue = new LiveServiceReference.GetRouteBusStopsTsRequest();
            inValue.routeBusStopsTId = routeBusStopsTId;
            inValue.routeIdGeoGps = routeIdGeoGps;
            inValue.routeIdsGeoGps = routeIdsGeoGps;
            inValue.busStopIdGeoGps = busStopIdGeoGps;
            inValue.busStopIdsGeoGps = busStopIdsGeoGps;
            inValue.busStopStatusOnRoute = busStopStatusOnRoute;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetRouteBusStopsTsResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetRouteBusStopsTs(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetRouteBusStopsTsResult;
        }
        
        /// <summary>
        /// Async callers fill all of these filter fields on GetRouteBusStopsTsRequest themselves.
        /// </summary>
        public System.Threading.Tasks.Task<LiveServiceReference.GetRouteBusStopsTsResponse> GetRouteBusStopsTsAsync(LiveServiceReference.GetRouteBusStopsTsRequest request) {
            return base.Channel.GetRouteBusStopsTsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetRouteBusStopsIncludeBusStopRoutesResponse LiveServiceReference.ILiveService.GetRouteBusStopsIncludeBusStopRoutes(LiveServiceReference.GetRouteBusStopsIncludeBusStopRoutesRequest request) {
            return base.Channel.GetRouteBusStopsIncludeBusStopRoutes(request);
        }
        
        /// <summary>
        /// A smaller filter set than GetRouteBusStopsTs, with route IDs and status but no stop IDs,
        /// and the same RouteBusStopsT result type.
        /// </summary>
        public System.Collections.Generic.List<RouteBusStopsT> GetRouteBusStopsIncludeBusStopRoutes(string routeIdGeoGps, System.Collections.Generic.List<string> routeIdsGeoGps, int? busStopStatusOnRoute, string language, ref string errorMessage) {
            LiveServiceReference.GetRouteBusStopsIncludeBusStopRoutesRequest inValue = new LiveServiceReference.GetRouteBusStopsIncludeBusStopRoutesRequest();
            inValue.routeIdGeoGps = routeIdGeoGps;
            inValue.routeIdsGeoGps = routeIdsGeoGps;
            inValue.busStopStatusOnRoute = busStopStatusOnRoute;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetRouteBusStopsIncludeBusStopRoutesResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetRouteBusStopsIncludeBusStopRoutes(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetRouteBusStopsIncludeBusStopRoutesResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetRouteBusStopsIncludeBusStopRoutesResponse> GetRouteBusStopsIncludeBusStopRoutesAsync(LiveServiceReference.GetRouteBusStopsIncludeBusStopRoutesRequest request) {
            return base.Channel.GetRouteBusStopsIncludeBusStopRoutesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetBusStopTsResponse LiveServiceReference.ILiveService.GetBusStopTs(LiveServiceReference.GetBusStopTsRequest request) {
            return base.Channel.GetBusStopTs(request);
        }
        
        /// <summary>
        /// busStopNumber is the only nullable value filter here. The string filters are sent as
        /// given, null included.
        /// </summary>
        public System.Collections.Generic.List<BusStopT> GetBusStopTs(string busStopIdGeoGps, string busStopNameGeoGps, System.Nullable<int> busStopNumber, string busStopName, string language, ref string errorMessage) {
            LiveServiceReference.GetBusStopTsRequest inValue = new LiveServiceReference.GetBusStopTsRequest();
            inValue.busStopIdGeoGps = busStopIdGeoGps;
            inValue.busStopNameGeoGps = busStopNameGeoGps;
            inValue.busStopNumber = busStopNumber;
            inValue.busStopName = busStopName;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetBusStopTsResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetBusStopTs(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetBusStopTsResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetBusStopTsResponse> GetBusStopTsAsync(LiveServiceReference.GetBusStopTsRequest request) {
            return base.Channel.GetBusStopTsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetBusStopRoutesResponse LiveServiceReference.ILiveService.GetBusStopRoutes(LiveServiceReference.GetBusStopRoutesRequest request) {
            return base.Channel.GetBusStopRoutes(request);
        }
        
        /// <summary>
        /// Unlike the list-returning lookups, this returns a single BusStopT taken from the
        /// response result field.
        /// </summary>
        public LiveServiceReference.BusStopT GetBusStopRoutes(string busStopIdGeoGps, bool loadRouteStartEnds, string language, ref string errorMessage) {
            LiveServiceReference.GetBusStopRoutesRequest inValue = new LiveServiceReference.GetBusStopRoutesRequest();
            inValue.busStopIdGeoGps = busStopIdGeoGps;
            inValue.loadRouteStartEnds = loadRouteStartEnds;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetBusStopRoutesResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetBusStopRoutes(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetBusStopRoutesResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetBusStopRoutesResponse> GetBusStopRoutesAsync(LiveServiceReference.GetBusStopRoutesRequest request) {
            return base.Channel.GetBusStopRoutesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetScoreboardWithOutTimesResponse LiveServiceReference.ILiveService.GetScoreboardWithOutTimes(LiveServiceReference.GetScoreboardWithOutTimesRequest request) {
            return base.Channel.GetScoreboardWithOutTimes(request);
        }
        
        /// <summary>
        /// Returns a single Scoreboard for one stop ID and language, with errorMessage copied back
        /// first.
        /// </summary>
        public LiveServiceReference.Scoreboard GetScoreboardWithOutTimes(string busStopIdGeoGps, string language, ref string errorMessage) {
            LiveServiceReference.GetScoreboardWithOutTimesRequest inValue = new LiveServiceReference.GetScoreboardWithOutTimesRequest();
            inValue.busStopIdGeoGps = busStopIdGeoGps;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetScoreboardWithOutTimesResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetScoreboardWithOutTimes(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetScoreboardWithOutTimesResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetScoreboardWithOutTimesResponse> GetScoreboardWithOutTimesAsync(LiveServiceReference.GetScoreboardWithOutTimesRequest request) {
            return base.Channel.GetScoreboardWithOutTimesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetScoreboardWithTimesByBusStopidResponse LiveServiceReference.ILiveService.GetScoreboardWithTimesByBusStopid(LiveServiceReference.GetScoreboardWithTimesByBusStopidRequest request) {
            return base.Channel.GetScoreboardWithTimesByBusStopid(request);
        }
        
        /// <summary>
        /// Same inputs and result type as GetScoreboardWithOutTimes, but the request goes to a
        /// different service operation.
        /// </summary>
        public LiveServiceReference.Scoreboard GetScoreboardWithTimesByBusStopid(string busStopIdGeoGps, string language, ref string errorMessage) {
            LiveServiceReference.GetScoreboardWithTimesByBusStopidRequest inValue = new LiveServiceReference.GetScoreboardWithTimesByBusStopidRequest();
            inValue.busStopIdGeoGps = busStopIdGeoGps;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetScoreboardWithTimesByBusStopidResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetScoreboardWithTimesByBusStopid(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetScoreboardWithTimesByBusStopidResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetScoreboardWithTimesByBusStopidResponse> GetScoreboardWithTimesByBusStopidAsync(LiveServiceReference.GetScoreboardWithTimesByBusStopidRequest request) {
            return base.Channel.GetScoreboardWithTimesByBusStopidAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetScoreboardWithTimesByScoreboardResponse LiveServiceReference.ILiveService.GetScoreboardWithTimesByScoreboard(LiveServiceReference.GetScoreboardWithTimesByScoreboardRequest request) {
            return base.Channel.GetScoreboardWithTimesByScoreboard(request);
        }
        
        /// <summary>
        /// Both parameters are ref. The scoreboard goes out in the request and the caller's
        /// variable is then pointed at the scoreboard from the response.
        /// </summary>
        public void GetScoreboardWithTimesByScoreboard(ref LiveServiceReference.Scoreboard scoreboard, ref string errorMessage) {
            LiveServiceReference.GetScoreboardWithTimesByScoreboardRequest inValue = new LiveServiceReference.GetScoreboardWithTimesByScoreboardRequest();
            inValue.scoreboard = scoreboard;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetScoreboardWithTimesByScoreboardResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetScoreboardWithTimesByScoreboard(inValue);
            // After this assignment the caller's variable refers to the response object. Any other
            // variable still holding the old scoreboard does not see what the server returned.
            scoreboard = retVal.scoreboard;
            errorMessage = retVal.errorMessage;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetScoreboardWithTimesByScoreboardResponse> GetScoreboardWithTimesByScoreboardAsync(LiveServiceReference.GetScoreboardWithTimesByScoreboardRequest request) {
            return base.Channel.GetScoreboardWithTimesByScoreboardAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.PlanBestRouteResponse LiveServiceReference.ILiveService.PlanBestRoute(LiveServiceReference.PlanBestRouteRequest request) {
            return base.Channel.PlanBestRoute(request);
        }
        
        /// <summary>
        /// Coordinates are sent as raw doubles with no range check here. timeSpan and the nested
        /// TimeParameter value are passed along unchanged.
        /// </summary>
        public System.Collections.Generic.List<NodeEdgeT> PlanBestRoute(System.TimeSpan timeSpan, LiveServiceReference.TimeParameters.TimeParameter timeParameter, double startLat, double startLon, double endLat, double endLon, ref string errorMessage) {
            LiveServiceReference.PlanBestRouteRequest inValue = new LiveServiceReference.PlanBestRouteRequest();
            inValue.timeSpan = timeSpan;
            inValue.timeParameter = timeParameter;
            inValue.startLat = startLat;
            inValue.startLon = startLon;
            inValue.endLat = endLat;
            inValue.endLon = endLon;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.PlanBestRouteResponse retVal = ((LiveServiceReference.ILiveService)(this)).PlanBestRoute(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.PlanBestRouteResult;
        }
        
        /// <summary>
        /// Async callers read PlanBestRouteResult and errorMessage from the response themselves.
        /// </summary>
        public System.Threading.Tasks.Task<LiveServiceReference.PlanBestRouteResponse> PlanBestRouteAsync(LiveServiceReference.PlanBestRouteRequest request) {
            return base.Channel.PlanBestRouteAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.ImportGeogpsDataResponse LiveServiceReference.ILiveService.ImportGeogpsData(LiveServiceReference.ImportGeogpsDataRequest request) {
            return base.Channel.ImportGeogpsData(request);
        }
        
        /// <summary>
        /// Takes no input besides errorMessage and returns nothing else. The caller learns the
        /// outcome only from the errorMessage written back or from an exception.
        /// </summary>
        public void ImportGeogpsData(ref string errorMessage) {
            LiveServiceReference.ImportGeogpsDataRequest inValue = new LiveServiceReference.ImportGeogpsDataRequest();
            inValue.errorMessage = errorMessage;
            LiveServiceReference.ImportGeogpsDataResponse retVal = ((LiveServiceReference.ILiveService)(this)).ImportGeogpsData(inValue);
            errorMessage = retVal.errorMessage;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.ImportGeogpsDataResponse> ImportGeogpsDataAsync(LiveServiceReference.ImportGeogpsDataRequest request) {
            return base.Channel.ImportGeogpsDataAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.ImportGeogpsRoutesDataResponse LiveServiceReference.ILiveService.ImportGeogpsRoutesData(LiveServiceReference.ImportGeogpsRoutesDataRequest request) {
            return base.Channel.ImportGeogpsRoutesData(request);
        }
        
        /// <summary>
        /// Same shape as ImportGeogpsData, with only errorMessage going out and coming back.
        /// </summary>
        public void ImportGeogpsRoutesData(ref string errorMessage) {
            LiveServiceReference.ImportGeogpsRoutesDataRequest inValue = new LiveServiceReference.ImportGeogpsRoutesDataRequest();
            inValue.errorMessage = errorMessage;
            LiveServiceReference.ImportGeogpsRoutesDataResponse retVal = ((LiveServiceReference.ILiveService)(this)).ImportGeogpsRoutesData(inValue);
            errorMessage = retVal.errorMessage;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.ImportGeogpsRoutesDataResponse> ImportGeogpsRoutesDataAsync(LiveServiceReference.ImportGeogpsRoutesDataRequest request) {
            return base.Channel.ImportGeogpsRoutesDataAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.UpdateRouteTsResponse LiveServiceReference.ILiveService.UpdateRouteTs(LiveServiceReference.UpdateRouteTsRequest request) {
            return base.Channel.UpdateRouteTs(request);
        }
        
        /// <summary>
        /// Only errorMessage comes back, so the objects in updateObjects are not refreshed from the
        /// server by this call.
        /// </summary>
        public void UpdateRouteTs(System.Collections.Generic.List<RouteT> updateObjects, ref string errorMessage) {
            LiveServiceReference.UpdateRouteTsRequest inValue = new LiveServiceReference.UpdateRouteTsRequest();
            inValue.updateObjects = updateObjects;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.UpdateRouteTsResponse retVal = ((LiveServiceReference.ILiveService)(this)).UpdateRouteTs(inValue);
            errorMessage = retVal.errorMessage;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.UpdateRouteTsResponse> UpdateRouteTsAsync(LiveServiceReference.UpdateRouteTsRequest request) {
            return base.Channel.UpdateRouteTsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.UpdateBusStopTsResponse LiveServiceReference.ILiveService.UpdateBusStopTs(LiveServiceReference.UpdateBusStopTsRequest request) {
            return base.Channel.UpdateBusStopTs(request);
        }
        
        /// <summary>
        /// Same shape as UpdateRouteTs, applied to BusStopT objects.
        /// </summary>
        public void UpdateBusStopTs(System.Collections.Generic.List<BusStopT> updateObjects, ref string errorMessage) {
            LiveServiceReference.UpdateBusStopTsRequest inValue = new LiveServiceReference.UpdateBusStopTsRequest();
            inValue.updateObjects = updateObjects;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.UpdateBusStopTsResponse retVal = ((LiveServiceReference.ILiveService)(this)).UpdateBusStopTs(inValue);
            errorMessage = retVal.errorMessage;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.UpdateBusStopTsResponse> UpdateBusStopTsAsync(LiveServiceReference.UpdateBusStopTsRequest request) {
            return base.Channel.UpdateBusStopTsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.UpdateRouteBusStopsTsResponse LiveServiceReference.ILiveService.UpdateRouteBusStopsTs(LiveServiceReference.UpdateRouteBusStopsTsRequest request) {
            return base.Channel.UpdateRouteBusStopsTs(request);
        }
        
        /// <summary>
        /// Same shape as UpdateRouteTs, applied to RouteBusStopsT objects.
        /// </summary>
        public void UpdateRouteBusStopsTs(System.Collections.Generic.List<RouteBusStopsT> updateObjects, ref string errorMessage) {
            LiveServiceReference.UpdateRouteBusStopsTsRequest inValue = new LiveServiceReference.UpdateRouteBusStopsTsRequest();
            inValue.updateObjects = updateObjects;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.UpdateRouteBusStopsTsResponse retVal = ((LiveServiceReference.ILiveService)(this)).UpdateRouteBusStopsTs(inValue);
            errorMessage = retVal.errorMessage;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.UpdateRouteBusStopsTsResponse> UpdateRouteBusStopsTsAsync(LiveServiceReference.UpdateRouteBusStopsTsRequest request) {
            return base.Channel.UpdateRouteBusStopsTsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetBusDepartureTimesTsResponse LiveServiceReference.ILiveService.GetBusDepartureTimesTs(LiveServiceReference.GetBusDepartureTimesTsRequest request) {
            return base.Channel.GetBusDepartureTimesTs(request);
        }
        
        /// <summary>
        /// Sends route ID, nullable status and language, and returns the departure-time list from
        /// the response result field.
        /// </summary>
        public System.Collections.Generic.List<BusDepartureTimesT> GetBusDepartureTimesTs(string routeIdGeoGps, int? status, string language, ref string errorMessage) {
            LiveServiceReference.GetBusDepartureTimesTsRequest inValue = new LiveServiceReference.GetBusDepartureTimesTsRequest();
            inValue.routeIdGeoGps = routeIdGeoGps;
            inValue.status = status;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetBusDepartureTimesTsResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetBusDepartureTimesTs(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetBusDepartureTimesTsResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetBusDepartureTimesTsResponse> GetBusDepartureTimesTsAsync(LiveServiceReference.GetBusDepartureTimesTsRequest request) {
            return base.Channel.GetBusDepartureTimesTsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.InsertBusDepartureTimesTResponse LiveServiceReference.ILiveService.InsertBusDepartureTimesT(LiveServiceReference.InsertBusDepartureTimesTRequest request) {
            return base.Channel.InsertBusDepartureTimesT(request);
        }
        
        /// <summary>
        /// insertObject is ref, so after the call the caller's variable holds the object sent back
        /// in the response rather than the one passed in.
        /// </summary>
        public void InsertBusDepartureTimesT(ref LiveServiceReference.BusDepartureTimesT insertObject, ref string errorMessage) {
            LiveServiceReference.InsertBusDepartureTimesTRequest inValue = new LiveServiceReference.InsertBusDepartureTimesTRequest();
            inValue.insertObject = insertObject;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.InsertBusDepartureTimesTResponse retVal = ((LiveServiceReference.ILiveService)(this)).InsertBusDepartureTimesT(inValue);
            // Replacing the reference lets the caller see any values the server set on the
            // inserted record. An old reference held elsewhere keeps the values it had before the
            // call.
            insertObject = retVal.insertObject;
            errorMessage = retVal.errorMessage;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.InsertBusDepartureTimesTResponse> InsertBusDepartureTimesTAsync(LiveServiceReference.InsertBusDepartureTimesTRequest request) {
            return base.Channel.InsertBusDepartureTimesTAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.UpdateBusDepartureTimesTResponse LiveServiceReference.ILiveService.UpdateBusDepartureTimesT(LiveServiceReference.UpdateBusDepartureTimesTRequest request) {
            return base.Channel.UpdateBusDepartureTimesT(request);
        }
        
        /// <summary>
        /// Same ref round trip as InsertBusDepartureTimesT: the caller's variable ends up holding
        /// the response's updateObject.
        /// </summary>
        public void UpdateBusDepartureTimesT(ref LiveServiceReference.BusDepartureTimesT updateObject, ref string errorMessage) {
            LiveServiceReference.UpdateBusDepartureTimesTRequest inValue = new LiveServiceReference.UpdateBusDepartureTimesTRequest();
            inValue.updateObject = updateObject;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.UpdateBusDepartureTimesTResponse retVal = ((LiveServiceReference.ILiveService)(this)).UpdateBusDepartureTimesT(inValue);
            updateObject = retVal.updateObject;
            errorMessage = retVal.errorMessage;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.UpdateBusDepartureTimesTResponse> UpdateBusDepartureTimesTAsync(LiveServiceReference.UpdateBusDepartureTimesTRequest request) {
            return base.Channel.UpdateBusDepartureTimesTAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.DeleteBusDepartureTimesTResponse LiveServiceReference.ILiveService.DeleteBusDepartureTimesT(LiveServiceReference.DeleteBusDepartureTimesTRequest request) {
            return base.Channel.DeleteBusDepartureTimesT(request);
        }
        
        /// <summary>
        /// The Guid is a non-nullable value type, so a value is always sent. Only errorMessage
        /// comes back.
        /// </summary>
        public void DeleteBusDepartureTimesT(System.Guid id, ref string errorMessage) {
            LiveServiceReference.DeleteBusDepartureTimesTRequest inValue = new LiveServiceReference.DeleteBusDepartureTimesTRequest();
            inValue.id = id;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.DeleteBusDepartureTimesTResponse retVal = ((LiveServiceReference.ILiveService)(this)).DeleteBusDepartureTimesT(inValue);
            errorMessage = retVal.errorMessage;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.DeleteBusDepartureTimesTResponse> DeleteBusDepartureTimesTAsync(LiveServiceReference.DeleteBusDepartureTimesTRequest request) {
            return base.Channel.DeleteBusDepartureTimesTAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.DeleteBusDepartureTimesTsByRoureIdResponse LiveServiceReference.ILiveService.DeleteBusDepartureTimesTsByRoureId(LiveServiceReference.DeleteBusDepartureTimesTsByRoureIdRequest request) {
            return base.Channel.DeleteBusDepartureTimesTsByRoureId(request);
        }
        
        /// <summary>
        /// Removes by route ID string rather than by record Guid, and returns only errorMessage.
        /// </summary>
        public void DeleteBusDepartureTimesTsByRoureId(string routeIdGeoGps, ref string errorMessage) {
            LiveServiceReference.DeleteBusDepartureTimesTsByRoureIdRequest inValue = new LiveServiceReference.DeleteBusDepartureTimesTsByRoureIdRequest();
            inValue.routeIdGeoGps = routeIdGeoGps;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.DeleteBusDepartureTimesTsByRoureIdResponse retVal = ((LiveServiceReference.ILiveService)(this)).DeleteBusDepartureTimesTsByRoureId(inValue);
            errorMessage = retVal.errorMessage;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.DeleteBusDepartureTimesTsByRoureIdResponse> DeleteBusDepartureTimesTsByRoureIdAsync(LiveServiceReference.DeleteBusDepartureTimesTsByRoureIdRequest request) {
            return base.Channel.DeleteBusDepartureTimesTsByRoureIdAsync(request);
        }
        
        /// <summary>
        /// Plain arguments go straight to the channel with no request wrapper and no errorMessage,
        /// so failures surface only as exceptions.
        /// </summary>
        public LiveServiceReference.StatusTs GetStatusTs(System.Nullable<int> id, string name) {
            return base.Channel.GetStatusTs(id, name);
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.StatusTs> GetStatusTsAsync(System.Nullable<int> id, string name) {
            return base.Channel.GetStatusTsAsync(id, name);
        }
        
        /// <summary>
        /// Like GetStatusTs, this calls the channel directly with the nullable id, name and
        /// language and has no errorMessage channel.
        /// </summary>
        public LiveServiceReference.TimeParameters GetTimeParameters(System.Nullable<int> id, string name, string language) {
            return base.Channel.GetTimeParameters(id, name, language);
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.TimeParameters> GetTimeParametersAsync(System.Nullable<int> id, string name, string language) {
            return base.Channel.GetTimeParametersAsync(id, name, language);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GenerateSchedulesResponse LiveServiceReference.ILiveService.GenerateSchedules(LiveServiceReference.GenerateSchedulesRequest request) {
            return base.Channel.GenerateSchedules(request);
        }
        
        /// <summary>
        /// Sends route ID and nullable status and returns nothing but errorMessage.
        /// </summary>
        public void GenerateSchedules(string routeId, int? status, ref string errorMessage) {
            LiveServiceReference.GenerateSchedulesRequest inValue = new LiveServiceReference.GenerateSchedulesRequest();
            inValue.routeId = routeId;
            inValue.status = status;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GenerateSchedulesResponse retVal = ((LiveServiceReference.ILiveService)(this)).GenerateSchedules(inValue);
            errorMessage = retVal.errorMessage;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GenerateSchedulesResponse> GenerateSchedulesAsync(LiveServiceReference.GenerateSchedulesRequest request) {
            return base.Channel.GenerateSchedulesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetSchedulesResponse LiveServiceReference.ILiveService.GetSchedules(LiveServiceReference.GetSchedulesRequest request) {
            return base.Channel.GetSchedules(request);
        }
        
        /// <summary>
        /// Parameter names keep their mixed capitalisation and map one to one onto request fields
        /// of the same names. Nullable filters the caller leaves null are sent as null.
        /// </summary>
        public System.Collections.Generic.List<Schedule> GetSchedules(System.Nullable<System.Guid> ScheduleId, System.Nullable<System.Guid> BusDepartureTimesTId, System.Nullable<System.Guid> RouteBusStopsTId, string routeIdGeoGps, string BusStopIdGeoGps, System.Nullable<int> status, string language, ref string errorMessage) {
            LiveServiceReference.GetSchedulesRequest inValue = new LiveServiceReference.GetSchedulesRequest();
            inValue.ScheduleId = ScheduleId;
            inValue.BusDepartureTimesTId = BusDepartureTimesTId;
            inValue.RouteBusStopsTId = RouteBusStopsTId;
            inValue.routeIdGeoGps = routeIdGeoGps;
            inValue.BusStopIdGeoGps = BusStopIdGeoGps;
            inValue.status = status;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetSchedulesResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetSchedules(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetSchedulesResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetSchedulesResponse> GetSchedulesAsync(LiveServiceReference.GetSchedulesRequest request) {
            return base.Channel.GetSchedulesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetRouteScheduleByStatusResponse LiveServiceReference.ILiveService.GetRouteScheduleByStatus(LiveServiceReference.GetRouteScheduleByStatusRequest request) {
            return base.Channel.GetRouteScheduleByStatus(request);
        }
        
        /// <summary>
        /// status is a plain int here, not nullable, so a value is always sent. The nested string
        /// lists are returned as they arrive in the response.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.List<string>> GetRouteScheduleByStatus(string routeIdGeoGps, int status, string language, ref string errorMessage) {
            LiveServiceReference.GetRouteScheduleByStatusRequest inValue = new LiveServiceReference.GetRouteScheduleByStatusRequest();
            inValue.routeIdGeoGps = routeIdGeoGps;
            inValue.status = status;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetRouteScheduleByStatusResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetRouteScheduleByStatus(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetRouteScheduleByStatusResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetRouteScheduleByStatusResponse> GetRouteScheduleByStatusAsync(LiveServiceReference.GetRouteScheduleByStatusRequest request) {
            return base.Channel.GetRouteScheduleByStatusAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetLastUpdatedateTimeResponse LiveServiceReference.ILiveService.GetLastUpdatedateTime(LiveServiceReference.GetLastUpdatedateTimeRequest request) {
            return base.Channel.GetLastUpdatedateTime(request);
        }
        
        /// <summary>
        /// The DateTime result is a value type, so a value is always returned when the call
        /// completes without an exception.
        /// </summary>
        public System.DateTime GetLastUpdatedateTime(ref string errorMessage) {
            LiveServiceReference.GetLastUpdatedateTimeRequest inValue = new LiveServiceReference.GetLastUpdatedateTimeRequest();
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetLastUpdatedateTimeResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetLastUpdatedateTime(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetLastUpdatedateTimeResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetLastUpdatedateTimeResponse> GetLastUpdatedateTimeAsync(LiveServiceReference.GetLastUpdatedateTimeRequest request) {
            return base.Channel.GetLastUpdatedateTimeAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.SetLastUpdatedateTimeResponse LiveServiceReference.ILiveService.SetLastUpdatedateTime(LiveServiceReference.SetLastUpdatedateTimeRequest request) {
            return base.Channel.SetLastUpdatedateTime(request);
        }
        
        /// <summary>
        /// No value goes out besides errorMessage, and only errorMessage comes back.
        /// </summary>
        public void SetLastUpdatedateTime(ref string errorMessage) {
            LiveServiceReference.SetLastUpdatedateTimeRequest inValue = new LiveServiceReference.SetLastUpdatedateTimeRequest();
            inValue.errorMessage = errorMessage;
            LiveServiceReference.SetLastUpdatedateTimeResponse retVal = ((LiveServiceReference.ILiveService)(this)).SetLastUpdatedateTime(inValue);
            errorMessage = retVal.errorMessage;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.SetLastUpdatedateTimeResponse> SetLastUpdatedateTimeAsync(LiveServiceReference.SetLastUpdatedateTimeRequest request) {
            return base.Channel.SetLastUpdatedateTimeAsync(request);
        }
        
        /// <summary>
        /// Direct channel call with no arguments and no errorMessage.
        /// </summary>
        public LiveServiceReference.GeolocationInfo GetGeolocationInfo() {
            return base.Channel.GetGeolocationInfo();
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GeolocationInfo> GetGeolocationInfoAsync() {
            return base.Channel.GetGeolocationInfoAsync();
        }
        
        /// <summary>
        /// Direct channel call that returns pairs of doubles exactly as received.
        /// </summary>
        public System.Collections.Generic.List<System.Tuple<double, double>> GetStopToStopRoutes(string routeId) {
            return base.Channel.GetStopToStopRoutes(routeId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<System.Tuple<double, double>>> GetStopToStopRoutesAsync(string routeId) {
            return base.Channel.GetStopToStopRoutesAsync(routeId);
        }
        
        /// <summary>
        /// Like GetStopToStopRoutes but one level deeper: a list of coordinate lists.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.List<System.Tuple<double, double>>> GetStopToStopRouteCoordinates(string routeId) {
            return base.Channel.GetStopToStopRouteCoordinates(routeId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<System.Collections.Generic.List<System.Tuple<double, double>>>> GetStopToStopRouteCoordinatesAsync(string routeId) {
            return base.Channel.GetStopToStopRouteCoordinatesAsync(routeId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetBestRouteAndDetailsResponse LiveServiceReference.ILiveService.GetBestRouteAndDetails(LiveServiceReference.GetBestRouteAndDetailsRequest request) {
            return base.Channel.GetBestRouteAndDetails(request);
        }
        
        /// <summary>
        /// Takes the same inputs as PlanBestRoute plus a language, but returns a single RoutePlan
        /// instead of a NodeEdgeT list.
        /// </summary>
        public LiveServiceReference.RoutePlan GetBestRouteAndDetails(System.TimeSpan timeSpan, LiveServiceReference.TimeParameters.TimeParameter timeParameter, double startLat, double startLon, double endLat, double endLon, string language, ref string errorMessage) {
            LiveServiceReference.GetBestRouteAndDetailsRequest inValue = new LiveServiceReference.GetBestRouteAndDetailsRequest();
            inValue.timeSpan = timeSpan;
            inValue.timeParameter = timeParameter;
            inValue.startLat = startLat;
            inValue.startLon = startLon;
            inValue.endLat = endLat;
            inValue.endLon = endLon;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetBestRouteAndDetailsResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetBestRouteAndDetails(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetBestRouteAndDetailsResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetBestRouteAndDetailsResponse> GetBestRouteAndDetailsAsync(LiveServiceReference.GetBestRouteAndDetailsRequest request) {
            return base.Channel.GetBestRouteAndDetailsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetPointsBetweenStationsOnRouteResponse LiveServiceReference.ILiveService.GetPointsBetweenStationsOnRoute(LiveServiceReference.GetPointsBetweenStationsOnRouteRequest request) {
            return base.Channel.GetPointsBetweenStationsOnRoute(request);
        }
        
        /// <summary>
        /// isStartPoint is a plain bool, so it is always sent. The other filters are nullable or
        /// reference types, and null reaches the service as null.
        /// </summary>
        public System.Collections.Generic.List<PointsBetweenStationsOnRoute> GetPointsBetweenStationsOnRoute(System.Nullable<System.Guid> pointsBetweenStationsOnRouteId, string routeIdGeoGps, System.Collections.Generic.List<string> routeIdsGeoGps, string busStopIdGeoGps, System.Collections.Generic.List<string> busStopIdsGeoGps, bool isStartPoint, string language, ref string errorMessage) {
            LiveServiceReference.GetPointsBetweenStationsOnRouteRequest inValue = new LiveServiceReference.GetPointsBetweenStationsOnRouteRequest();
            inValue.pointsBetweenStationsOnRouteId = pointsBetweenStationsOnRouteId;
            inValue.routeIdGeoGps = routeIdGeoGps;
            inValue.routeIdsGeoGps = routeIdsGeoGps;
            inValue.busStopIdGeoGps = busStopIdGeoGps;
            inValue.busStopIdsGeoGps = busStopIdsGeoGps;
            inValue.isStartPoint = isStartPoint;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetPointsBetweenStationsOnRouteResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetPointsBetweenStationsOnRoute(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetPointsBetweenStationsOnRouteResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetPointsBetweenStationsOnRouteResponse> GetPointsBetweenStationsOnRouteAsync(LiveServiceReference.GetPointsBetweenStationsOnRouteRequest request) {
            return base.Channel.GetPointsBetweenStationsOnRouteAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.PathTesterResponse LiveServiceReference.ILiveService.PathTester(LiveServiceReference.PathTesterRequest request) {
            return base.Channel.PathTester(request);
        }
        
        /// <summary>
        /// Same parameters and result type as PlanBestRoute, but it sends PathTesterRequest and so
        /// reaches a different service operation.
        /// </summary>
        public System.Collections.Generic.List<NodeEdgeT> PathTester(System.TimeSpan timeSpan, LiveServiceReference.TimeParameters.TimeParameter timeParameter, double startLat, double startLon, double endLat, double endLon, ref string errorMessage) {
            LiveServiceReference.PathTesterRequest inValue = new LiveServiceReference.PathTesterRequest();
            inValue.timeSpan = timeSpan;
            inValue.timeParameter = timeParameter;
            inValue.startLat = startLat;
            inValue.startLon = startLon;
            inValue.endLat = endLat;
            inValue.endLon = endLon;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.PathTesterResponse retVal = ((LiveServiceReference.ILiveService)(this)).PathTester(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.PathTesterResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.PathTesterResponse> PathTesterAsync(LiveServiceReference.PathTesterRequest request) {
            return base.Channel.PathTesterAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LiveServiceReference.GetRouteFullPlanResponse LiveServiceReference.ILiveService.GetRouteFullPlan(LiveServiceReference.GetRouteFullPlanRequest request) {
            return base.Channel.GetRouteFullPlan(request);
        }
        
        /// <summary>
        /// Same inputs as GetBestRouteAndDetails, returning a RouteFullPlan from the response.
        /// </summary>
        public LiveServiceReference.RouteFullPlan GetRouteFullPlan(System.TimeSpan timeSpan, LiveServiceReference.TimeParameters.TimeParameter timeParameter, double startLat, double startLon, double endLat, double endLon, string language, ref string errorMessage) {
            LiveServiceReference.GetRouteFullPlanRequest inValue = new LiveServiceReference.GetRouteFullPlanRequest();
            inValue.timeSpan = timeSpan;
            inValue.timeParameter = timeParameter;
            inValue.startLat = startLat;
            inValue.startLon = startLon;
            inValue.endLat = endLat;
            inValue.endLon = endLon;
            inValue.language = language;
            inValue.errorMessage = errorMessage;
            LiveServiceReference.GetRouteFullPlanResponse retVal = ((LiveServiceReference.ILiveService)(this)).GetRouteFullPlan(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.GetRouteFullPlanResult;
        }
        
        public System.Threading.Tasks.Task<LiveServiceReference.GetRouteFullPlanResponse> GetRouteFullPlanAsync(LiveServiceReference.GetRouteFullPlanRequest request) {
            return base.Channel.GetRouteFullPlanAsync(request);
        }
        
        /// <summary>
        /// Direct channel call with route and stop IDs, and no errorMessage.
        /// </summary>
        public System.Collections.Generic.List<StopToStopAux> StopToStopOnRoute(string routeId, string busStopId) {
            return base.Channel.StopToStopOnRoute(routeId, busStopId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<StopToStopAux>> StopToStopOnRouteAsync(string routeId, string busStopId) {
            return base.Channel.StopToStopOnRouteAsync(routeId, busStopId);
        }
        
        /// <summary>
        /// Turns the Begin/End open pair of ICommunicationObject into a Task through
        /// Task.Factory.FromAsync, so callers can await the open. It is virtual so a subclass can
        /// replace the open step.
        /// </summary>
        public virtual System.Threading.Tasks.Task OpenAsync() {
            // Both casts are needed because BeginOpen and EndOpen are reached here through the
            // ICommunicationObject interface.
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        /// <summary>
        /// Builds a new BasicHttpBinding on every call for the only enum member and throws for any
        /// other value, so no binding object is shared between clients.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ILiveService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                // Buffer and message size limits are set to int.MaxValue, and the reader quotas
                // are set to their maximum, so large responses such as long coordinate lists are
                // not rejected for size.
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                // With AllowCookies true, the binding stores cookies the service sets and sends
                // them back on later calls made through the same client.
                result.AllowCookies = true;
                return result;
            }
            // Reached only for values outside the enum. For example, (EndpointConfiguration)5
            // formats as 5, giving "Could not find endpoint with name '5'."
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Like GetBindingForEndpoint, this accepts only BasicHttpBinding_ILiveService and throws
        /// the same exception type for anything else.
        /// </summary>
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ILiveService)) {
                // The host comes from an environment variable read when the address is built. The
                // ?? operator substitutes the built-in host only when the variable is unset. The
                // host is joined with a fixed scheme, port and path, so only the host part can
                // vary without a code change.
                return new System.ServiceModel.EndpointAddress("http://" + (System.Environment.GetEnvironmentVariable("GARNELIX_LIVESERVICE_HOST") ?? "192.168.0.10") + ":54322/LiveService/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Shortcut for the parameterless constructor, fixed to the only enum member.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return LiveServiceClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_ILiveService);
        }
        
        /// <summary>
        /// Reads the environment each time it runs, so a client built after the variable changes
        /// picks up the new host.
        /// </summary>
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return LiveServiceClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_ILiveService);
        }
        
        /// <summary>
        /// BasicHttpBinding_ILiveService is the only member and the value both helpers accept. Its
        /// name also becomes Endpoint.Name in the enum-based constructors.
        /// </summary>
        public enum EndpointConfiguration {
            
            BasicHttpBinding_ILiveService,
        }
    }
}
