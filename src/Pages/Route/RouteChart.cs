/*
 * Shows one direction of a route as two side-by-side columns: a virtualized grid of the route's
 * stops on the left, and a schedule table built from rows of strings on the right. Each time the
 * parameter is set, OnParametersSetAsync clears both views and starts GetRouteBusStops and
 * GetSchedule without waiting for them. Each one fills its field on a thread-pool thread, then
 * goes back through InvokeAsync to set a flag and re-render. The stop list comes either from the
 * stops already attached to the route or from the live service.
 */
using System.Collections.Generic;
using System.Linq;
using Syncfusion.Blazor.Grids;
using System.Threading.Tasks;
using System;
using System.Collections.Concurrent;
using System.Threading;
using LiveServiceReference;
using GarneLix.Shared.Services;
using static GarneLix.Shared.Services.RouteChartService;
using static GarneLix.Shared.Services.DeviceTypeService;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;


#nullable disable
namespace GarneLix.Pages.Route;

public class RouteChart : ComponentBase
{
    #region ServicesInjects
    [Inject] private RoutePlanManagerService RoutePlanManager { get; set; }
    [Inject] private CurrentProcessManager CurrentProcess { get; set; }
    [Inject] private DeviceTypeService DeviceType { get; set; }
    [Inject] private SpinnerManagerService SpinnerManager { get; set; }
    [Inject] private NavigationManager NavigationManager { get; set; }
    [Inject] private MainService MainManager { get; set; }
    [Inject] private SidebarManagerService SidebarManager { get; set; }
    [Inject] private LanguageManagerService LanguageManager { get; set; }
    [Inject] private MenuManagerService MenuManager { get; set; }
    [Inject] private IJSRuntime js { get; set; }
    #endregion

    #nullable enable
    /// <summary>
    /// Carries the route and the stop status used to filter or request stops; the container passes
    /// 1 or 2 here in two-direction mode.
    /// </summary>
    [Parameter] public ChartLoadParameters? CurrentChartLoadParameters { get; set; } = null;
    /// <summary>
    /// Schedule grid as a list of rows, each a list of cell strings; GetSchedule replaces the whole
    /// list rather than changing it in place.
    /// </summary>
    List<List<string>> rows = new List<List<string>>();

    /// <summary>
    /// Stops sorted by BusStopOrderOnRoute; the grid binds to this list, and _RouteName is built
    /// from its first and last entries.
    /// </summary>
    private List<RouteBusStopsT> _RouteBusStops { get; set; } = new List<RouteBusStopsT>();
    private string _RouteName { get; set; }
#nullable disable
   
    /// <summary>
    /// Both flags start false and are reset on every parameter set, so stale content is hidden
    /// until fresh data arrives.
    /// </summary>
    bool _IsShowRouteBusStopsGrid = false;
    bool _IsShowSchedule = false;

