using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Grids;
using static LiveServiceReference.BusLocation;
using static LiveServiceReference.RouteStartEnd;
using LiveServiceReference;

namespace GarneLix.Pages.Maps.RoutesList
{
    partial class RoutesList
    {
        int width = (int) Microsoft.Maui.Controls.Application.Current.MainPage.Width;
        int hight = (int)Microsoft.Maui.Controls.Application.Current.MainPage.Height;

        SfGrid<RouteStartEnd> RoutesGrid;

    }
}
