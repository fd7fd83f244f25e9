using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace LiveServiceReference
{
    [DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "Route", Namespace = "http://schemas.datacontract.org/2004/07/WelneTraService.Evdenix")]
    public class Route
    {
        [DataMember]
        public List<BusStop> BusStops { get; set; }

        [DataMember]
        public List<List<double>> RouteCoordinates { get; set; }

        [DataMember]
        public string RouteId { get; set; }

        [DataMember]
        public string RouteName { get; set; }

        [DataMember]
        public List<RouteStartEnd> RouteStartEnds { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "BusStop", Namespace = "http://schemas.datacontract.org/2004/07/wialonstuff")]
    public class BusStop
    {
        [DataMember]
        public string id { get; set; }

        [DataMember]
        public double? lat { get; set; }

        [DataMember]
        public double? lon { get; set; }

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public int? order { get; set; }

        [DataMember]
        public int? status { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "RouteStartEnd", Namespace = "http://schemas.datacontract.org/2004/07/WelneTraService.Evdenix")]
    public class RouteStartEnd
    {
        [DataMember]
        public BusStop End { get; set; }

        [DataMember]
        public BusStop Start { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "RouteTimes", Namespace = "http://schemas.datacontract.org/2004/07/WelneTraService.Evdenix")]
    public class RouteTimes
    {
        [DataMember]
        public string FirstInterval { get; set; }

        [DataMember]
        public string NextInterval { get; set; }

        [DataMember]
        public string RouteEnd { get; set; }

        [DataMember]
        public string RouteId { get; set; }

        [DataMember]
        public string RouteName { get; set; }

        [DataMember]
        public string RouteStartEnd { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "Timetable", Namespace = "http://schemas.datacontract.org/2004/07/WelneTraService.Evdenix")]
    public class Timetable
    {
        [DataMember]
        public List<string> ArrivalTimes { get; set; }

        [DataMember]
        public string BusStopID { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "BusLocation", Namespace = "http://schemas.datacontract.org/2004/07/WelneTraService.Evdenix")]
    public class BusLocation
    {
        [DataMember]
        public double Lat { get; set; }

        [DataMember]
        public double Lon { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public long? Status { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "RouteT", Namespace = "http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
    public class RouteT
    {
        [DataMember]
        public List<BusStopT> BusStopTs { get; set; }

        [DataMember]
        public List<RouteBusStopsT> RouteBusStopsTs { get; set; }

        [DataMember]
        public List<RouteCoordinatesT> RouteCoordinatesTs { get; set; }

        [DataMember]
        public string RouteIdEvdeNix { get; set; }

        [DataMember]
        public string RouteIdGeoGps { get; set; }

        [DataMember]
        public bool RouteIsCircle { get; set; }

        [DataMember]
        public string RouteName { get; set; }

        [DataMember]
        public string RouteNameEN { get; set; }

        [DataMember]
        public string RouteNameEvdeNix { get; set; }

        [DataMember]
        public string RouteNameKA { get; set; }

        [DataMember]
        public int RouteSortOrder { get; set; }

        [DataMember]
        public List<RouteStartEnd1> RouteStartEnds { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "BusStopT", Namespace = "http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
    public class BusStopT
    {
        [DataMember]
        public string BusStopIdEvdeNix { get; set; }

        [DataMember]
        public string BusStopIdGeoGps { get; set; }

        [DataMember]
        public bool? BusStopIsEnd { get; set; }

        [DataMember]
        public bool? BusStopIsStart { get; set; }

        [DataMember]
        public double BusStopLatitude { get; set; }

        [DataMember]
        public double BusStopLongitude { get; set; }

        [DataMember]
        public string BusStopName { get; set; }

        [DataMember]
        public string BusStopNameEN { get; set; }

        [DataMember]
        public string BusStopNameEvdeNix { get; set; }

        [DataMember]
        public string BusStopNameKA { get; set; }

        [DataMember]
        public int BusStopNumber { get; set; }

        [DataMember]
        public int? BusStopOrderOnRoute { get; set; }

        [DataMember]
        public int? BusStopStatusOnRoute { get; set; }

        [DataMember]
        public string RouteIdEvdeNix { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "RouteBusStopsT", Namespace = "http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
    public class RouteBusStopsT
    {
        [DataMember]
        public string BusStopIdEvdeNix { get; set; }

        [DataMember]
        public bool BusStopIsEnd { get; set; }

        [DataMember]
        public bool BusStopIsStart { get; set; }

        [DataMember]
        public double BusStopLatitude { get; set; }

        [DataMember]
        public double BusStopLongitude { get; set; }

        [DataMember]
        public string BusStopName { get; set; }

        [DataMember]
        public string BusStopNameEN { get; set; }

        [DataMember]
        public string BusStopNameEvdeNix { get; set; }

        [DataMember]
        public string BusStopNameKA { get; set; }

        [DataMember]
        public int BusStopNumber { get; set; }

        [DataMember]
        public int BusStopOrderOnRoute { get; set; }

        [DataMember]
        public List<RouteT> BusStopRoutes { get; set; }

        [DataMember]
        public string BusStopStatusNameOnRoute { get; set; }

        [DataMember]
        public int BusStopStatusOnRoute { get; set; }

        [DataMember]
        public int Interval { get; set; }

        [DataMember]
        public Guid RouteBusStopsTId { get; set; }

        [DataMember]
        public string RouteIdEvdeNix { get; set; }

        [DataMember]
        public bool RouteIsCircle { get; set; }

        [DataMember]
        public string RouteName { get; set; }

        [DataMember]
        public string RouteNameEN { get; set; }

        [DataMember]
        public string RouteNameEvdeNix { get; set; }

        [DataMember]
        public string RouteNameKA { get; set; }

        [DataMember]
        public int RouteSortOrder { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "RouteCoordinatesT", Namespace = "http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
    public class RouteCoordinatesT
    {
        [DataMember]
        public double Latitude { get; set; }

        [DataMember]
        public double Longitude { get; set; }

        [DataMember]
        public int PointOrder { get; set; }

        [DataMember]
        public string RouteIdEvdeNix { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "RouteStartEnd", Namespace = "http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
    public class RouteStartEnd1
    {
        [DataMember]
        public string EndIdEvdeNix { get; set; }

        [DataMember]
        public string EndName { get; set; }

        [DataMember]
        public string RouteIdEvdeNix { get; set; }

        [DataMember]
        public int Satus { get; set; }

        [DataMember]
        public string StartIdEvdeNix { get; set; }

        [DataMember]
        public string StartName { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "Scoreboard", Namespace = "http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
    public class Scoreboard
    {
        [DataMember]
        public string BusStopIdEvdeNix { get; set; }

        [DataMember]
        public string BusStopName { get; set; }

        [DataMember]
        public List<Scoreboard.RoureInfo> RoureInfos { get; set; }

        [DebuggerStepThrough]
        [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
        [DataContract(Name = "Scoreboard.RoureInfo", Namespace = "http://schemas.datacontract.org/2004/07/WelneTraService.Data")]
        public class RoureInfo
        {
            [DataMember]
            public int? ArrivalForMinute { get; set; }

            [DataMember]
            public string EndBusStopIdEvdeNix { get; set; }

            [DataMember]
            public string EndBusStopName { get; set; }

            [DataMember]
            public string RouteIdEvdeNix { get; set; }

            [DataMember]
            public string RouteName { get; set; }

            [DataMember]
            public string StartBusStopIdEvdeNix { get; set; }

            [DataMember]
            public string StartBusStopName { get; set; }
        }
    }
}
