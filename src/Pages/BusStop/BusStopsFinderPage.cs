/*
 * Builds, in code rather than markup, a Blazor page that lists bus stops in a paged Syncfusion
 * grid with a search box, and drives a Google map alongside it. On initialization the page waits
 * briefly and re-renders, then loads the stop list in a thread-pool work item; until that list
 * arrives only the header is drawn, because the grid renders only once the loaded flag is set.
 * When the bus-stop process is not already current, the background work switches the main view to
 * the map page, clears the map, plots all stops and zooms in. Selecting a row shows that stop on
 * the map and toggles the sidebar for the device type, and typing in the search box runs the
 * grid's own search.
 */
using GarneLix.Shared.Classes;
using GarneLix.Shared.Services;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Syncfusion.Blazor.Inputs;
using Syncfusion.Blazor.Grids;
using Syncfusion.Blazor.Navigations;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.DependencyInjection;
using System.ServiceModel;
using GarneLix.Shared;
using GarneLix.Shared.Classes;

namespace GarneLix.Pages.BusStop
{
    public class BusStopsFinderPage : ComponentBase
    {
        [Inject] private NavigationManager NavigationManager { get; set; }
        [Inject] private RoutePlanManagerService RoutePlanManager { get; set; }
        [Inject] private CurrentProcessManager CurrentProcess { get; set; }
        [Inject] private DeviceTypeService DeviceType { get; set; }
        /// <summary>
        /// Filled by the reference capture inside the grid branch of BuildRenderTree, so it stays
        /// null until the list has loaded and a render has happened.
        /// </summary>
        private SfGrid<LiveServiceReference.BusStopT> Grid;
        [Inject] private SpinnerManagerService SpinnerManager { get; set; }
        [Inject] private MainService MainManager { get; set; }
        [Inject] private SidebarManagerService SidebarManager { get; set; }
        [Inject] private LanguageManagerService LanguageManager { get; set; }
        [Inject] private MenuManagerService MenuManager { get; set; }
        private SfTextBox SearchInput;
        [Inject] private IJSRuntime js { get; set; }
        private string _HeaderText;
        /// <summary>
        /// Bound as the grid's DataSource and assigned from the background work item, not from the
        /// renderer thread.
        /// </summary>
        private List<LiveServiceReference.BusStopT> _BusStopTs;
        private List<LiveServiceReference.BusStopT> _FilteredBusStopTs;
        /// <summary>
        /// Gates whether the grid is rendered at all; it is set true on both the success and the
        /// failure path, so a failed load still shows a grid, with the list left as it was.
        /// </summary>
        private bool _IsLoaded;
        [Parameter] public MainLayout? GrandParent { get; set; }

