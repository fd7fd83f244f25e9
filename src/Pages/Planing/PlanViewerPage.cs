/*
 * Shows the currently held full route plan as a list and draws it on the map through JavaScript
 * calls. The plan lives on the injected RoutePlanManager service, not in this component, so what
 * is shown depends on whatever other code last set RouteFullPlan or NodeEdgeTs there. On every
 * parameter set, OnParametersSet calls PlanRouteShower. PlanRouteShower sorts the plan steps and
 * sends the route line, the bus stop markers and any NodeEdgeTs data to the page scripts.
 * BuildRenderTree then renders the sorted steps as Legs or Bus sub-components under a start and
 * end address header.
 */
using GarneLix.Shared.Classes;
using GarneLix.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using static GarneLix.Shared.Services.MainService;
using LiveServiceReference;

namespace GarneLix.Pages.Planing
{
    public class PlanViewerPage : ComponentBase
    {
        [Parameter] public PlanningQueryPage PlanningQuery { get; set; } = null!;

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

        RenderFragment? renderFragment;

        /// <summary>
        /// Builds the markup by hand with fixed sequence numbers, which the Blazor diff uses to
        /// match frames between renders. The Legs and Bus branches therefore keep their own numbers
        /// (19–23 and 24–28) even though each runs once per matching item in the loop.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // When no plan or step list is held, only the style block at the end is emitted, so
            // the viewer renders empty rather than failing on a null plan.
            if (RoutePlanManager.RouteFullPlan != null && RoutePlanManager.RouteFullPlan.RoutePlans != null)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "row");
                builder.AddAttribute(2, "style", "width:100%; background-color: gainsboro; overflow: hidden;");
                builder.OpenElement(3, "div");
                builder.AddAttribute(4, "class", "row");
                builder.AddAttribute(5, "style", "width:100%; padding: 10px;");
                builder.OpenElement(6, "label");
                builder.AddAttribute(7, "style", "white-space: nowrap; background-color: gainsboro; color: green;");
                // The start address is shown in green and the end address in red, side by side on
                // a single non-wrapping row.
                builder.AddContent(8, RoutePlanManager.RouteFullPlan.StartPositionAddress);
                builder.CloseElement();
                builder.AddMarkupContent(9, " ");
                builder.OpenElement(10, "label");
                builder.AddAttribute(11, "style", "white-space: nowrap; background-color:gainsboro; color: red;");
                builder.AddContent(12, RoutePlanManager.RouteFullPlan.EndPositionAddress);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(13, " ");
                builder.OpenElement(14, "div");
                // Only this inner area scrolls, so the address header stays in view above a long
                // list of steps.
                builder.AddAttribute(15, "style", "width:100%; height:calc(100vh - 252px); overflow-y: scroll;");
                builder.OpenElement(16, "div");
                builder.AddAttribute(17, "class", "row");
                builder.AddAttribute(18, "style", "width:100%;");
                // Items appear in RouteOrder because PlanRouteShower re-sorts the list in
                // OnParametersSet, which runs before this render.
                foreach (var item in RoutePlanManager.RouteFullPlan.RoutePlans)
                {
                    switch (item.RouteType)
                    {
                        case EnumsRouteType.Legs:
                            builder.OpenElement(19, "div");
                            builder.AddAttribute(20, "class", "row");
                            builder.AddAttribute(21, "style", "width:100%;");
                            builder.OpenComponent<LegsRouteComponent>(22);
                            builder.AddComponentParameter(23, "RoutePlan", item);
                            builder.CloseComponent();
                            builder.CloseElement();
                            break;
                        case EnumsRouteType.Bus:
                            builder.OpenElement(24, "div");
                            builder.AddAttribute(25, "class", "row");
                            builder.AddAttribute(26, "style", "width:100%;");
                            builder.OpenComponent<BusRouteComponent>(27);
                            builder.AddComponentParameter(28, "RoutePlan", item);
                            builder.CloseComponent();
                            builder.CloseElement();
                            break;
                        // Route types other than Legs and Bus add nothing to the list, though
                        // their coordinates may still reach the map drawing.
                        default:
                            break;
                    }
                }
                builder.CloseElement();
                builder.CloseElement();
            }

            // Emitted whether or not a plan exists, so the button-Back class is always defined
            // while this component is on screen.
            builder.AddMarkupContent(29, "<style>\n    .button-Back {\n        background-color: gainsboro;\n        border: none;\n        font-size: x-large;\n    }\n</style>");
        }

        /// <summary>
        /// Recomputes the map drawing each time the parent passes parameters, not only on first
        /// display.
        /// </summary>
        protected override void OnParametersSet()
        {
            base.OnParametersSet();
            PlanRouteShower();
        }

        internal void PlanRouteShower()
        {
            // Requires at least one step, so an empty list neither draws nor sorts.
            if (RoutePlanManager.RouteFullPlan != null && RoutePlanManager.RouteFullPlan.RoutePlans != null && RoutePlanManager.RouteFullPlan.RoutePlans.Count > 0)
            {
                try
                {
                    DeviceParmetersService.ScreenOrientation.AutoHideNavMenu();
                    // Writes the sorted list back onto the shared service, so later readers of
                    // RoutePlans, including the render loop, see it in RouteOrder. For example,
                    // steps with orders 3, 1, 2 become 1, 2, 3.
                    RoutePlanManager.RouteFullPlan.RoutePlans = RoutePlanManager.RouteFullPlan.RoutePlans.OrderBy(t => t.RouteOrder).ToList();
                    var coordinatesArray = ObjectArrays.GetRouteFullPlanCoordinates(RoutePlanManager.RouteFullPlan);
                    var busStopsArray = ObjectArrays.GetRouteFullPlanBusStops(RoutePlanManager.RouteFullPlan);
                    // The arrays are built on the calling thread before queuing, and the two
                    // script calls are awaited in turn, so the route line is requested before the
                    // bus stop markers.
                    ThreadPool.QueueUserWorkItem(async void (object? o) =>
                    {
                        await js.InvokeVoidAsync("drawRouteFullPlanLine", coordinatesArray);
                        await js.InvokeVoidAsync("drawRouteFullPlanBusStopsMarkers", busStopsArray);
                    });
                }
                catch
                {

                }
            }


            // Runs independently of the block above, so a full plan and NodeEdgeTs data can both
            // be sent to the map in the same pass.
            if (RoutePlanManager.NodeEdgeTs != null)
            {
                try
                {
                    DeviceParmetersService.ScreenOrientation.AutoHideNavMenu();
                    // Converts the NodeEdgeTs data into script-ready objects, which the queued
                    // call passes to showTestRoure2 as they stand.
                    var testData = ObjectArrays.GetTestRouteBusStopObjects(RoutePlanManager.NodeEdgeTs);
                    ThreadPool.QueueUserWorkItem(async void (object? o) =>
                    {
                        await js.InvokeVoidAsync("showTestRoure2", testData);
                    });
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Drops the held plan so that a later render shows nothing, then asks the planning query
        /// page to switch views; the null-conditional call skips the toggle when PlanningQuery was
        /// never set.
        /// </summary>
        private void BackToPlanning_OnClick()
        {
            RoutePlanManager.RouteFullPlan = null;
            PlanningQuery?.TogglePlanning();
        }
    }
}
