/*
 * Loads the stops of one route direction, picked by the "route" and "status" query values, from
 * the live service and sorts them for the grid. The fetch reruns every time the parameters are
 * set, and a failed call shows the error dialog instead.
 */
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Grids;
using static LiveServiceReference.BusLocation;
using static LiveServiceReference.BusStop;
using static LiveServiceReference.Route;
using LiveServiceReference;

namespace GarneLix.Pages.BusStop.BusStopsFinderPages
{
    partial class BusStopsFinder
    {
        int width = (int) Microsoft.Maui.Controls.Application.Current.MainPage.Width;
        int hight = (int)Microsoft.Maui.Controls.Application.Current.MainPage.Height;

        SfGrid<RouteBusStopsT> BusStopsGrid;

        [Microsoft.AspNetCore.Components.SupplyParameterFromQuery(Name = "route")] public string RouteId { get; set; }
        [Microsoft.AspNetCore.Components.SupplyParameterFromQuery(Name = "status")] public int? Status { get; set; }

        List<RouteBusStopsT> Route_Bus_Stops;
        bool dialogVisible;

        protected override async Task OnParametersSetAsync()
        {
            try
            {
                // Stops are sorted by direction status, then by order on the route, so each
                // direction's stops group together in travel order; (status 1, order 2) comes
                // after (status 0, order 5).
                Route_Bus_Stops = (await Service.GetRouteBusStopsTsAsync(new GetRouteBusStopsTsRequest { routeIdGeoGps = RouteId, busStopStatusOnRoute = Status, language = GarneLix.Utills.BusAppData.Lang_GetValue }))
                    .GetRouteBusStopsTsResult.OrderBy(t => t.BusStopStatusOnRoute).ThenBy(t => t.BusStopOrderOnRoute).ToList();
            }
            catch
            {
                // Any failure leaves Route_Bus_Stops as it was (null on first load) and only shows
                // the dialog.
                dialogVisible = true;
            }
        }

        /// <summary>
        /// Forcing a full load of the same address reruns the fetch.
        /// </summary>
        void RefreshPage() => NavigationManager.NavigateTo(NavigationManager.Uri, true);

    }
}
