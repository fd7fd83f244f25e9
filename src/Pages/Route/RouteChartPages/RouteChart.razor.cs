/*
 * Builds the chart data on a thread-pool thread, because its constructor makes a blocking service
 * call.
 */
using static LiveServiceReference.RouteTimes;
using static LiveServiceReference.Timetable;
using Timetable = LiveServiceReference.Timetable;
using LiveServiceReference;

namespace GarneLix.Pages.Route.RouteChartPages
{
    partial class RouteChart
    {
        RouteChartData DataSource;

        protected override async Task OnInitializedAsync()
        {
            DataSource = await Task.Run(() => new RouteChartData());
        }
    }
}
