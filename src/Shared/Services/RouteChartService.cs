/*
 * Holds the parameters for loading a route chart and raises OnChanged whenever a new set is
 * assigned.
 */
using LiveServiceReference;

namespace GarneLix.Shared.Services
{
    public class RouteChartService
    {
        /// <summary>
        /// Bundles the route, the single-chart flag and an optional bus stop status, so all three
        /// are replaced together in one assignment.
        /// </summary>
        public class ChartLoadParameters
        {
            public RouteT RouteT { get; set; }
            public bool IsSingleChartmode { get; set; }
            public int? BusStopStatusOnRoute { get; set; }
        }

        /// <summary>
        /// Null until first assigned.
        /// </summary>
        private ChartLoadParameters _CurrentChartLoadParameters;
        public ChartLoadParameters CurrentChartLoadParameters
        {
            get
            {
                return _CurrentChartLoadParameters;
            }
            set
            {
                _CurrentChartLoadParameters = value;
                StateHasChanged();
            }
        }
        public event Action? OnChanged;
        private void StateHasChanged()
        {
            OnChanged?.Invoke();
        }
    }
}
