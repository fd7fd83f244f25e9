/*
 * Holds the inputs and results of one route-planning session: the date and time, start and end
 * locations, time parameter, completion flag, full plan and node-edge list. Every property is a
 * plain get/set with no validation or change notification. Other code must read the values back
 * itself after it sets them, because nothing here signals a change.
 */
using static LiveServiceReference.TimeParameters;
using LiveServiceReference;

namespace GarneLix.Shared.Services
{
    public class RoutePlanManagerService
    {
        /// <summary>
        /// Captured when the service is created, not when planning starts.
        /// </summary>
        private DateTime _PlanDateTime = DateTime.Now;
        /// <summary>
        /// Start, end and time parameter begin as empty instances rather than null, so callers can
        /// read their members before anything is assigned.
        /// </summary>
        private GeolocationInfo _RouteStartGeolocationInfo = new GeolocationInfo();
        private GeolocationInfo _RouteEndGeolocationInfo = new GeolocationInfo();
        private TimeParameter _TimeParameter = new TimeParameter();
        private bool _PlanIsComplite = false;
        /// <summary>
        /// RouteFullPlan and NodeEdgeTs stay null until assigned.
        /// </summary>
        private RouteFullPlan _RouteFullPlan {get;set;}
        private List<NodeEdgeT> _NodeEdgeTs;

        /// <summary>
        /// Nothing in this class sets the flag; it stays false until a caller marks the plan
        /// complete.
        /// </summary>
        public bool PlanIsComplite
        {
            get
            {
                return _PlanIsComplite;
            }
            set
            {
                _PlanIsComplite = value;
            }
        }

        public DateTime PlanDateTime 
        {
            get
            {
                return _PlanDateTime;
            }
            set
            {
                _PlanDateTime = value;
            }
        }

        public GeolocationInfo RouteStartGeolocationInfo
        {
            get
            {
                return _RouteStartGeolocationInfo;
            }
            set
            {
                _RouteStartGeolocationInfo = value;
            }
        }
        public GeolocationInfo RouteEndGeolocationInfo
        {
            get
            {
                return _RouteEndGeolocationInfo;
            }
            set
            {
                _RouteEndGeolocationInfo = value;
            }
        }

        public TimeParameter TimeParameter
        {
            get
            {
                return _TimeParameter;
            }
            set
            {
                _TimeParameter = value;
            }
        }

        public RouteFullPlan RouteFullPlan
        { 
            get
            {
                return _RouteFullPlan;
            }
            set
            {
                _RouteFullPlan = value;
            }
        }

        public List<NodeEdgeT> NodeEdgeTs
        { 
            get
            {
                return _NodeEdgeTs;
            }
            set
            {
                _NodeEdgeTs = value;
            }
        }
    }
}
