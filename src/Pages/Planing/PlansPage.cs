/*
 * Hosts the road planning screen: a header with translated text above a PlanningQueryPage that
 * receives this page as its parent. After first initialisation, StartProcess switches the main
 * view to the map on a thread-pool thread and prepares it for planning. It skips that setup when a
 * route planning process is already running and its plan is complete.
 */
using GarneLix.Components;
using GarneLix.Shared.Classes;
using GarneLix.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using static GarneLix.Shared.Services.MainService;

namespace GarneLix.Pages.Planing
{
    public class PlansPage : ComponentBase
    {
        [Parameter] public Shared.MainLayout GrandParent { get; set; } = null!;

        [Inject] private RoutePlanManagerService RoutePlanManager { get; set; } = null!;
        [Inject] private CurrentProcessManager CurrentProcess { get; set; } = null!;
        [Inject] private DeviceTypeService DeviceType { get; set; } = null!;
        [Inject] private SpinnerManagerService SpinnerManager { get; set; } = null!;
        [Inject] private NavigationManager NavigationManager { get; set; } = null!;
        [Inject] private MainService MainManager { get; set; } = null!;
        [Inject] private SidebarManagerService SidebarManager { get; set; } = null!;
        [Inject] private LanguageManagerService LanguageManager { get; set; } = null!;
        [Inject] private MenuManagerService MenuManager { get; set; } = null!;
        [Inject] private IJSRuntime js { get; set; } = null!;

        /// <summary>
        /// Filled by the reference capture during rendering, so it stays null until the first
        /// render has run.
        /// </summary>
        public PlanningQueryPage PlanningQuery = null!;
        public PlanViewerPage PlanViewer = null!;

        string _HeaderText = "";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "width: 100%; height: calc(100vh - 50px); margin: 0px;");
            builder.OpenComponent<HeaderOfChildMenu>(2);
            builder.AddComponentParameter(3, "Text", _HeaderText);
            builder.CloseComponent();
            builder.AddMarkupContent(4, " ");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "style", "width: calc(100% - 4px); margin: 2px;");
            builder.OpenComponent<PlanningQueryPage>(7);
            builder.AddComponentParameter(8, "PlansParent", this);
            // Keeps a handle on the child query page so that other code can reach it through
            // PlanningQuery.
            builder.AddComponentReferenceCapture(9, component => PlanningQuery = (PlanningQueryPage)component);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Waits briefly and re-renders before starting. ComponentBase renders again once this task
        /// completes, and that render shows the header text that StartProcess sets.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await Task.Delay(100);
            await InvokeAsync(StateHasChanged);
            await StartProcess();
        }

        /// <summary>
        /// Returns as soon as the work is queued, so initialisation does not wait for the map setup
        /// to finish.
        /// </summary>
        async Task StartProcess()
        {
            _HeaderText = Language.GetText("Road Planning", LanguageManager.CurrentLanguage);
            ThreadPool.QueueUserWorkItem(async void (object? o) =>
            {
                try
                {
                    // Resets the map when a different process is active or the current plan is not
                    // complete. Returning to a finished planning session keeps the existing map
                    // state.
                    if (CurrentProcess.CurrentProcess != CurrentProcessManager.CurrentProcessEnum.RoutePlanProcessing || RoutePlanManager.PlanIsComplite == false)
                    {
                        // The page switch goes through InvokeAsync because this code runs off the
                        // renderer's dispatcher.
                        await InvokeAsync(() => { MainManager.CurrentPage = MainService.Pages.MapPage; });
                        await GoogleMapManager.ClearMap(js);
                        await GoogleMapManager.Zoom(js, 16);
                        await js.InvokeVoidAsync("enablePlaning");
                        Maps.MapPage.ShowCurrentPositionGlobal(true);
                        // Marked last, so a failure in an earlier step leaves the process
                        // unchanged and the setup is attempted again next time.
                        CurrentProcess.CurrentProcess = CurrentProcessManager.CurrentProcessEnum.RoutePlanProcessing;
                    }
                }
                catch
                {
                    // On any failure the spinner is hidden through the dispatcher, so it is not
                    // left on screen.
                    await InvokeAsync(SpinnerManager.Hide);
                }
            });
        }

    }
}