        /// <summary>
        /// Sequence numbers are tied to each position in this method and must stay unique and
        /// unchanged between renders, because Blazor diffs frames by them.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "height: calc(100vh - 50px)");
            builder.OpenComponent<GarneLix.Components.HeaderOfChildMenu>(2);
            builder.AddAttribute(3, "Text", _HeaderText);
            builder.CloseComponent();
            if (_IsLoaded)
            {
                builder.OpenComponent<SfGrid<LiveServiceReference.BusStopT>>(4);
                builder.AddAttribute(5, "Height", "100%");
                builder.AddAttribute(6, "Width", "100%");
                builder.AddAttribute(7, "DataSource", _BusStopTs);
                builder.AddAttribute(8, "AllowPaging", true);
                builder.AddAttribute(9, "AllowSelection", true);
                builder.AddAttribute(10, "ChildContent", (RenderFragment)(gridContent =>
                {
                    gridContent.OpenComponent<GridPageSettings>(11);
                    // Twenty rows per page with four page-number buttons in the pager, so 45 stops
                    // give three pages: 20, 20 and 5 rows.
                    gridContent.AddAttribute(12, "PageSize", 20);
                    gridContent.AddAttribute(13, "PageCount", 4);
                    gridContent.CloseComponent();
                    gridContent.AddMarkupContent(14, "\r\n                ");

                    gridContent.OpenComponent<SfToolbar>(15);
                    gridContent.AddAttribute(16, "ChildContent", (RenderFragment)(toolbarContent =>
                    {
                        toolbarContent.OpenComponent<ToolbarItems>(17);
                        toolbarContent.AddAttribute(18, "ChildContent", (RenderFragment)(itemsContent =>
                        {
                            itemsContent.OpenComponent<ToolbarItem>(19);
                            itemsContent.AddAttribute(20, "Type", Syncfusion.Blazor.Navigations.ItemType.Input);
                            itemsContent.AddAttribute(21, "Align", Syncfusion.Blazor.Navigations.ItemAlign.Right);
                            itemsContent.AddAttribute(22, "Template", (RenderFragment)(itemTemplate =>
                            {
                                itemTemplate.OpenComponent<SfTextBox>(23);
                                itemTemplate.AddAttribute(24, "Placeholder", Language.GetText("Search", LanguageManager.CurrentLanguage));
                                // Raised for each change of the text, so every keystroke reaches
                                // OnInput and starts a new grid search.
                                itemTemplate.AddAttribute(25, "Input", EventCallback.Factory.Create<InputEventArgs>(this, OnInput));
                                itemTemplate.AddAttribute(26, "Width", "310px");
                                itemTemplate.AddComponentReferenceCapture(27, value => SearchInput = (SfTextBox)value);
                                itemTemplate.CloseComponent();
                                itemTemplate.AddMarkupContent(28, "\r\n                                <span class=\"e-search-icon e-icons\"></span>");
                            }));
                            itemsContent.CloseComponent();
                        }));
                        toolbarContent.CloseComponent();
                    }));
                    gridContent.CloseComponent();
                    gridContent.AddMarkupContent(29, "\r\n                ");

                    gridContent.OpenComponent<GridEvents<LiveServiceReference.BusStopT>>(30);
                    // Row selection is the only way a stop reaches the map from this page;
                    // deselection is wired to a handler with an empty body.
                    gridContent.AddAttribute(31, "RowSelected", EventCallback.Factory.Create<RowSelectEventArgs<LiveServiceReference.BusStopT>>(this, RowSelectHandler));
                    gridContent.AddAttribute(32, "RowDeselected", EventCallback.Factory.Create<RowDeselectEventArgs<LiveServiceReference.BusStopT>>(this, RowDeSelectHandler));
                    gridContent.CloseComponent();
                    gridContent.AddMarkupContent(33, "\r\n                ");

                    gridContent.OpenComponent<GridColumns>(34);
                    gridContent.AddAttribute(35, "ChildContent", (RenderFragment)(columnsContent =>
                    {
                        columnsContent.OpenComponent<GridColumn>(36);
                        // The only column, bound to the stop name; its header is hidden by the
                        // stylesheet added after the grid.
                        columnsContent.AddAttribute(37, "Field", "BusStopName");
                        columnsContent.AddAttribute(38, "Width", "100%");
                        columnsContent.CloseComponent();
                    }));
                    gridContent.CloseComponent();
                }));
                builder.AddComponentReferenceCapture(39, value => Grid = (SfGrid<LiveServiceReference.BusStopT>)value);
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.AddMarkupContent(40, "\r\n\r\n\r\n");
            builder.AddMarkupContent(41, "<style>\r\n    .e-grid .e-gridheader .e-columnheader {\r\n        display: none;\r\n        padding: 0;\r\n    }\r\n\r\n    .e-grid .e-rowcell {\r\n        border-style: none;\r\n        border-width: 0;\r\n        display: table-cell;\r\n        font-size: 14px;\r\n        line-height: 22px;\r\n        overflow: hidden;\r\n        padding-top: 2px;\r\n        padding-right: 2px;\r\n        padding-bottom: 2px;\r\n        padding-left: 2px;\r\n        vertical-align: middle;\r\n        white-space: nowrap;\r\n        width: auto;\r\n    }\r\n</style>");
        }

        /// <summary>
        /// Waits 100 ms and re-renders first so the page appears before StartProcess begins, and
        /// only then starts the load.
        /// </summary>
        protected override async void OnInitialized()
        {
            await Task.Delay(100);
            await InvokeAsync(StateHasChanged);

            base.OnInitialized();
            await StartProcess();
        }