    /// <summary>
    /// Sequence numbers are fixed per source position so Blazor can diff renders; a new element
    /// needs its own unused number rather than a shifted one.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "row");
        builder.AddAttribute(2, "style", "Height: calc(100vh - 2rem); Width:100%;");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "column");
        builder.AddAttribute(5, "style", "min-width: 377px; width: 377px; max-width: 377px; height: calc(100vh - 0.2rem); overflow: auto");
        // The left column stays empty until the stop list has loaded and the flag is set.
        if (_IsShowRouteBusStopsGrid)
        {
            builder.OpenComponent<SfGrid<RouteBusStopsT>>(6);
            builder.AddComponentParameter(7, "DataSource", _RouteBusStops);
            builder.AddComponentParameter(8, "EnableHover", true);
            builder.AddComponentParameter(9, "Width", "360px");
            builder.AddComponentParameter(10, "Height", "100vh");
            builder.AddComponentParameter(11, "EnableVirtualization", true);
            // The route label sits above the columns inside the grid's child content, so it
            // renders as part of the grid.
            builder.AddAttribute(12, "ChildContent", (RenderFragment)(gridBuilder =>
            {
                gridBuilder.OpenElement(13, "label");
                gridBuilder.AddContent(14, _RouteName);
                gridBuilder.CloseElement();
                gridBuilder.AddMarkupContent(15, "\r\n                    ");
                gridBuilder.OpenComponent<GridColumns>(16);
                gridBuilder.AddAttribute(17, "ChildContent", (RenderFragment)(columnsBuilder =>
                {
                    columnsBuilder.OpenComponent<GridColumn>(18);
                    columnsBuilder.AddComponentParameter(19, "Field", "BusStopRoutes");
                    columnsBuilder.AddComponentParameter(20, "HeaderText", "მარშრუტი");
                    columnsBuilder.AddComponentParameter(21, "Width", "110px");
                    columnsBuilder.AddComponentParameter(22, "TextAlign", TextAlign.Right);
                    // Each cell draws one circle per route serving this stop, in one table row; a
                    // null or non-stop context gives an empty row.
                    columnsBuilder.AddAttribute(23, "Template", (RenderFragment<object>)(context => cellBuilder =>
                    {
                        RouteBusStopsT busStop = context as RouteBusStopsT;
                        cellBuilder.OpenElement(24, "table");
                        cellBuilder.OpenElement(25, "tr");
                        if (busStop != null)
                        {
                            // count is read once before the loop, so this reads BusStopRoutes
                            // directly and needs it to be non-null.
                            for (int count = busStop.BusStopRoutes.Count, i = 0; i < count; i++)
                            {
                                cellBuilder.OpenElement(26, "td");
                                cellBuilder.AddAttribute(27, "class", "route-number-circle_1");
                                cellBuilder.AddContent(28, busStop.BusStopRoutes[i].RouteName);
                                cellBuilder.CloseElement();
                            }
                        }
                        cellBuilder.CloseElement();
                        cellBuilder.CloseElement();
                    }));
                    columnsBuilder.CloseComponent();
                    columnsBuilder.AddMarkupContent(29, "\r\n                        ");
                    columnsBuilder.OpenComponent<GridColumn>(30);
                    columnsBuilder.AddComponentParameter(31, "Width", "45px");
                    // A column with no field: every row shows the same down-arrow image, which
                    // links the stops visually from top to bottom.
                    columnsBuilder.AddAttribute(32, "Template", (RenderFragment<object>)(context => cellBuilder =>
                    {
                        cellBuilder.AddMarkupContent(33, "<div><img src=\"../images/Down.png\" alt=\"image\" style=\"width: 100%; height: 100%; object-fit: fill; object-position: center;\"></div>");
                    }));
                    columnsBuilder.CloseComponent();
                    columnsBuilder.AddMarkupContent(34, "\r\n                        ");
                    // The header text is never seen, because the embedded style hides every grid
                    // column header.
                    columnsBuilder.OpenComponent<GridColumn>(35);
                    columnsBuilder.AddComponentParameter(36, "Field", "BusStopName");
                    columnsBuilder.AddComponentParameter(37, "Width", "200");
                    columnsBuilder.AddComponentParameter(38, "HeaderText", "მარშრუტი");
                    columnsBuilder.AddComponentParameter(39, "TextAlign", TextAlign.Left);
                    columnsBuilder.CloseComponent();
                }));
                gridBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
        builder.CloseElement();
        builder.AddMarkupContent(40, "\r\n    ");
        builder.OpenElement(41, "div");
        builder.AddAttribute(42, "class", "column");
        builder.AddAttribute(43, "style", "Height: calc(100vh - 0.2rem); padding-left: 2px;");
        builder.OpenElement(44, "div");
        builder.AddAttribute(45, "style", "width: calc(100% - 380px); height: 100%; overflow: auto;");
        // The schedule table is drawn under the same flag as the stop grid, so rows shows whatever
        // it holds at the moment the stop list finishes loading.
        if (_IsShowRouteBusStopsGrid)
        {
            builder.OpenElement(46, "table");
            builder.AddAttribute(47, "class", "dinamic-table");
            builder.OpenElement(48, "tbody");
            foreach (List<string> row in rows)
            {
                builder.OpenElement(49, "tr");
                foreach (string cell in row)
                {
                    builder.OpenElement(50, "td");
                    builder.AddContent(51, cell);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(52, "\r\n\r\n\r\n\r\n\r\n\r\n");
        // The first cell of each schedule row is sticky with a white background, so the first
        // column stays visible during horizontal scrolling; even rows get a grey band.
        builder.AddMarkupContent(53, "<style>\r\n    .e-control .e-splitter .e-lib .e-splitter-horizontal {\r\n        display: contents;\r\n        left: 0px;\r\n        top: 0px;\r\n        right: 0px;\r\n        bottom: 0px;\r\n        flex: none;\r\n        flex-shrink: revert;\r\n    }\r\n\r\n   /* .control-section {\r\n        display: contents;\r\n        left: 0px;\r\n        top: 0px;\r\n        right: 0px;\r\n        bottom: 0ps;\r\n\r\n        margin-bottom: 5px;\r\n        margin-top: 5px;\r\n        margin-left: 5px;\r\n        margin-right: 5px;\r\n       \r\n    }*/\r\n\r\n    .e-grid .e-gridheader .e-columnheader {\r\n        display: none;\r\n        padding: 0;\r\n    }\r\n\r\n    .e-grid .e-rowcell {\r\n        border-style: none;\r\n        border-width: 0;\r\n        display: table-cell;\r\n        font-size: 14px;\r\n        line-height: 22px;\r\n        overflow: hidden;\r\n        padding-top: 2px;\r\n        padding-right: 2px;\r\n        padding-bottom: 2px;\r\n        padding-left: 2px;\r\n        vertical-align: middle;\r\n        white-space: nowrap;\r\n        width: auto;\r\n    }\r\n\r\n    .row {\r\n        --bs-gutter-x: 0;\r\n        --bs-gutter-y: 0;\r\n        display: flex;\r\n        flex-wrap: nowrap;\r\n        margin-top: calc(var(--bs-gutter-y) * -1);\r\n        margin-right: calc(var(--bs-gutter-x) * -.5);\r\n        margin-left: calc(var(--bs-gutter-x) * -.5);\r\n        justify-content: start;\r\n    }\r\n\r\n    .dinamic-table table {\r\n        border-collapse: collapse;\r\n    }\r\n\r\n    .dinamic-table th, td {\r\n        border: 1px solid black;\r\n        white-space: nowrap;\r\n    }\r\n\r\n    .dinamic-table th:first-child,\r\n    .dinamic-table td:first-child {\r\n        position: sticky;\r\n        left: 0;\r\n        background-color: white;\r\n    }\r\n\r\n    .dinamic-table tr:nth-child(even) td {\r\n        background-color: #f2f2f2;\r\n    }\r\n\r\n    .route-number-circle_1 {\r\n        width: 20px;\r\n        height: 20px;\r\n        display: flex;\r\n        align-items: center;\r\n        justify-content: center;\r\n        font-size: 10px;\r\n        border-radius: 50%;\r\n        background: #02CF10;\r\n        color: white;\r\n        margin-right: 0;\r\n        cursor: pointer;\r\n        float: left;\r\n    }\r\n   \r\n    label {\r\n        text-align: center;\r\n        display: flow;\r\n        background-color: lavender;\r\n        font-size:medium;\r\n        color: brown;\r\n    }\r\n</style>");
    }

    /// <summary>
    /// Calls StateHasChanged first so the emptied view renders at once; the two loaders run in the
    /// background and re-render when their data arrives.
    /// </summary>
    protected override Task OnParametersSetAsync()
    {
        _IsShowRouteBusStopsGrid = false;
        _IsShowSchedule = false;
        StateHasChanged();
     
        GetRouteBusStops();
        GetSchedule();

        return base.OnParametersSetAsync();
    }

    /// <summary>
    /// Both branches run their work on the thread pool and touch component state only through
    /// InvokeAsync. They finish by hiding the spinner, setting the grid flag and re-rendering.
    /// </summary>
    private async void GetRouteBusStops()
    {

        // A route with no attached stops is fetched from the live service; otherwise the attached
        // list is used and filtered locally by status.
        if (CurrentChartLoadParameters.RouteT.RouteBusStopsTs is null || CurrentChartLoadParameters.RouteT.RouteBusStopsTs.Count == 0)
        {
            ThreadPool.QueueUserWorkItem(async o =>
            {
                try
                {
                    // The status is passed to the service, so this branch does not filter the
                    // result again afterwards.
                    LiveServiceReference.GetRouteBusStopsIncludeBusStopRoutesResponse response =
                        await GarneLix.Data.LiveData.GetRouteBusStopsIncludeBusStopRoutesAsync(
                               CurrentChartLoadParameters.RouteT.RouteIdEvdeNix,
                               null,
                               CurrentChartLoadParameters.BusStopStatusOnRoute,
                               LanguageManager.CurrentLanguage);


                    _RouteBusStops = response.GetRouteBusStopsIncludeBusStopRoutesResult;
                    // Sorting by order on route makes First and Last the two ends of the route.
                    _RouteBusStops = _RouteBusStops.OrderBy(t => t.BusStopOrderOnRoute).ToList();
                    // With RouteName "12", first stop "A" and last stop "B", the label becomes "12
                    // (A -> B)".
                    _RouteName = CurrentChartLoadParameters.RouteT.RouteName + " ("
                                   + _RouteBusStops.First().BusStopName + " -> "
                                   + _RouteBusStops.Last().BusStopName + ")";


                    // InvokeAsync runs the flag change and StateHasChanged on the component's
                    // dispatcher, not on the pool thread.
                    await InvokeAsync(() =>
                    {
                        SpinnerManager.Hide();
                        _IsShowRouteBusStopsGrid = true;
                        StateHasChanged();
                    });
                }
                catch
                {
                    await InvokeAsync(SpinnerManager.Hide);
                }
            });
        }
        else
        {
            ThreadPool.QueueUserWorkItem(async o =>
            {
                _RouteBusStops = CurrentChartLoadParameters.RouteT.RouteBusStopsTs;


                // Keeps only the stops whose status matches the requested direction, then sorts by
                // order, as the fetched branch does.
                _RouteBusStops = _RouteBusStops.Where(t => t.BusStopStatusOnRoute == CurrentChartLoadParameters.BusStopStatusOnRoute).ToList();
                _RouteBusStops = _RouteBusStops.OrderBy(t => t.BusStopOrderOnRoute).ToList();


                _RouteName = CurrentChartLoadParameters.RouteT.RouteName + " ("
                            + _RouteBusStops.First().BusStopName + " -> "
                            + _RouteBusStops.Last().BusStopName + ")";


                await InvokeAsync(() =>
                {
                    SpinnerManager.Hide();
                    _IsShowRouteBusStopsGrid = true;

                    StateHasChanged();
                });
            });

        }



    }



    /// <summary>
    /// Loads the schedule table independently of the stop list; its data shows only once the stop
    /// grid flag is also set.
    /// </summary>
    private async void GetSchedule()
    {
        // On an iPhone device type no schedule is requested, so rows keeps its current contents.
        if (this.DeviceType.CurrentDeviceType == DeviceTypeEnum.iPhone)
        {
            return;
        }

        ThreadPool.QueueUserWorkItem(async o =>
        {
            // Value requires BusStopStatusOnRoute to be set, unlike the stop fetch, which passes
            // it through as nullable.
            LiveServiceReference.GetRouteScheduleByStatusResponse response =
                    await GarneLix.Data.LiveData.GetRouteScheduleByStatusAsync(
                        CurrentChartLoadParameters.RouteT.RouteIdEvdeNix,
                        CurrentChartLoadParameters.BusStopStatusOnRoute.Value,
                        LanguageManager.CurrentLanguage);

            // A null result becomes an empty list, so the render loop gets no rows instead of
            // failing.
            rows = response.GetRouteScheduleByStatusResult ?? new List<List<string>>();

            await InvokeAsync(() =>
            {
                _IsShowSchedule = true;


                StateHasChanged();
            });

        });
    }



}
