namespace LiveServiceReference {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="TimeParameters", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Data", ItemName="TimeParameters.TimeParameter")]
    public class TimeParameters : System.Collections.Generic.List<LiveServiceReference.TimeParameters.TimeParameter> {
        
        public TimeParameters() {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TimeParameters.TimeParameter", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
        public class TimeParameter : object {
            
            private int IdField;
            
            private string NameField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int Id {
                get {
                    return this.IdField;
                }
                set {
                    this.IdField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string Name {
                get {
                    return this.NameField;
                }
                set {
                    this.NameField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NodeEdgeT", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
    public class NodeEdgeT : object {
        
        private System.Guid BusDepartureTimesTIdField;
        
        private System.TimeSpan BusStartTimeField;
        
        private System.Nullable<System.TimeSpan> BusStartTimeToNextBusStopField;
        
        private string BusStopIdGeoGpsField;
        
        private double BusStopLatitudeField;
        
        private double BusStopLongitudeField;
        
        private System.Nullable<int> IntervalToNextBusStopField;
        
        private string NextBusStopIdGeoGpsField;
        
        private System.Nullable<double> NextBusStopLatitudeField;
        
        private System.Nullable<double> NextBusStopLongitudeField;
        
        private System.Nullable<System.Guid> NextRouteBusStopsTIdField;
        
        private System.Guid RouteBusStopsTIdField;
        
        private string RouteIdGeoGpsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid BusDepartureTimesTId {
            get {
                return this.BusDepartureTimesTIdField;
            }
            set {
                this.BusDepartureTimesTIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan BusStartTime {
            get {
                return this.BusStartTimeField;
            }
            set {
                this.BusStartTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.TimeSpan> BusStartTimeToNextBusStop {
            get {
                return this.BusStartTimeToNextBusStopField;
            }
            set {
                this.BusStartTimeToNextBusStopField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BusStopIdGeoGps {
            get {
                return this.BusStopIdGeoGpsField;
            }
            set {
                this.BusStopIdGeoGpsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BusStopLatitude {
            get {
                return this.BusStopLatitudeField;
            }
            set {
                this.BusStopLatitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BusStopLongitude {
            get {
                return this.BusStopLongitudeField;
            }
            set {
                this.BusStopLongitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IntervalToNextBusStop {
            get {
                return this.IntervalToNextBusStopField;
            }
            set {
                this.IntervalToNextBusStopField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NextBusStopIdGeoGps {
            get {
                return this.NextBusStopIdGeoGpsField;
            }
            set {
                this.NextBusStopIdGeoGpsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> NextBusStopLatitude {
            get {
                return this.NextBusStopLatitudeField;
            }
            set {
                this.NextBusStopLatitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> NextBusStopLongitude {
            get {
                return this.NextBusStopLongitudeField;
            }
            set {
                this.NextBusStopLongitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> NextRouteBusStopsTId {
            get {
                return this.NextRouteBusStopsTIdField;
            }
            set {
                this.NextRouteBusStopsTIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RouteBusStopsTId {
            get {
                return this.RouteBusStopsTIdField;
            }
            set {
                this.RouteBusStopsTIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RouteIdGeoGps {
            get {
                return this.RouteIdGeoGpsField;
            }
            set {
                this.RouteIdGeoGpsField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusDepartureTimesT", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
    public class BusDepartureTimesT : object {
        
        private System.TimeSpan BusDepartureTimeField;
        
        private System.Guid BusDepartureTimesTIdField;
        
        private string RouteIdGeoGpsField;
        
        private string RouteNameField;
        
        private int RouteSortOrderField;
        
        private int StatusField;
        
        private string StatusNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan BusDepartureTime {
            get {
                return this.BusDepartureTimeField;
            }
            set {
                this.BusDepartureTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid BusDepartureTimesTId {
            get {
                return this.BusDepartureTimesTIdField;
            }
            set {
                this.BusDepartureTimesTIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RouteIdGeoGps {
            get {
                return this.RouteIdGeoGpsField;
            }
            set {
                this.RouteIdGeoGpsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RouteName {
            get {
                return this.RouteNameField;
            }
            set {
                this.RouteNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RouteSortOrder {
            get {
                return this.RouteSortOrderField;
            }
            set {
                this.RouteSortOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusName {
            get {
                return this.StatusNameField;
            }
            set {
                this.StatusNameField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="StatusTs", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Data", ItemName="StatusTs.StatusT")]
    public class StatusTs : System.Collections.Generic.List<LiveServiceReference.StatusTs.StatusT> {
        
        public StatusTs() {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="StatusTs.StatusT", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
        public class StatusT : object {
            
            private int IdField;
            
            private string NameField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int Id {
                get {
                    return this.IdField;
                }
                set {
                    this.IdField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string Name {
                get {
                    return this.NameField;
                }
                set {
                    this.NameField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Schedule", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
    public class Schedule : object {
        
        private System.TimeSpan BusDepartureTimeField;
        
        private System.Guid BusDepartureTimesTIdField;
        
        private System.TimeSpan BusStartTimeField;
        
        private System.TimeSpan BusStartTimeToNextBusStopField;
        
        private string BusStopIdGeoGpsField;
        
        private bool BusStopIsEndField;
        
        private bool BusStopIsStartField;
        
        private string BusStopNameField;
        
        private int BusStopNumberField;
        
        private int BusStopOrderOnRouteField;
        
        private int IntervalToNextBusStopField;
        
        private string NextBusStopIdGeoGpsField;
        
        private string NextBusStopNameField;
        
        private int NextBusStopNumberField;
        
        private System.Guid NextRouteBusStopsTIdField;
        
        private System.Guid RouteBusStopsTIdField;
        
        private string RouteIdGeoGpsField;
        
        private string RouteNameField;
        
        private int RouteSortOrderField;
        
        private System.Guid ScheduleIdField;
        
        private int StatusField;
        
        private string StatusNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan BusDepartureTime {
            get {
                return this.BusDepartureTimeField;
            }
            set {
                this.BusDepartureTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid BusDepartureTimesTId {
            get {
                return this.BusDepartureTimesTIdField;
            }
            set {
                this.BusDepartureTimesTIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan BusStartTime {
            get {
                return this.BusStartTimeField;
            }
            set {
                this.BusStartTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan BusStartTimeToNextBusStop {
            get {
                return this.BusStartTimeToNextBusStopField;
            }
            set {
                this.BusStartTimeToNextBusStopField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BusStopIdGeoGps {
            get {
                return this.BusStopIdGeoGpsField;
            }
            set {
                this.BusStopIdGeoGpsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BusStopIsEnd {
            get {
                return this.BusStopIsEndField;
            }
            set {
                this.BusStopIsEndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BusStopIsStart {
            get {
                return this.BusStopIsStartField;
            }
            set {
                this.BusStopIsStartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BusStopName {
            get {
                return this.BusStopNameField;
            }
            set {
                this.BusStopNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BusStopNumber {
            get {
                return this.BusStopNumberField;
            }
            set {
                this.BusStopNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BusStopOrderOnRoute {
            get {
                return this.BusStopOrderOnRouteField;
            }
            set {
                this.BusStopOrderOnRouteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IntervalToNextBusStop {
            get {
                return this.IntervalToNextBusStopField;
            }
            set {
                this.IntervalToNextBusStopField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NextBusStopIdGeoGps {
            get {
                return this.NextBusStopIdGeoGpsField;
            }
            set {
                this.NextBusStopIdGeoGpsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NextBusStopName {
            get {
                return this.NextBusStopNameField;
            }
            set {
                this.NextBusStopNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NextBusStopNumber {
            get {
                return this.NextBusStopNumberField;
            }
            set {
                this.NextBusStopNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid NextRouteBusStopsTId {
            get {
                return this.NextRouteBusStopsTIdField;
            }
            set {
                this.NextRouteBusStopsTIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RouteBusStopsTId {
            get {
                return this.RouteBusStopsTIdField;
            }
            set {
                this.RouteBusStopsTIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RouteIdGeoGps {
            get {
                return this.RouteIdGeoGpsField;
            }
            set {
                this.RouteIdGeoGpsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RouteName {
            get {
                return this.RouteNameField;
            }
            set {
                this.RouteNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RouteSortOrder {
            get {
                return this.RouteSortOrderField;
            }
            set {
                this.RouteSortOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ScheduleId {
            get {
                return this.ScheduleIdField;
            }
            set {
                this.ScheduleIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusName {
            get {
                return this.StatusNameField;
            }
            set {
                this.StatusNameField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GeolocationInfo", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Shared")]
    public class GeolocationInfo : object {
        
        private string BusStopIdGeoGpsField;
        
        private string BusStopNameField;
        
        private double LatitudeField;
        
        private double LongitudeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BusStopIdGeoGps {
            get {
                return this.BusStopIdGeoGpsField;
            }
            set {
                this.BusStopIdGeoGpsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BusStopName {
            get {
                return this.BusStopNameField;
            }
            set {
                this.BusStopNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                this.LatitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                this.LongitudeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RoutePlan", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Geogps")]
    public class RoutePlan : object {
        
        private LiveServiceReference.DirectionsApiResponse GetOffBusField;
        
        private LiveServiceReference.DirectionsApiResponse GetOnBusField;
        
        private System.Collections.Generic.List<LiveServiceReference.RoutePlanDetail> RoutePlanDetailsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveServiceReference.DirectionsApiResponse GetOffBus {
            get {
                return this.GetOffBusField;
            }
            set {
                this.GetOffBusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveServiceReference.DirectionsApiResponse GetOnBus {
            get {
                return this.GetOnBusField;
            }
            set {
                this.GetOnBusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<LiveServiceReference.RoutePlanDetail> RoutePlanDetails {
            get {
                return this.RoutePlanDetailsField;
            }
            set {
                this.RoutePlanDetailsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DirectionsApiResponse", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Geogps")]
    public class DirectionsApiResponse : object {
        
        private System.Collections.Generic.List<LiveServiceReference.GeocodedWaypoint> geocoded_waypointsField;
        
        private System.Collections.Generic.List<LiveServiceReference.JsonRoute> routesField;
        
        private string statusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<LiveServiceReference.GeocodedWaypoint> geocoded_waypoints {
            get {
                return this.geocoded_waypointsField;
            }
            set {
                this.geocoded_waypointsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<LiveServiceReference.JsonRoute> routes {
            get {
                return this.routesField;
            }
            set {
                this.routesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RoutePlanDetail", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Geogps")]
    public class RoutePlanDetail : object {
        
        private System.Collections.Generic.List<LiveServiceReference.PointsBetweenStationsOnRoute> PointsBetweenStationsOnRoutesField;
        
        private LiveServiceReference.RouteT RouteTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<LiveServiceReference.PointsBetweenStationsOnRoute> PointsBetweenStationsOnRoutes {
            get {
                return this.PointsBetweenStationsOnRoutesField;
            }
            set {
                this.PointsBetweenStationsOnRoutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveServiceReference.RouteT RouteT {
            get {
                return this.RouteTField;
            }
            set {
                this.RouteTField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GeocodedWaypoint", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Geogps")]
    public class GeocodedWaypoint : object {
        
        private string geocoder_statusField;
        
        private string place_idField;
        
        private System.Collections.Generic.List<string> typesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string geocoder_status {
            get {
                return this.geocoder_statusField;
            }
            set {
                this.geocoder_statusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string place_id {
            get {
                return this.place_idField;
            }
            set {
                this.place_idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> types {
            get {
                return this.typesField;
            }
            set {
                this.typesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="JsonRoute", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Geogps")]
    public class JsonRoute : object {
        
        private LiveServiceReference.Bounds boundsField;
        
        private System.Collections.Generic.List<LiveServiceReference.Leg> legsField;
        
        private LiveServiceReference.OverviewPolyline overview_polylineField;
        
        private string summaryField;
        
        private System.Collections.Generic.List<string> warningsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveServiceReference.Bounds bounds {
            get {
                return this.boundsField;
            }
            set {
                this.boundsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<LiveServiceReference.Leg> legs {
            get {
                return this.legsField;
            }
            set {
                this.legsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveServiceReference.OverviewPolyline overview_polyline {
            get {
                return this.overview_polylineField;
            }
            set {
                this.overview_polylineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> warnings {
            get {
                return this.warningsField;
            }
            set {
                this.warningsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Bounds", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Geogps")]
    public class Bounds : object {
        
        private LiveServiceReference.Location northeastField;
        
        private LiveServiceReference.Location southwestField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveServiceReference.Location northeast {
            get {
                return this.northeastField;
            }
            set {
                this.northeastField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveServiceReference.Location southwest {
            get {
                return this.southwestField;
            }
            set {
                this.southwestField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OverviewPolyline", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Geogps")]
    public class OverviewPolyline : object {
        
        private string pointsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Leg", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Geogps")]
    public class Leg : object {
        
        private LiveServiceReference.Distance distanceField;
        
        private LiveServiceReference.Duration durationField;
        
        private string end_addressField;
        
        private LiveServiceReference.Location end_locationField;
        
        private string start_addressField;
        
        private LiveServiceReference.Location start_locationField;
        
        private System.Collections.Generic.List<LiveServiceReference.Step> stepsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveServiceReference.Distance distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveServiceReference.Duration duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string end_address {
            get {
                return this.end_addressField;
            }
            set {
                this.end_addressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveServiceReference.Location end_location {
            get {
                return this.end_locationField;
            }
            set {
                this.end_locationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string start_address {
            get {
                return this.start_addressField;
            }
            set {
                this.start_addressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveServiceReference.Location start_location {
            get {
                return this.start_locationField;
            }
            set {
                this.start_locationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<LiveServiceReference.Step> steps {
            get {
                return this.stepsField;
            }
            set {
                this.stepsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Location", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Geogps")]
    public class Location : object {
        
        private double latField;
        
        private double lngField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double lat {
            get {
                return this.latField;
            }
            set {
                this.latField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double lng {
            get {
                return this.lngField;
            }
            set {
                this.lngField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Distance", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Geogps")]
    public class Distance : object {
        
        private string textField;
        
        private int valueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Duration", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Geogps")]
    public class Duration : object {
        
        private string textField;
        
        private int valueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Step", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Geogps")]
    public class Step : object {
        
        private LiveServiceReference.Distance distanceField;
        
        private LiveServiceReference.Duration durationField;
        
        private LiveServiceReference.Location end_locationField;
        
        private string html_instructionsField;
        
        private string maneuverField;
        
        private LiveServiceReference.Location start_locationField;
        
        private string travel_modeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveServiceReference.Distance distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveServiceReference.Duration duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveServiceReference.Location end_location {
            get {
                return this.end_locationField;
            }
            set {
                this.end_locationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string html_instructions {
            get {
                return this.html_instructionsField;
            }
            set {
                this.html_instructionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string maneuver {
            get {
                return this.maneuverField;
            }
            set {
                this.maneuverField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveServiceReference.Location start_location {
            get {
                return this.start_locationField;
            }
            set {
                this.start_locationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string travel_mode {
            get {
                return this.travel_modeField;
            }
            set {
                this.travel_modeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PointsBetweenStationsOnRoute", Namespace="http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
    public class PointsBetweenStationsOnRoute : object {
        
        private string BusStopIdGeoGpsField;
        
        private double BusStopLatitudeField;
        
        private double BusStopLongitudeField;
        
        private string BusStopNameField;
        
        private double PointLatitudeField;
        
        private double PointLongitudeField;
        
        private int PointOrderBetweenStationsField;
        
        private int PointOrderOnRouteField;
        
        private System.Guid PointsBetweenStationsOnRouteIdField;
        
        private string RouteIdGeoGpsField;
        
        private string RouteNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BusStopIdGeoGps {
            get {
                return this.BusStopIdGeoGpsField;
            }
            set {
                this.BusStopIdGeoGpsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BusStopLatitude {
            get {
                return this.BusStopLatitudeField;
            }
            set {
                this.BusStopLatitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BusStopLongitude {
            get {
                return this.BusStopLongitudeField;
            }
            set {
                this.BusStopLongitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BusStopName {
            get {
                return this.BusStopNameField;
            }
            set {
                this.BusStopNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PointLatitude {
            get {
                return this.PointLatitudeField;
            }
            set {
                this.PointLatitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PointLongitude {
            get {
                return this.PointLongitudeField;
            }
            set {
                this.PointLongitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PointOrderBetweenStations {
            get {
                return this.PointOrderBetweenStationsField;
            }
            set {
                this.PointOrderBetweenStationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PointOrderOnRoute {
            get {
                return this.PointOrderOnRouteField;
            }
            set {
                this.PointOrderOnRouteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PointsBetweenStationsOnRouteId {
            get {
                return this.PointsBetweenStationsOnRouteIdField;
            }
            set {
                this.PointsBetweenStationsOnRouteIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RouteIdGeoGps {
            get {
                return this.RouteIdGeoGpsField;
            }
            set {
                this.RouteIdGeoGpsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RouteName {
            get {
                return this.RouteNameField;
            }
            set {
                this.RouteNameField = value;
            }
        }
    }
}