        /// <summary>
        /// Sets the header text synchronously, queues the load on the thread pool and returns
        /// without waiting for it, so the returned Task completes before any data is present.
        /// </summary>
        private async Task StartProcess()
        {
            _HeaderText = Language.GetText("Bus stops", LanguageManager.CurrentLanguage);
            System.Threading.ThreadPool.QueueUserWorkItem(
                async o =>
                {
                    try
                    {
                        // The stop list is fetched in the current language, so the names match the
                        // header and the search placeholder.
                        _BusStopTs = General.GetBusStopTs(LanguageManager.CurrentLanguage);
                        _FilteredBusStopTs = _BusStopTs;
                        _IsLoaded = true;
                        // Re-renders now that _IsLoaded is true, which makes the grid appear
                        // before the map work starts.
                        await InvokeAsync(StateHasChanged);
                        // Process in background
                        if (CurrentProcess.CurrentProcess != CurrentProcessManager.CurrentProcessEnum.BusStopsProcessing)
                        {
                            // Runs only when the current process is not already bus-stop
                            // processing, so returning to this page within that process skips
                            // redrawing the map. The flag is set after the four map steps, so if
                            // one of them throws, the catch leaves it unset and the next visit
                            // tries again.
                            await InvokeAsync(() => MainManager.CurrentPage = MainService.Pages.MapPage);
                            await GoogleMapManager.ClearMap(js);
                            await GoogleMapManager.ShowAllBusStops(js, LanguageManager.CurrentLanguage);
                            // Zoom level 14 is applied after all stops are plotted.
                            await GoogleMapManager.Zoom(js, 14);
                            CurrentProcess.CurrentProcess = CurrentProcessManager.CurrentProcessEnum.BusStopsProcessing;
                        }

                        // Keeps the spinner visible for one more second after the work finishes
                        // before hiding it.
                        await Task.Delay(1000);
                        await InvokeAsync(SpinnerManager.Hide);
                    }
                    catch
                    {
                        // Swallows the error, hides the spinner and marks the page loaded so the
                        // grid is still drawn.
                        await InvokeAsync(SpinnerManager.Hide);
                        _IsLoaded = true;
                    }
                }
            );
        }

        /// <summary>
        /// Queues the work on the thread pool and returns at once; each step then runs in order:
        /// show the spinner, toggle the sidebar for the device type, show the selected stop on the
        /// map, make the selection call on the grid, and hide the spinner one second later.
        /// </summary>
        public async Task RowSelectHandler(Syncfusion.Blazor.Grids.RowSelectEventArgs<LiveServiceReference.BusStopT> args)
        {
            // Run the main process in a separate thread
            System.Threading.ThreadPool.QueueUserWorkItem(
                async o =>
                {
                    try
                    {
                        await InvokeAsync(SpinnerManager.Show);
                        await Task.Delay(100);
                        await InvokeAsync(() => SidebarManager.SidebarAutoToggly(DeviceType.CurrentDeviceType));
                        await InvokeAsync(() => GoogleMapManager.ShowSelectedBusStop(js, args.Data));
                        // Calls SelectRowAsync on the grid with index -1 and the toggle flag true,
                        // through the dispatcher like the other UI steps.
                        await InvokeAsync(async () => await Grid.SelectRowAsync(-1, true));
                        // Hide spinner
                        await Task.Delay(1000);
                        await InvokeAsync(SpinnerManager.Hide);
                    }
                    catch
                    {
                        // On any failure in the steps above, only the spinner is hidden; the error
                        // is not reported.
                        await InvokeAsync(SpinnerManager.Hide);
                    }
                }
            );
        }

        /// <summary>
        /// Receives the grid's RowDeselected event and leaves the page and map unchanged.
        /// </summary>
        public void RowDeSelectHandler(Syncfusion.Blazor.Grids.RowDeselectEventArgs<LiveServiceReference.BusStopT> args)
        {
        }

        public async Task OnInput(InputEventArgs args)
        {
            // Passes the current text to the grid's built-in search; before the grid exists the
            // null-conditional call makes this a no-op.
            Grid?.SearchAsync(args.Value);
        }
    }
}
