/*
 * Hosts route charts in a splitter and switches them whenever the shared route chart service
 * reports a change. On each change, ChangePage copies the service's current parameters, and Show
 * turns them into one parameter set or two. The render then shows either one full-width RouteChart
 * or two half-width ones, one per direction. The subscription made in OnInitialized is removed in
 * Dispose.
 */
using System;
using GarneLix.Shared.Services;
using static GarneLix.Shared.Services.RouteChartService;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Syncfusion.Blazor.Layouts;

#nullable disable
namespace GarneLix.Pages.Route;


public class RouteChartsContainer : ComponentBase, IDisposable
{
    /// <summary>
    /// Source of the current chart parameters and of the OnChanged event that drives every update
    /// here.
    /// </summary>
    [Inject] private GarneLix.Shared.Services.RouteChartService RouteChartService { get; set; }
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

    /// <summary>
    /// Stays null until the first OnChanged, so nothing but the style block renders before that.
    /// </summary>
    ChartLoadParameters _ChartLoadParameters { get; set; }
    ChartLoadParameters _SingleChartLoadParameters { get; set; }
    /// <summary>
    /// Built fresh on each change; handing new objects to the child charts makes them reload.
    /// </summary>
    ChartLoadParameters _FirstDirectionChartLoadParameters { get; set; }
    ChartLoadParameters _SecondDirectionChartLoadParameters { get; set; }

