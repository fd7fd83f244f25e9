/*
 * Supplies the FreePage component with its services through property injection, from route
 * planning and page state to navigation, UI managers and JavaScript interop. No logic lives here.
 * Blazor sets each [Inject] property before the component's lifecycle methods run, and default!
 * only silences the nullable warning until then.
 */
using GarneLix.Data;
using GarneLix.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace GarneLix.Pages;

public partial class FreePage
{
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


}
