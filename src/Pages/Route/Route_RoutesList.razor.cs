/*
 * Code-behind for a Blazor page that lists routes in a Syncfusion grid and opens the selected
 * route as a single chart. Initialization re-renders once, then loads the route list on a
 * thread-pool thread, sets _IsLoaded and hides the spinner. If the app is not already in route
 * scheme processing, that load also clears the map and switches the page to the chart container.
 * Selecting a row shows the spinner, toggles the sidebar for the device type and hands the route
 * to RouteChartService with the chosen bus-stop status. It then clears the grid selection.
 */
using Microsoft.AspNetCore.Components;
using GarneLix.Components;
using LiveServiceReference;
using Syncfusion.Blazor.Grids;
using System.Collections.Generic;
using GarneLix.Shared.Services;
using GarneLix.Shared.Classes;
using Syncfusion.Blazor.Buttons;

namespace GarneLix.Pages.Route
{
    public partial class Route_RoutesList
    {
        [Inject] RouteChartService RouteChartService { get; set; }
        [Inject] MainService MainService { get; set; }
        [Inject] RoutePlanManagerService RoutePlanManager { get; set; }
        [Inject] CurrentProcessManager CurrentProcess { get; set; }
        [Inject] DeviceTypeService DeviceType { get; set; }
        [Inject] SpinnerManagerService SpinnerManager { get; set; }
        [Inject] NavigationManager NavigationManager { get; set; }
        [Inject] MainService MainManager { get; set; }
        [Inject] SidebarManagerService SidebarManager { get; set; }
        [Inject] LanguageManagerService LanguageManager { get; set; }
        [Inject] MenuManagerService MenuManager { get; set; }
        [Inject] Microsoft.JSInterop.IJSRuntime js { get; set; }

        [Parameter] public GarneLix.Shared.MainLayout GrandParent { get; set; }
        SfGrid<RouteT> Grid = null;
        List<RouteT> _Routes;
        string _HeaderText=null;
        /// <summary>
        /// Null means no status was picked; ShowRoute then uses 1, so null and 1 give the same
        /// chart parameters.
        /// </summary>
        int? _ShowRoutStatus { get; set; } = null;
        bool _IsLoaded = false;

        protected override async Task OnInitializedAsync()
        {
        
            // The short delay and re-render let the page draw before the route load is queued.
            await Task.Delay(100);
            await InvokeAsync(StateHasChanged);

            await StartProcess();
        }

        private async Task StartProcess()
        {
            _HeaderText = GarneLix.Shared.Classes.Language.GetText("Routes", LanguageManager.CurrentLanguage);

            // The queued work runs off the renderer's context, so state changes and service calls
            // go back through InvokeAsync, and OnInitializedAsync returns without waiting for the
            // load.
            ThreadPool.QueueUserWorkItem(async o =>
            {
                try
                {
                    _Routes = General.GetRouteTs(LanguageManager.CurrentLanguage);
                    _IsLoaded = true;
                    await InvokeAsync(StateHasChanged);

                    // Clearing the map and switching pages only happens on entering route scheme
                    // processing; later loads while it is active skip both.
                    if (CurrentProcess.CurrentProcess != GarneLix.Shared.Services.CurrentProcessManager.CurrentProcessEnum.RouteSchemeProcessing)
                    {
                        await GoogleMapManager.ClearMap(js);
                        await InvokeAsync(() => MainManager.CurrentPage = MainService.Pages.RouteChartsContainerPage);
                        
                        CurrentProcess.CurrentProcess = CurrentProcessManager.CurrentProcessEnum.RouteSchemeProcessing;
                    }

                    await InvokeAsync(SpinnerManager.Hide);
                }
                catch
                {
                    // On failure the spinner is still hidden and _IsLoaded is set, leaving _Routes
                    // as it was, null on a first load.
                    await InvokeAsync(SpinnerManager.Hide);
                    _IsLoaded = true;
                }
            });
        }

        /// <summary>
        /// Returns as soon as the work is queued; the spinner stays shown until later code hides
        /// it.
        /// </summary>
        public async void RowSelectHandler(RowSelectEventArgs<RouteT> args)
        {
            ThreadPool.QueueUserWorkItem(async o =>
            {
                try
                {
                    await InvokeAsync(SpinnerManager.Show);
                    await Task.Delay(100);
                    await InvokeAsync(() => SidebarManager.SidebarAutoToggly(DeviceType.CurrentDeviceType));
                    await InvokeAsync(async () => await ShowRoute(args.Data));
                }
                catch
                {
                    await InvokeAsync(SpinnerManager.Hide);
                }
            });
        }

        void ShowRoure0() => _ShowRoutStatus = null;
        void ShowRoure1() => _ShowRoutStatus = 1;
        void ShowRoure2() => _ShowRoutStatus = 2;
        private async Task ShowRoute(RouteT routeT)
        {
            try
            {
                // Each selection replaces the whole parameter object; with _ShowRoutStatus of 2,
                // BusStopStatusOnRoute is 2, with null it is 1.
                RouteChartService.CurrentChartLoadParameters = new RouteChartService.ChartLoadParameters
                {
                    RouteT = routeT,
                    BusStopStatusOnRoute = (_ShowRoutStatus ?? 1),
                    IsSingleChartmode = true
                };

                // Index -1 clears the grid's current selection once the parameters are set.
                await Grid.SelectRowAsync(-1, true);
            }
            catch { }
        }
    }
}
