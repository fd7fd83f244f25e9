using static LiveServiceReference.RouteTimes;
using static LiveServiceReference.Timetable;
using Timetable = LiveServiceReference.Timetable;
using LiveServiceReference;

namespace GarneLix.Pages.Route.RouteChart
{
    partial class RouteChart
    {
        RouteChartData DataSource = new RouteChartData();
    }
}
