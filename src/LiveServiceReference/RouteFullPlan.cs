namespace LiveServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RouteFullPlan", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
    public partial class RouteFullPlan : object {
        
        private System.TimeSpan BusRouteTimeField;
        
        private int BusTransfersCountField;
        
        private string EndPositionAddressField;
        
        private System.TimeSpan EndTimeField;
        
        private decimal LegsRoutesDistanceField;
        
        private System.TimeSpan LegsRoutesTimeField;
        
        private System.Collections.Generic.List<RouteFullPlan.RoutePlan> RoutePlansField;
        
        private System.TimeSpan RoutesTimeField;
        
        private string StartPositionAddressField;
        
        private System.TimeSpan StartTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan BusRouteTime {
            get {
                return this.BusRouteTimeField;
            }
            set {
                this.BusRouteTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BusTransfersCount {
            get {
                return this.BusTransfersCountField;
            }
            set {
                this.BusTransfersCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EndPositionAddress {
            get {
                return this.EndPositionAddressField;
            }
            set {
                this.EndPositionAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                this.EndTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LegsRoutesDistance {
            get {
                return this.LegsRoutesDistanceField;
            }
            set {
                this.LegsRoutesDistanceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan LegsRoutesTime {
            get {
                return this.LegsRoutesTimeField;
            }
            set {
                this.LegsRoutesTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<RouteFullPlan.RoutePlan> RoutePlans {
            get {
                return this.RoutePlansField;
            }
            set {
                this.RoutePlansField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan RoutesTime {
            get {
                return this.RoutesTimeField;
            }
            set {
                this.RoutesTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartPositionAddress {
            get {
                return this.StartPositionAddressField;
            }
            set {
                this.StartPositionAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                this.StartTimeField = value;
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="RouteFullPlan.RoutePlan", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
        public partial class RoutePlan : object {
            
            private string BusRouteIdField;
            
            private string BusRouteNameField;
            
            private System.TimeSpan BusRouteTimeField;
            
            private DirectionsApiResponse DirectionsApiResponseField;
            
            private string EndBusStopIdField;
            
            private string EndBusStopNameField;
            
            private string EndPositionAddressField;
            
            private double EndPositionLatitudeField;
            
            private double EndPositionLongitudeField;
            
            private System.TimeSpan EndTimeField;
            
            private decimal LegsRouteDistanceField;
            
            private System.TimeSpan LegsRouteTimeField;
            
            private int RouteOrderField;
            
            private RouteT RouteTField;
            
            private System.TimeSpan RouteTimeField;
            
            private EnumsRouteType RouteTypeField;
            
            private string StartBusStopIdField;
            
            private string StartBusStopNameField;
            
            private string StartPositionAddressField;
            
            private double StartPositionLatitudeField;
            
            private double StartPositionLongitudeField;
            
            private System.TimeSpan StartTimeField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string BusRouteId {
                get {
                    return this.BusRouteIdField;
                }
                set {
                    this.BusRouteIdField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string BusRouteName {
                get {
                    return this.BusRouteNameField;
                }
                set {
                    this.BusRouteNameField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.TimeSpan BusRouteTime {
                get {
                    return this.BusRouteTimeField;
                }
                set {
                    this.BusRouteTimeField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public DirectionsApiResponse DirectionsApiResponse {
                get {
                    return this.DirectionsApiResponseField;
                }
                set {
                    this.DirectionsApiResponseField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string EndBusStopId {
                get {
                    return this.EndBusStopIdField;
                }
                set {
                    this.EndBusStopIdField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string EndBusStopName {
                get {
                    return this.EndBusStopNameField;
                }
                set {
                    this.EndBusStopNameField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string EndPositionAddress {
                get {
                    return this.EndPositionAddressField;
                }
                set {
                    this.EndPositionAddressField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public double EndPositionLatitude {
                get {
                    return this.EndPositionLatitudeField;
                }
                set {
                    this.EndPositionLatitudeField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public double EndPositionLongitude {
                get {
                    return this.EndPositionLongitudeField;
                }
                set {
                    this.EndPositionLongitudeField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.TimeSpan EndTime {
                get {
                    return this.EndTimeField;
                }
                set {
                    this.EndTimeField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public decimal LegsRouteDistance {
                get {
                    return this.LegsRouteDistanceField;
                }
                set {
                    this.LegsRouteDistanceField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.TimeSpan LegsRouteTime {
                get {
                    return this.LegsRouteTimeField;
                }
                set {
                    this.LegsRouteTimeField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int RouteOrder {
                get {
                    return this.RouteOrderField;
                }
                set {
                    this.RouteOrderField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public RouteT RouteT {
                get {
                    return this.RouteTField;
                }
                set {
                    this.RouteTField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.TimeSpan RouteTime {
                get {
                    return this.RouteTimeField;
                }
                set {
                    this.RouteTimeField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public EnumsRouteType RouteType {
                get {
                    return this.RouteTypeField;
                }
                set {
                    this.RouteTypeField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string StartBusStopId {
                get {
                    return this.StartBusStopIdField;
                }
                set {
                    this.StartBusStopIdField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string StartBusStopName {
                get {
                    return this.StartBusStopNameField;
                }
                set {
                    this.StartBusStopNameField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string StartPositionAddress {
                get {
                    return this.StartPositionAddressField;
                }
                set {
                    this.StartPositionAddressField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public double StartPositionLatitude {
                get {
                    return this.StartPositionLatitudeField;
                }
                set {
                    this.StartPositionLatitudeField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public double StartPositionLongitude {
                get {
                    return this.StartPositionLongitudeField;
                }
                set {
                    this.StartPositionLongitudeField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.TimeSpan StartTime {
                get {
                    return this.StartTimeField;
                }
                set {
                    this.StartTimeField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnumsRouteType", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
    public enum EnumsRouteType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Legs = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bus = 1,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StopToStopAux", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Geogps")]
    public partial class StopToStopAux : object {
        
        private string EndBusStopIdField;
        
        private double LatField;
        
        private double LonField;
        
        private int OrderField;
        
        private string StartBusStopIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EndBusStopId {
            get {
                return this.EndBusStopIdField;
            }
            set {
                this.EndBusStopIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Lat {
            get {
                return this.LatField;
            }
            set {
                this.LatField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Lon {
            get {
                return this.LonField;
            }
            set {
                this.LonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Order {
            get {
                return this.OrderField;
            }
            set {
                this.OrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartBusStopId {
            get {
                return this.StartBusStopIdField;
            }
            set {
                this.StartBusStopIdField = value;
            }
        }
    }
}


namespace LiveServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRoutes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRoutesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<string> routeIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool loadBusStops;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool loadRouteCoordinates;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool loadRouteStartEnds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string errorMessage;
        
        public GetRoutesRequest() {
        }
        
        public GetRoutesRequest(System.Collections.Generic.List<string> routeIds, bool loadBusStops, bool loadRouteCoordinates, bool loadRouteStartEnds, string language, string errorMessage) {
            this.routeIds = routeIds;
            this.loadBusStops = loadBusStops;
            this.loadRouteCoordinates = loadRouteCoordinates;
            this.loadRouteStartEnds = loadRouteStartEnds;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
}


namespace LiveServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteTs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteTsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string routeIdGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<string> routeIdsGeoGps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string routeName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string errorMessage;
        
        public GetRouteTsRequest() {
        }
        
        public GetRouteTsRequest(string routeIdGeoGps, System.Collections.Generic.List<string> routeIdsGeoGps, string routeName, string language, string errorMessage) {
            this.routeIdGeoGps = routeIdGeoGps;
            this.routeIdsGeoGps = routeIdsGeoGps;
            this.routeName = routeName;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
}
