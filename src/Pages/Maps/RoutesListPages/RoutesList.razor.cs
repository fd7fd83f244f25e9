/*
 * Fetches every route with its start–end pairs once at startup and flattens those pairs into the
 * grid's list. A click on a start stop becomes navigation to the stop finder for that route and
 * direction. The loading dialog closes after the attempt, whether or not it failed.
 */
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Grids;
using static LiveServiceReference.BusLocation;
using static LiveServiceReference.RouteStartEnd;
using LiveServiceReference;

namespace GarneLix.Pages.Maps.RoutesListPages
{
    partial class RoutesList
    {
        int width = (int) Microsoft.Maui.Controls.Application.Current.MainPage.Width;
        int hight = (int)Microsoft.Maui.Controls.Application.Current.MainPage.Height;

        SfGrid<RouteStartEnd> RoutesGrid;

        List<LiveServiceReference.Route> _Routes = new();
        List<RouteStartEnd> Routes;
        bool dialogVisible;
        bool loadingDialogVisible = true;

        protected override async Task OnInitializedAsync()
        {
            try
            {
                _Routes = (await Service.GetRoutesAsync(new GetRoutesRequest { loadRouteStartEnds = true, language = GarneLix.Utills.BusAppData.Lang_GetValue })).GetRoutesResult;
                // A route whose RouteStartEnds is null throws here and falls into the catch.
                Routes = _Routes.SelectMany(r => r.RouteStartEnds).ToList();
            }
            catch
            {
                dialogVisible = true;
            }
            loadingDialogVisible = false;
        }

        /// <summary>The stops of the route direction that starts at the stop</summary>
        void Change_Route(string startId)
        {
            // If no route starts at startId, route is null and the address becomes
            // "stop-finder?route=&status=".
            var route = _Routes.FirstOrDefault(r => r.RouteStartEnds.Any(t => t.Start.id == startId));
            var status = route?.RouteStartEnds.First(t => t.Start.id == startId).Start.status;
            NavigationManager.NavigateTo($"stop-finder?route={route?.RouteId}&status={status}");
        }

        /// <summary>
        /// Every argument is ignored; the chart page loads its own data.
        /// </summary>
        void Show_Bus_Arrival_Time(string startId, string endId, int? startStatus, int? endStatus) => NavigationManager.NavigateTo("route-chart");

        /// <summary>
        /// endId is ignored, because the start stop alone decides the route and direction.
        /// </summary>
        void ShowRoute_start(string startId, string endId = null) => Change_Route(startId);

    }
}
