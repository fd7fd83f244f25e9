/*
 * Keeps the Index component's displayed page in step with MainService. When initialized, the
 * component subscribes to MainService.StateChanged. Each raised event copies CurrentPage into
 * _Pages and requests a re-render, and Dispose removes the handler again.
 */
using GarneLix.Pages.Route;
using GarneLix.Pages.Maps;
using GarneLix.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using GarneLix.Data;
using Microsoft.AspNetCore.Components.Rendering;
using System.Timers;

namespace GarneLix.Pages;

public partial class Index
{
    [Inject] private MainService MainService { get; set; } = default!;
    [Inject] private RoutePlanManagerService RoutePlanManager { get; set; } = default!;
    [Inject] private CurrentProcessManager CurrentProcess { get; set; } = default!;
    [Inject] private DeviceTypeService DeviceType { get; set; } = default!;
    [Inject] private SpinnerManagerService SpinnerManager { get; set; } = default!;
    [Inject] private NavigationManager NavigationManager { get; set; } = default!;
    [Inject] private MainService MainManager { get; set; } = default!;
    [Inject] private SidebarManagerService SidebarManager { get; set; } = default!;
    [Inject] private LanguageManagerService LanguageManager { get; set; } = default!;
    [Inject] private MenuManagerService MenuManager { get; set; } = default!;
    [Inject] private IJSRuntime js { get; set; } = default!;

    private string iconClass = "oi collapse-left";

    /// <summary>
    /// Holds the page last read from MainService; within this class it changes only in ChangePage.
    /// </summary>
    private MainService.Pages _Pages { get; set; }

    private MapPage? _MapPage { get; set; }
    private RouteChartsContainer? _RouteChartsContainer { get; set; }

    protected override void OnInitialized()
    {

        // The service now holds a reference to this instance through the handler. Without the
        // matching removal in Dispose, it would keep invoking ChangePage after the component is
        // gone.
        MainService.StateChanged += ChangePage;
    }

    private void ChangePage()
    {
        // Change page
        _Pages = MainService.CurrentPage;

        StateHasChanged();
    }

    public void Dispose()
    {
        MainService.StateChanged -= ChangePage;
    }
}
