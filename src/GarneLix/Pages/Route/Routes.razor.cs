using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Grids;
using static LiveServiceReference.BusLocation;
using static LiveServiceReference.RouteT;
using LiveServiceReference;
namespace GarneLix.Pages.Route
{
  partial class Routes
  {
    int width = (int) Microsoft.Maui.Controls.Application.Current.MainPage.Width;
    int hight = (int)Microsoft.Maui.Controls.Application.Current.MainPage.Height;

    SfGrid<RouteT> RoutesGrid;

  }
}
