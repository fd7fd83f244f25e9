/*
 * Loads the route list from the service in the stored language when the page starts and shows an
 * error dialog if that call throws. Its handlers send the user to the stop finder for a route or
 * to the route chart, or reload the current page.
 */
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Grids;
using static LiveServiceReference.BusLocation;
using static LiveServiceReference.RouteT;
using LiveServiceReference;
namespace GarneLix.Pages.Route
{
  partial class RoutesPage
  {
    int width = (int) Microsoft.Maui.Controls.Application.Current.MainPage.Width;
    int hight = (int)Microsoft.Maui.Controls.Application.Current.MainPage.Height;

    SfGrid<RouteT> RoutesGrid;

    List<RouteT> Routes;
    bool dialogVisible;
    bool loadingDialogVisible = true;

    protected override async Task OnInitializedAsync()
    {
      try
      {
        Routes = (await Service.GetRouteTsAsync(new GetRouteTsRequest { language = GarneLix.Utills.BusAppData.Lang_GetValue })).GetRouteTsResult;
      }
      catch
      {
        dialogVisible = true;
      }
      // This runs after both the success and the failure path, so the loading dialog closes even
      // when the call throws.
      loadingDialogVisible = false;
    }

    void Change_Route(string routeId) => NavigationManager.NavigateTo($"stop-finder?route={routeId}");

    void Show_Bus_Arrival_Time(string routeId) => NavigationManager.NavigateTo("route-chart");

    void RefreshPage() => NavigationManager.NavigateTo(NavigationManager.Uri, true);

  }
}
