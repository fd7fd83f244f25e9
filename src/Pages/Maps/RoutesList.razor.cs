/*
 * Blazor page code that lists routes in a Syncfusion grid and draws the chosen route and its live
 * buses on a Google map through JS interop. Initialization waits briefly, renders, sets the header
 * text, then loads routes on a thread-pool work item and switches the shared process state to live
 * processing. Selecting a row shows the spinner, toggles the sidebar for the device type, redraws
 * the map using the status filter set by the three ShowRoure methods, and hides the spinner again.
 */
using GarneLix.Shared;
using GarneLix.Shared.Classes;
using GarneLix.Shared.Services;
using LiveServiceReference;
using Microsoft.AspNetCore.Components;
using SharedClasses;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Grids;
using Syncfusion.Blazor.Navigations;
using Microsoft.JSInterop;

namespace GarneLix.Pages.Maps;

public partial class RoutesList
{
    [Inject] NavigationManager NavigationManager { get; set; }
    [Inject] RoutePlanManagerService RoutePlanManager { get; set; }
    [Inject] CurrentProcessManager CurrentProcess { get; set; }
    [Inject] DeviceTypeService DeviceType { get; set; }
    [Inject] SpinnerManagerService SpinnerManager { get; set; }
    [Inject] MainService MainManager { get; set; }
    [Inject] SidebarManagerService SidebarManager { get; set; }
    [Inject] LanguageManagerService LanguageManager { get; set; }
    [Inject] MenuManagerService MenuManager { get; set; }
    [Inject] IJSRuntime js { get; set; }

    private SfGrid<RouteT> Grid;

    private List<RouteT> _Routes;
    private string _HeaderText;

    private bool _IsLoaded;

    [Parameter] public MainLayout GrandParent { get; set; }

    /// <summary>
    /// Status filter passed to both map drawing calls: null by default or after ShowRoure0,
    /// otherwise 1 or 2.
    /// </summary>
    private int? _ShowRoutStatus { get; set; }

    protected override async Task OnInitializedAsync()
    {

        await Task.Delay(100);
        await InvokeAsync(StateHasChanged);
        await StartProcess();

    }

    private async Task StartProcess()
    {

        _HeaderText = Language.GetText("Live", LanguageManager.CurrentLanguage);

        ThreadPool.QueueUserWorkItem(async o =>
        {
            try
            {
                _Routes = General.GetRouteTs(LanguageManager.CurrentLanguage);
                _IsLoaded = true;
                await InvokeAsync(StateHasChanged);

                // The map is cleared and zoomed only when the shared process state is not already
                // LiveProcessing, so returning to the page while live leaves the map as it is.
                if (CurrentProcess.CurrentProcess != CurrentProcessManager.CurrentProcessEnum.LiveProcessing)
                {
                    await InvokeAsync(() => MainManager.CurrentPage = MainService.Pages.MapPage);
                    await GoogleMapManager.ClearMap(js!);
                    await GoogleMapManager.Zoom(js!, 14);

                    CurrentProcess.CurrentProcess = CurrentProcessManager.CurrentProcessEnum.LiveProcessing;
                }

                await InvokeAsync(SpinnerManager.Hide);
            }
            catch
            {
                // Even when loading throws, the spinner is hidden and _IsLoaded becomes true, so
                // the flag ends up true whichever way the load finishes.
                await InvokeAsync(SpinnerManager.Hide);
                _IsLoaded = true;
            }
        });
    }

    public async void RowSelectHandler(RowSelectEventArgs<RouteT> args)
    {
        ThreadPool.QueueUserWorkItem(async o =>
        {
            try
            {
                await InvokeAsync(SpinnerManager.Show);
                await Task.Delay(100);
                await InvokeAsync(() =>
                {
                    SidebarManager.SidebarAutoToggly(DeviceType.CurrentDeviceType);
                });
                // ShowRoute runs through InvokeAsync so its grid and map calls happen on the
                // component's dispatcher rather than the thread-pool thread.
                await InvokeAsync(async () => await ShowRoute(args.Data));
                await InvokeAsync(SpinnerManager.Hide);
            }
            catch
            {
                await InvokeAsync(SpinnerManager.Hide);
            }
        });
    }

    private void ShowRoure0() => _ShowRoutStatus = null;
    private void ShowRoure1() => _ShowRoutStatus = 1;
    private void ShowRoure2() => _ShowRoutStatus = 2;

    private async Task ShowRoute(RouteT routeT)
    {
        try
        {
            // The three map calls are started in order but not awaited, so drawing may still be
            // running when the spinner is hidden after ShowRoute returns.
            _ = GoogleMapManager.ClearMap(js!);
            _ = GoogleMapManager.ShowRoute(js!, routeT, _ShowRoutStatus);
            _ = GoogleMapManager.ShowBusesLive(js!, routeT, _ShowRoutStatus);

            await InvokeAsync(() => { _ = Grid.SelectRowAsync(-1, true); });

        }
        catch
        {

        }
    }
}
