/*
 * Stores which of the listed app processes is active, as a plain get/set property with no change
 * notification; it starts as None, the enum's first member.
 */
using LiveServiceReference;
using GarneLix.Shared.Classes;

namespace GarneLix.Shared.Services
{
    public class CurrentProcessManager
    {
        private CurrentProcessEnum _CurrentProcess;
        public CurrentProcessEnum CurrentProcess
        {
            get
            {
                return _CurrentProcess;
            }
            set
            {
                _CurrentProcess = value;
            }
        }

        public enum CurrentProcessEnum
        {
            None,
            BusStopsProcessing,
            RoutePlanProcessing,
            LiveProcessing,
            RouteSchemeProcessing
        }
    }
}