    /// <summary>
    /// The single and dual branches use separate sequence ranges (0–14 and 15–38), so switching
    /// modes swaps the whole subtree.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (_ChartLoadParameters != null)
        {
            // In single mode the incoming parameters go to one chart unchanged, keeping whatever
            // stop status they carry.
            if (_ChartLoadParameters.IsSingleChartmode)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "style", "height: calc(100vh - 0.2rem);");
                builder.OpenComponent<SfSplitter>(2);
                builder.AddComponentParameter(3, "Width", "100%");
                builder.AddComponentParameter(4, "Height", "100%");
                builder.AddAttribute(5, "ChildContent", (RenderFragment)(splitterBuilder =>
                {
                    splitterBuilder.OpenComponent<SplitterPanes>(6);
                    splitterBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(panesBuilder =>
                    {
                        panesBuilder.OpenComponent<SplitterPane>(8);
                        // Size and Min both at 100% keep the lone pane at full width.
                        panesBuilder.AddComponentParameter(9, "Size", "100%");
                        panesBuilder.AddComponentParameter(10, "Min", "100%");
                        panesBuilder.AddAttribute(11, "ContentTemplate", (RenderFragment)(paneBuilder =>
                        {
                            paneBuilder.OpenElement(12, "div");
                            paneBuilder.OpenComponent<RouteChart>(13);
                            paneBuilder.AddComponentParameter(14, "CurrentChartLoadParameters", _SingleChartLoadParameters);
                            paneBuilder.CloseComponent();
                            paneBuilder.CloseElement();
                        }));
                        panesBuilder.CloseComponent();
                    }));
                    splitterBuilder.CloseComponent();
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }
            // The opposite test of the branch above, so exactly one branch renders for non-null
            // parameters.
            if (!_ChartLoadParameters.IsSingleChartmode)
            {
                builder.OpenElement(15, "div");
                builder.AddAttribute(16, "style", "height: calc(100vh - 0.2rem);");
                builder.OpenComponent<SfSplitter>(17);
                builder.AddComponentParameter(18, "Width", "100%");
                builder.AddComponentParameter(19, "Height", "100%");
                // A 2-pixel separator, which the embedded style colours red.
                builder.AddComponentParameter(20, "SeparatorSize", 2d);
                builder.AddAttribute(21, "ChildContent", (RenderFragment)(splitterBuilder =>
                {
                    splitterBuilder.OpenComponent<SplitterPanes>(22);
                    splitterBuilder.AddAttribute(23, "ChildContent", (RenderFragment)(panesBuilder =>
                    {
                        panesBuilder.OpenComponent<SplitterPane>(24);
                        // The panes start at an even split, and neither can be dragged below 5% of
                        // the width.
                        panesBuilder.AddComponentParameter(25, "Size", "50%");
                        panesBuilder.AddComponentParameter(26, "Min", "5%");
                        panesBuilder.AddAttribute(27, "ContentTemplate", (RenderFragment)(paneBuilder =>
                        {
                            paneBuilder.OpenElement(28, "div");
                            paneBuilder.OpenComponent<RouteChart>(29);
                            paneBuilder.AddComponentParameter(30, "CurrentChartLoadParameters", _FirstDirectionChartLoadParameters);
                            paneBuilder.CloseComponent();
                            paneBuilder.CloseElement();
                        }));
                        panesBuilder.CloseComponent();
                        panesBuilder.AddMarkupContent(31, "\r\n                    ");
                        panesBuilder.OpenComponent<SplitterPane>(32);
                        panesBuilder.AddComponentParameter(33, "Size", "50%");
                        panesBuilder.AddComponentParameter(34, "Min", "5%");
                        panesBuilder.AddAttribute(35, "ContentTemplate", (RenderFragment)(paneBuilder =>
                        {
                            paneBuilder.OpenElement(36, "div");
                            paneBuilder.OpenComponent<RouteChart>(37);
                            paneBuilder.AddComponentParameter(38, "CurrentChartLoadParameters", _SecondDirectionChartLoadParameters);
                            paneBuilder.CloseComponent();
                            paneBuilder.CloseElement();
                        }));
                        panesBuilder.CloseComponent();
                    }));
                    splitterBuilder.CloseComponent();
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }
        }
        builder.AddMarkupContent(39, "<style>\r\n\r\n    .e-splitter.e-splitter-horizontal .e-pane.e-pane-horizontal, .e-splitter.e-splitter-vertical .e-pane.e-pane-horizontal {\r\n        overflow: hidden;\r\n    }\r\n\r\n    .e-splitter .e-split-bar.e-split-bar-horizontal {\r\n        background: red;\r\n        border-left: none;\r\n        border-right: none;\r\n    }\r\n    \r\n    .main > div {\r\n        padding-left: 0 !important;\r\n        padding-right: 0 !important;\r\n        padding-top: 0 !important;\r\n        padding-bottom: 0 !important;\r\n    }\r\n\r\n</style>");
    }

    /// <summary>
    /// Subscribes before any change arrives, so the first OnChanged fills the parameters; until
    /// then the render outputs only styles.
    /// </summary>
    protected override void OnInitialized()
    {
        RouteChartService.OnChanged += ChangePage;
       
        StateHasChanged();
    }
    /// <summary>
    /// Runs as the service's event handler. It reads the latest parameters, derives the per-chart
    /// ones, then requests a re-render.
    /// </summary>
    void ChangePage()
    {

        _ChartLoadParameters = RouteChartService.CurrentChartLoadParameters;

        Show();
      
        StateHasChanged();

    }

    /// <summary>
    /// Does nothing while the parameters are null, leaving the earlier derived parameters in place.
    /// </summary>
    void Show()
    {
        if (_ChartLoadParameters != null)
        {
            if (_ChartLoadParameters.IsSingleChartmode)
            {
                _SingleChartLoadParameters = _ChartLoadParameters;
            }
            else
            {
                // Status 1 selects the first direction's stops and schedule in the left pane; the
                // route is shared with the source parameters.
                _FirstDirectionChartLoadParameters = new ChartLoadParameters()
                {
                    RouteT = _ChartLoadParameters.RouteT,
                    BusStopStatusOnRoute = 1,
                    IsSingleChartmode = _ChartLoadParameters.IsSingleChartmode,
                };


                // Status 2 selects the opposite direction for the right pane; everything else
                // matches the first pane's parameters.
                _SecondDirectionChartLoadParameters = new ChartLoadParameters()
                {
                    RouteT = _ChartLoadParameters.RouteT,
                    BusStopStatusOnRoute = 2,
                    IsSingleChartmode = _ChartLoadParameters.IsSingleChartmode,
                };
            }

        }


    }
    
    /// <summary>
    /// Unsubscribing stops the service from keeping a reference to this disposed component and
    /// calling ChangePage on it.
    /// </summary>
    public void Dispose()
    {
        RouteChartService.OnChanged -= ChangePage;
    }



}
