namespace LiveServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRoutesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRoutesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<Route> GetRoutesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetRoutesResponse() {
        }
        
        public GetRoutesResponse(System.Collections.Generic.List<Route> GetRoutesResult, string errorMessage) {
            this.GetRoutesResult = GetRoutesResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteTimesZero", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteTimesZeroRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string busStopId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string errorMessage;
        
        public GetRouteTimesZeroRequest() {
        }
        
        public GetRouteTimesZeroRequest(string busStopId, string language, string errorMessage) {
            this.busStopId = busStopId;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteTimesZeroResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteTimesZeroResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<RouteTimes> GetRouteTimesZeroResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetRouteTimesZeroResponse() {
        }
        
        public GetRouteTimesZeroResponse(System.Collections.Generic.List<RouteTimes> GetRouteTimesZeroResult, string errorMessage) {
            this.GetRouteTimesZeroResult = GetRouteTimesZeroResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimetables", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimetablesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<string> busStopIDs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetTimetablesRequest() {
        }
        
        public GetTimetablesRequest(System.Collections.Generic.List<string> busStopIDs, string errorMessage) {
            this.busStopIDs = busStopIDs;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimetablesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimetablesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<Timetable> GetTimetablesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetTimetablesResponse() {
        }
        
        public GetTimetablesResponse(System.Collections.Generic.List<Timetable> GetTimetablesResult, string errorMessage) {
            this.GetTimetablesResult = GetTimetablesResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRoutesOnBasStop", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRoutesOnBasStopRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string busStopId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string errorMessage;
        
        public GetRoutesOnBasStopRequest() {
        }
        
        public GetRoutesOnBasStopRequest(string busStopId, string language, string errorMessage) {
            this.busStopId = busStopId;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRoutesOnBasStopResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRoutesOnBasStopResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<Route> GetRoutesOnBasStopResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetRoutesOnBasStopResponse() {
        }
        
        public GetRoutesOnBasStopResponse(System.Collections.Generic.List<Route> GetRoutesOnBasStopResult, string errorMessage) {
            this.GetRoutesOnBasStopResult = GetRoutesOnBasStopResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBusLiveLocs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetBusLiveLocsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string routeId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int? status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string errorMessage;
        
        public GetBusLiveLocsRequest() {
        }
        
        public GetBusLiveLocsRequest(string routeId, int? status, string errorMessage) {
            this.routeId = routeId;
            this.status = status;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBusLiveLocsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetBusLiveLocsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<BusLocation> GetBusLiveLocsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetBusLiveLocsResponse() {
        }
        
        public GetBusLiveLocsResponse(System.Collections.Generic.List<BusLocation> GetBusLiveLocsResult, string errorMessage) {
            this.GetBusLiveLocsResult = GetBusLiveLocsResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteTsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteTsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<RouteT> GetRouteTsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetRouteTsResponse() {
        }
        
        public GetRouteTsResponse(System.Collections.Generic.List<RouteT> GetRouteTsResult, string errorMessage) {
            this.GetRouteTsResult = GetRouteTsResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteTsFull", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteTsFullRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetRouteTsFullRequest() {
        }
        
        public GetRouteTsFullRequest(string language, string errorMessage) {
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteTsFullResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteTsFullResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<RouteT> GetRouteTsFullResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetRouteTsFullResponse() {
        }
        
        public GetRouteTsFullResponse(System.Collections.Generic.List<RouteT> GetRouteTsFullResult, string errorMessage) {
            this.GetRouteTsFullResult = GetRouteTsFullResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteTsIncludeStartEnds", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteTsIncludeStartEndsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetRouteTsIncludeStartEndsRequest() {
        }
        
        public GetRouteTsIncludeStartEndsRequest(string language, string errorMessage) {
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteTsIncludeStartEndsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteTsIncludeStartEndsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<RouteT> GetRouteTsIncludeStartEndsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetRouteTsIncludeStartEndsResponse() {
        }
        
        public GetRouteTsIncludeStartEndsResponse(System.Collections.Generic.List<RouteT> GetRouteTsIncludeStartEndsResult, string errorMessage) {
            this.GetRouteTsIncludeStartEndsResult = GetRouteTsIncludeStartEndsResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteCoordinatesTs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteCoordinatesTsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string routeIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<string> routeIdsGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int? status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string errorMessage;
        
        public GetRouteCoordinatesTsRequest() {
        }
        
        public GetRouteCoordinatesTsRequest(string routeIdGeoGps, System.Collections.Generic.List<string> routeIdsGeoGps, int? status, string errorMessage) {
            this.routeIdGeoGps = routeIdGeoGps;
            this.routeIdsGeoGps = routeIdsGeoGps;
            this.status = status;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteCoordinatesTsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteCoordinatesTsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<RouteCoordinatesT> GetRouteCoordinatesTsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetRouteCoordinatesTsResponse() {
        }
        
        public GetRouteCoordinatesTsResponse(System.Collections.Generic.List<RouteCoordinatesT> GetRouteCoordinatesTsResult, string errorMessage) {
            this.GetRouteCoordinatesTsResult = GetRouteCoordinatesTsResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRoutesBusStopTsAndRouteCoordinatTs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRoutesBusStopTsAndRouteCoordinatTsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<string> routeIdsGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int? busStopStatusOnRoute;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool loadBusStops;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool loadRouteCoordinates;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool loadRouteStartEnds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string errorMessage;
        
        public GetRoutesBusStopTsAndRouteCoordinatTsRequest() {
        }
        
        public GetRoutesBusStopTsAndRouteCoordinatTsRequest(System.Collections.Generic.List<string> routeIdsGeoGps, int? busStopStatusOnRoute, bool loadBusStops, bool loadRouteCoordinates, bool loadRouteStartEnds, string language, string errorMessage) {
            this.routeIdsGeoGps = routeIdsGeoGps;
            this.busStopStatusOnRoute = busStopStatusOnRoute;
            this.loadBusStops = loadBusStops;
            this.loadRouteCoordinates = loadRouteCoordinates;
            this.loadRouteStartEnds = loadRouteStartEnds;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRoutesBusStopTsAndRouteCoordinatTsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRoutesBusStopTsAndRouteCoordinatTsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<RouteT> GetRoutesBusStopTsAndRouteCoordinatTsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetRoutesBusStopTsAndRouteCoordinatTsResponse() {
        }
        
        public GetRoutesBusStopTsAndRouteCoordinatTsResponse(System.Collections.Generic.List<RouteT> GetRoutesBusStopTsAndRouteCoordinatTsResult, string errorMessage) {
            this.GetRoutesBusStopTsAndRouteCoordinatTsResult = GetRoutesBusStopTsAndRouteCoordinatTsResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteBusStopsTs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteBusStopsTsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Nullable<System.Guid> routeBusStopsTId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string routeIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<string> routeIdsGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string busStopIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public System.Collections.Generic.List<string> busStopIdsGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public System.Nullable<int> busStopStatusOnRoute;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string errorMessage;
        
        public GetRouteBusStopsTsRequest() {
        }
        
        public GetRouteBusStopsTsRequest(System.Nullable<System.Guid> routeBusStopsTId, string routeIdGeoGps, System.Collections.Generic.List<string> routeIdsGeoGps, string busStopIdGeoGps, System.Collections.Generic.List<string> busStopIdsGeoGps, System.Nullable<int> busStopStatusOnRoute, string language, string errorMessage) {
            this.routeBusStopsTId = routeBusStopsTId;
            this.routeIdGeoGps = routeIdGeoGps;
            this.routeIdsGeoGps = routeIdsGeoGps;
            this.busStopIdGeoGps = busStopIdGeoGps;
            this.busStopIdsGeoGps = busStopIdsGeoGps;
            this.busStopStatusOnRoute = busStopStatusOnRoute;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteBusStopsTsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteBusStopsTsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<RouteBusStopsT> GetRouteBusStopsTsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetRouteBusStopsTsResponse() {
        }
        
        public GetRouteBusStopsTsResponse(System.Collections.Generic.List<RouteBusStopsT> GetRouteBusStopsTsResult, string errorMessage) {
            this.GetRouteBusStopsTsResult = GetRouteBusStopsTsResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteBusStopsIncludeBusStopRoutes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteBusStopsIncludeBusStopRoutesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string routeIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<string> routeIdsGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int? busStopStatusOnRoute;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string errorMessage;
        
        public GetRouteBusStopsIncludeBusStopRoutesRequest() {
        }
        
        public GetRouteBusStopsIncludeBusStopRoutesRequest(string routeIdGeoGps, System.Collections.Generic.List<string> routeIdsGeoGps, int? busStopStatusOnRoute, string language, string errorMessage) {
            this.routeIdGeoGps = routeIdGeoGps;
            this.routeIdsGeoGps = routeIdsGeoGps;
            this.busStopStatusOnRoute = busStopStatusOnRoute;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteBusStopsIncludeBusStopRoutesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteBusStopsIncludeBusStopRoutesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<RouteBusStopsT> GetRouteBusStopsIncludeBusStopRoutesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetRouteBusStopsIncludeBusStopRoutesResponse() {
        }
        
        public GetRouteBusStopsIncludeBusStopRoutesResponse(System.Collections.Generic.List<RouteBusStopsT> GetRouteBusStopsIncludeBusStopRoutesResult, string errorMessage) {
            this.GetRouteBusStopsIncludeBusStopRoutesResult = GetRouteBusStopsIncludeBusStopRoutesResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBusStopTs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetBusStopTsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string busStopIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string busStopNameGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<int> busStopNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string busStopName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string errorMessage;
        
        public GetBusStopTsRequest() {
        }
        
        public GetBusStopTsRequest(string busStopIdGeoGps, string busStopNameGeoGps, System.Nullable<int> busStopNumber, string busStopName, string language, string errorMessage) {
            this.busStopIdGeoGps = busStopIdGeoGps;
            this.busStopNameGeoGps = busStopNameGeoGps;
            this.busStopNumber = busStopNumber;
            this.busStopName = busStopName;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBusStopTsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetBusStopTsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<BusStopT> GetBusStopTsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetBusStopTsResponse() {
        }
        
        public GetBusStopTsResponse(System.Collections.Generic.List<BusStopT> GetBusStopTsResult, string errorMessage) {
            this.GetBusStopTsResult = GetBusStopTsResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBusStopRoutes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetBusStopRoutesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string busStopIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool loadRouteStartEnds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string errorMessage;
        
        public GetBusStopRoutesRequest() {
        }
        
        public GetBusStopRoutesRequest(string busStopIdGeoGps, bool loadRouteStartEnds, string language, string errorMessage) {
            this.busStopIdGeoGps = busStopIdGeoGps;
            this.loadRouteStartEnds = loadRouteStartEnds;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBusStopRoutesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetBusStopRoutesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LiveServiceReference.BusStopT GetBusStopRoutesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetBusStopRoutesResponse() {
        }
        
        public GetBusStopRoutesResponse(LiveServiceReference.BusStopT GetBusStopRoutesResult, string errorMessage) {
            this.GetBusStopRoutesResult = GetBusStopRoutesResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetScoreboardWithOutTimes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetScoreboardWithOutTimesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string busStopIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string errorMessage;
        
        public GetScoreboardWithOutTimesRequest() {
        }
        
        public GetScoreboardWithOutTimesRequest(string busStopIdGeoGps, string language, string errorMessage) {
            this.busStopIdGeoGps = busStopIdGeoGps;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetScoreboardWithOutTimesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetScoreboardWithOutTimesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LiveServiceReference.Scoreboard GetScoreboardWithOutTimesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetScoreboardWithOutTimesResponse() {
        }
        
        public GetScoreboardWithOutTimesResponse(LiveServiceReference.Scoreboard GetScoreboardWithOutTimesResult, string errorMessage) {
            this.GetScoreboardWithOutTimesResult = GetScoreboardWithOutTimesResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetScoreboardWithTimesByBusStopid", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetScoreboardWithTimesByBusStopidRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string busStopIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string errorMessage;
        
        public GetScoreboardWithTimesByBusStopidRequest() {
        }
        
        public GetScoreboardWithTimesByBusStopidRequest(string busStopIdGeoGps, string language, string errorMessage) {
            this.busStopIdGeoGps = busStopIdGeoGps;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetScoreboardWithTimesByBusStopidResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetScoreboardWithTimesByBusStopidResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LiveServiceReference.Scoreboard GetScoreboardWithTimesByBusStopidResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetScoreboardWithTimesByBusStopidResponse() {
        }
        
        public GetScoreboardWithTimesByBusStopidResponse(LiveServiceReference.Scoreboard GetScoreboardWithTimesByBusStopidResult, string errorMessage) {
            this.GetScoreboardWithTimesByBusStopidResult = GetScoreboardWithTimesByBusStopidResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetScoreboardWithTimesByScoreboard", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetScoreboardWithTimesByScoreboardRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LiveServiceReference.Scoreboard scoreboard;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetScoreboardWithTimesByScoreboardRequest() {
        }
        
        public GetScoreboardWithTimesByScoreboardRequest(LiveServiceReference.Scoreboard scoreboard, string errorMessage) {
            this.scoreboard = scoreboard;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetScoreboardWithTimesByScoreboardResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetScoreboardWithTimesByScoreboardResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LiveServiceReference.Scoreboard scoreboard;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetScoreboardWithTimesByScoreboardResponse() {
        }
        
        public GetScoreboardWithTimesByScoreboardResponse(LiveServiceReference.Scoreboard scoreboard, string errorMessage) {
            this.scoreboard = scoreboard;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PlanBestRoute", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PlanBestRouteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.TimeSpan timeSpan;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LiveServiceReference.TimeParameters.TimeParameter timeParameter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public double startLat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public double startLon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public double endLat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public double endLon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string errorMessage;
        
        public PlanBestRouteRequest() {
        }
        
        public PlanBestRouteRequest(System.TimeSpan timeSpan, LiveServiceReference.TimeParameters.TimeParameter timeParameter, double startLat, double startLon, double endLat, double endLon, string errorMessage) {
            this.timeSpan = timeSpan;
            this.timeParameter = timeParameter;
            this.startLat = startLat;
            this.startLon = startLon;
            this.endLat = endLat;
            this.endLon = endLon;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PlanBestRouteResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PlanBestRouteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<NodeEdgeT> PlanBestRouteResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public PlanBestRouteResponse() {
        }
        
        public PlanBestRouteResponse(System.Collections.Generic.List<NodeEdgeT> PlanBestRouteResult, string errorMessage) {
            this.PlanBestRouteResult = PlanBestRouteResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportGeogpsData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportGeogpsDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string errorMessage;
        
        public ImportGeogpsDataRequest() {
        }
        
        public ImportGeogpsDataRequest(string errorMessage) {
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportGeogpsDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportGeogpsDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string errorMessage;
        
        public ImportGeogpsDataResponse() {
        }
        
        public ImportGeogpsDataResponse(string errorMessage) {
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportGeogpsRoutesData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportGeogpsRoutesDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string errorMessage;
        
        public ImportGeogpsRoutesDataRequest() {
        }
        
        public ImportGeogpsRoutesDataRequest(string errorMessage) {
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportGeogpsRoutesDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportGeogpsRoutesDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string errorMessage;
        
        public ImportGeogpsRoutesDataResponse() {
        }
        
        public ImportGeogpsRoutesDataResponse(string errorMessage) {
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateRouteTs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateRouteTsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<RouteT> updateObjects;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public UpdateRouteTsRequest() {
        }
        
        public UpdateRouteTsRequest(System.Collections.Generic.List<RouteT> updateObjects, string errorMessage) {
            this.updateObjects = updateObjects;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateRouteTsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateRouteTsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string errorMessage;
        
        public UpdateRouteTsResponse() {
        }
        
        public UpdateRouteTsResponse(string errorMessage) {
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateBusStopTs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateBusStopTsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<BusStopT> updateObjects;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public UpdateBusStopTsRequest() {
        }
        
        public UpdateBusStopTsRequest(System.Collections.Generic.List<BusStopT> updateObjects, string errorMessage) {
            this.updateObjects = updateObjects;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateBusStopTsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateBusStopTsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string errorMessage;
        
        public UpdateBusStopTsResponse() {
        }
        
        public UpdateBusStopTsResponse(string errorMessage) {
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateRouteBusStopsTs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateRouteBusStopsTsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<RouteBusStopsT> updateObjects;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public UpdateRouteBusStopsTsRequest() {
        }
        
        public UpdateRouteBusStopsTsRequest(System.Collections.Generic.List<RouteBusStopsT> updateObjects, string errorMessage) {
            this.updateObjects = updateObjects;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateRouteBusStopsTsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateRouteBusStopsTsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string errorMessage;
        
        public UpdateRouteBusStopsTsResponse() {
        }
        
        public UpdateRouteBusStopsTsResponse(string errorMessage) {
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBusDepartureTimesTs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetBusDepartureTimesTsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string routeIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int? status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string errorMessage;
        
        public GetBusDepartureTimesTsRequest() {
        }
        
        public GetBusDepartureTimesTsRequest(string routeIdGeoGps, int? status, string language, string errorMessage) {
            this.routeIdGeoGps = routeIdGeoGps;
            this.status = status;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBusDepartureTimesTsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetBusDepartureTimesTsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<BusDepartureTimesT> GetBusDepartureTimesTsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetBusDepartureTimesTsResponse() {
        }
        
        public GetBusDepartureTimesTsResponse(System.Collections.Generic.List<BusDepartureTimesT> GetBusDepartureTimesTsResult, string errorMessage) {
            this.GetBusDepartureTimesTsResult = GetBusDepartureTimesTsResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertBusDepartureTimesT", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class InsertBusDepartureTimesTRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LiveServiceReference.BusDepartureTimesT insertObject;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public InsertBusDepartureTimesTRequest() {
        }
        
        public InsertBusDepartureTimesTRequest(LiveServiceReference.BusDepartureTimesT insertObject, string errorMessage) {
            this.insertObject = insertObject;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertBusDepartureTimesTResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class InsertBusDepartureTimesTResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LiveServiceReference.BusDepartureTimesT insertObject;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public InsertBusDepartureTimesTResponse() {
        }
        
        public InsertBusDepartureTimesTResponse(LiveServiceReference.BusDepartureTimesT insertObject, string errorMessage) {
            this.insertObject = insertObject;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateBusDepartureTimesT", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateBusDepartureTimesTRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LiveServiceReference.BusDepartureTimesT updateObject;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public UpdateBusDepartureTimesTRequest() {
        }
        
        public UpdateBusDepartureTimesTRequest(LiveServiceReference.BusDepartureTimesT updateObject, string errorMessage) {
            this.updateObject = updateObject;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateBusDepartureTimesTResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateBusDepartureTimesTResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LiveServiceReference.BusDepartureTimesT updateObject;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public UpdateBusDepartureTimesTResponse() {
        }
        
        public UpdateBusDepartureTimesTResponse(LiveServiceReference.BusDepartureTimesT updateObject, string errorMessage) {
            this.updateObject = updateObject;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteBusDepartureTimesT", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteBusDepartureTimesTRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public DeleteBusDepartureTimesTRequest() {
        }
        
        public DeleteBusDepartureTimesTRequest(System.Guid id, string errorMessage) {
            this.id = id;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteBusDepartureTimesTResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteBusDepartureTimesTResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string errorMessage;
        
        public DeleteBusDepartureTimesTResponse() {
        }
        
        public DeleteBusDepartureTimesTResponse(string errorMessage) {
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteBusDepartureTimesTsByRoureId", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteBusDepartureTimesTsByRoureIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string routeIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public DeleteBusDepartureTimesTsByRoureIdRequest() {
        }
        
        public DeleteBusDepartureTimesTsByRoureIdRequest(string routeIdGeoGps, string errorMessage) {
            this.routeIdGeoGps = routeIdGeoGps;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteBusDepartureTimesTsByRoureIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteBusDepartureTimesTsByRoureIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string errorMessage;
        
        public DeleteBusDepartureTimesTsByRoureIdResponse() {
        }
        
        public DeleteBusDepartureTimesTsByRoureIdResponse(string errorMessage) {
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateSchedules", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GenerateSchedulesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string routeId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int? status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string errorMessage;
        
        public GenerateSchedulesRequest() {
        }
        
        public GenerateSchedulesRequest(string routeId, int? status, string errorMessage) {
            this.routeId = routeId;
            this.status = status;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateSchedulesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GenerateSchedulesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string errorMessage;
        
        public GenerateSchedulesResponse() {
        }
        
        public GenerateSchedulesResponse(string errorMessage) {
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSchedules", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSchedulesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Nullable<System.Guid> ScheduleId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Nullable<System.Guid> BusDepartureTimesTId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<System.Guid> RouteBusStopsTId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string routeIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string BusStopIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public System.Nullable<int> status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string errorMessage;
        
        public GetSchedulesRequest() {
        }
        
        public GetSchedulesRequest(System.Nullable<System.Guid> ScheduleId, System.Nullable<System.Guid> BusDepartureTimesTId, System.Nullable<System.Guid> RouteBusStopsTId, string routeIdGeoGps, string BusStopIdGeoGps, System.Nullable<int> status, string language, string errorMessage) {
            this.ScheduleId = ScheduleId;
            this.BusDepartureTimesTId = BusDepartureTimesTId;
            this.RouteBusStopsTId = RouteBusStopsTId;
            this.routeIdGeoGps = routeIdGeoGps;
            this.BusStopIdGeoGps = BusStopIdGeoGps;
            this.status = status;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSchedulesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSchedulesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<Schedule> GetSchedulesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetSchedulesResponse() {
        }
        
        public GetSchedulesResponse(System.Collections.Generic.List<Schedule> GetSchedulesResult, string errorMessage) {
            this.GetSchedulesResult = GetSchedulesResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteScheduleByStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteScheduleByStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string routeIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string errorMessage;
        
        public GetRouteScheduleByStatusRequest() {
        }
        
        public GetRouteScheduleByStatusRequest(string routeIdGeoGps, int status, string language, string errorMessage) {
            this.routeIdGeoGps = routeIdGeoGps;
            this.status = status;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteScheduleByStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteScheduleByStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<System.Collections.Generic.List<string>> GetRouteScheduleByStatusResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetRouteScheduleByStatusResponse() {
        }
        
        public GetRouteScheduleByStatusResponse(System.Collections.Generic.List<System.Collections.Generic.List<string>> GetRouteScheduleByStatusResult, string errorMessage) {
            this.GetRouteScheduleByStatusResult = GetRouteScheduleByStatusResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLastUpdatedateTime", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetLastUpdatedateTimeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string errorMessage;
        
        public GetLastUpdatedateTimeRequest() {
        }
        
        public GetLastUpdatedateTimeRequest(string errorMessage) {
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLastUpdatedateTimeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetLastUpdatedateTimeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.DateTime GetLastUpdatedateTimeResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetLastUpdatedateTimeResponse() {
        }
        
        public GetLastUpdatedateTimeResponse(System.DateTime GetLastUpdatedateTimeResult, string errorMessage) {
            this.GetLastUpdatedateTimeResult = GetLastUpdatedateTimeResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetLastUpdatedateTime", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetLastUpdatedateTimeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string errorMessage;
        
        public SetLastUpdatedateTimeRequest() {
        }
        
        public SetLastUpdatedateTimeRequest(string errorMessage) {
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetLastUpdatedateTimeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetLastUpdatedateTimeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string errorMessage;
        
        public SetLastUpdatedateTimeResponse() {
        }
        
        public SetLastUpdatedateTimeResponse(string errorMessage) {
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBestRouteAndDetails", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetBestRouteAndDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.TimeSpan timeSpan;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LiveServiceReference.TimeParameters.TimeParameter timeParameter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public double startLat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public double startLon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public double endLat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public double endLon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string errorMessage;
        
        public GetBestRouteAndDetailsRequest() {
        }
        
        public GetBestRouteAndDetailsRequest(System.TimeSpan timeSpan, LiveServiceReference.TimeParameters.TimeParameter timeParameter, double startLat, double startLon, double endLat, double endLon, string language, string errorMessage) {
            this.timeSpan = timeSpan;
            this.timeParameter = timeParameter;
            this.startLat = startLat;
            this.startLon = startLon;
            this.endLat = endLat;
            this.endLon = endLon;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBestRouteAndDetailsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetBestRouteAndDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LiveServiceReference.RoutePlan GetBestRouteAndDetailsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetBestRouteAndDetailsResponse() {
        }
        
        public GetBestRouteAndDetailsResponse(LiveServiceReference.RoutePlan GetBestRouteAndDetailsResult, string errorMessage) {
            this.GetBestRouteAndDetailsResult = GetBestRouteAndDetailsResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPointsBetweenStationsOnRoute", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPointsBetweenStationsOnRouteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Nullable<System.Guid> pointsBetweenStationsOnRouteId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string routeIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<string> routeIdsGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string busStopIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public System.Collections.Generic.List<string> busStopIdsGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool isStartPoint;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string errorMessage;
        
        public GetPointsBetweenStationsOnRouteRequest() {
        }
        
        public GetPointsBetweenStationsOnRouteRequest(System.Nullable<System.Guid> pointsBetweenStationsOnRouteId, string routeIdGeoGps, System.Collections.Generic.List<string> routeIdsGeoGps, string busStopIdGeoGps, System.Collections.Generic.List<string> busStopIdsGeoGps, bool isStartPoint, string language, string errorMessage) {
            this.pointsBetweenStationsOnRouteId = pointsBetweenStationsOnRouteId;
            this.routeIdGeoGps = routeIdGeoGps;
            this.routeIdsGeoGps = routeIdsGeoGps;
            this.busStopIdGeoGps = busStopIdGeoGps;
            this.busStopIdsGeoGps = busStopIdsGeoGps;
            this.isStartPoint = isStartPoint;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPointsBetweenStationsOnRouteResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPointsBetweenStationsOnRouteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<PointsBetweenStationsOnRoute> GetPointsBetweenStationsOnRouteResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public GetPointsBetweenStationsOnRouteResponse() {
        }
        
        public GetPointsBetweenStationsOnRouteResponse(System.Collections.Generic.List<PointsBetweenStationsOnRoute> GetPointsBetweenStationsOnRouteResult, string errorMessage) {
            this.GetPointsBetweenStationsOnRouteResult = GetPointsBetweenStationsOnRouteResult;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PathTester", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PathTesterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.TimeSpan timeSpan;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LiveServiceReference.TimeParameters.TimeParameter timeParameter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public double startLat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public double startLon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public double endLat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public double endLon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string errorMessage;
        
        public PathTesterRequest() {
        }
        
        public PathTesterRequest(System.TimeSpan timeSpan, LiveServiceReference.TimeParameters.TimeParameter timeParameter, double startLat, double startLon, double endLat, double endLon, string errorMessage) {
            this.timeSpan = timeSpan;
            this.timeParameter = timeParameter;
            this.startLat = startLat;
            this.startLon = startLon;
            this.endLat = endLat;
            this.endLon = endLon;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PathTesterResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PathTesterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<NodeEdgeT> PathTesterResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errorMessage;
        
        public PathTesterResponse() {
        }
        
        public PathTesterResponse(System.Collections.Generic.List<NodeEdgeT> PathTesterResult, string errorMessage) {
            this.PathTesterResult = PathTesterResult;
            this.errorMessage = errorMessage;
        }
    }
}
