using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Grids;
using static LiveServiceReference.BusLocation;
using static LiveServiceReference.BusStop;
using static LiveServiceReference.Route;
using LiveServiceReference;

namespace GarneLix.Pages.BusStop.BusStopsFinderPage
{
    partial class BusStopsFinder
    {
        int width = (int) Microsoft.Maui.Controls.Application.Current.MainPage.Width;
        int hight = (int)Microsoft.Maui.Controls.Application.Current.MainPage.Height;

        SfGrid<RouteBusStopsT> BusStopsGrid;

    }
}
