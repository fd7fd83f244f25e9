/*
 * Renders a route-planning form with start and finish stop pickers, a time-parameter drop-down, a
 * date-time picker and a planning button, plus a plan viewer once a plan exists. Picker
 * selections, map points reported through the static MapService.OnChanged event and the reversal
 * button all write start and end GeolocationInfo into the injected RoutePlanManager. The planning
 * handler then sends those coordinates, the time and the time parameter to
 * LiveData.GetRouteFullPlanAsync and stores the result back there. Bus stops, time parameters and
 * saved plan data are loaded in thread-pool work items, and the form itself is drawn only after
 * OnParametersSet sets _IsLoaded. Dispose detaches the map handler and calls a JavaScript function
 * when no plan is complete.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Calendars;
using LiveServiceReference;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Inputs;
using Syncfusion.Blazor.Navigations;
using Syncfusion.Blazor.Popups;
using GarneLix.Data;
using Microsoft.AspNetCore.Components.Forms;
using Syncfusion.Blazor.Data;
using System.Linq.Expressions;
using System.Threading;
using GarneLix.Shared;
using GarneLix.Shared.Classes;
using GarneLix.Shared.Services;
using MessageBoxDialog = GarneLix.Shared.MessageBoxDialog;


namespace GarneLix.Pages.Planing
{
    /// <summary>
    /// The markup is built by hand in BuildRenderTree, and the page passes itself to PlanViewerPage
    /// as PlanningQuery so the viewer can reach back into it.
    /// </summary>
    public class PlanningQueryPage : ComponentBase, IDisposable
    {
        #region OuterParameters
        [Parameter]
        public PlansPage? PlansParent { get; set; }
        #endregion OuterParameters

        #region InnerParameters

        /// <summary>
        /// Filled in a thread-pool work item by GetBusStops and given to both autocompletes as
        /// their DataSource. It is fetched again only while it is null or empty.
        /// </summary>
        private List<BusStopT> _BusStops { get; set; }
        /// <summary>
        /// Captured only while RoutePlanManager.PlanIsComplite causes the viewer to be rendered, so
        /// it is null before the first completed plan.
        /// </summary>
        public PlanViewerPage PlanViewer;

        private bool _ShowPlanning { get; set; } = true;
        /// <summary>
        /// Both picker references are captured during rendering. Their Value is also written
        /// directly by GetOldPlanData, GeolocationInfoChange and the reversal handler, so a picker
        /// can show either a stop name or "(lat,lon)" text.
        /// </summary>
        public SfAutoComplete<string, BusStopT> AutoCompleteStart;
        public SfAutoComplete<string, BusStopT> AutoCompleteEnd;
        private SfDropDownList<int, TimeParameters.TimeParameter> TimeParameterDropDownList;
        /// <summary>
        /// Captured on every render, because it sits outside the _IsLoaded block. It is used to
        /// report a planning error message.
        /// </summary>
        private MessageBoxDialog MessageBoxDialog;
        private MessageBoxDialog.MessageBoxButtons _MessageBoxButtons;
        private MessageBoxDialog.MessageBoxType _MessageBoxType;
        /// <summary>
        /// Loaded asynchronously by GetTimeParameters. Its first entry becomes the default
        /// RoutePlanManager.TimeParameter whenever no plan is complete.
        /// </summary>
        private TimeParameters _TimeParameters;
        /// <summary>
        /// While this is true, both value-select handlers return at once without changing the route
        /// or the map.
        /// </summary>
        private bool _IsRepeatedLoad = false;

        /// <summary>
        /// The OnChanged event and RouteGeolocationInfo used below are reached through the type
        /// name GarneLix.Shared.Services.MapService, so they are static members and not members of
        /// this injected instance.
        /// </summary>
        [Inject]
        private GarneLix.Shared.Services.MapService MapService { get; set; }

        /// <summary>
        /// Holds all planning state that this page reads and writes: start and end points, time
        /// parameter, date, plan result and the completion flag.
        /// </summary>
        [Inject]
        private RoutePlanManagerService RoutePlanManager { get; set; }

        [Inject]
        private CurrentProcessManager CurrentProcess { get; set; }

        [Inject]
        private DeviceTypeService DeviceType { get; set; }

        [Inject]
        private SpinnerManagerService SpinnerManager { get; set; }

        [Inject]
        private NavigationManager NavigationManager { get; set; }

        [Inject]
        private MainService MainManager { get; set; }

        [Inject]
        private SidebarManagerService SidebarManager { get; set; }

        [Inject]
        private LanguageManagerService LanguageManager { get; set; }

        [Inject]
        private MenuManagerService MenuManager { get; set; }

        /// <summary>
        /// Calls the page-level JavaScript functions addPlanMarker, ReversalPlan and
        /// disablePlaning, which must be defined in the browser for these calls to succeed.
        /// </summary>
        [Inject]
        private IJSRuntime js { get; set; }

        #endregion InnerParameters

        #region Layout

        /// <summary>
        /// Emitted as raw markup at the end of every render. It zeroes the Bootstrap gutter
        /// variables on .row so the 90/10 and 32/68 column splits add up to the full width, and it
        /// styles the reversal button and the red S/F badges.
        /// </summary>
        private const string PageStyle = @"<style>
    .row > * {
        flex-shrink: 0; 
        width: 100%;
        max-width: 100%;
        padding-right: calc(var(--bs-gutter-x) * .5);
        padding-left: calc(var(--bs-gutter-x) * .5);
        margin-top: var(--bs-gutter-y);
    }

    .row {
        --bs-gutter-x: 0;
        --bs-gutter-y: 0;
        display: flex;
    }

    .sidebar .oi {
        font-size: 1.5rem;
        vertical-align: sub;
    }

    .button-Reversal {
        background-color: transparent;
        border: none;
        font-size: x-large;
    }

    .button-RoadPlanning {
        width: 100%;
    }

    .circle_StartEnd {
        width: 20px;
        height: 20px;
        display: flex;
        align-items: center;
        justify-content: center;
        border-radius: 50%;
        background: #EB4232;
        margin-right: 0;
        cursor: pointer;
        float: left;
        font-weight: bold;
    }
</style>";

        /// <summary>
        /// Sequence numbers are fixed literals so the renderer can match frames between renders,
        /// and any new frame needs its own unique number. Everything except the outer div, the
        /// dialog and the style sits behind _IsLoaded, so nothing interactive appears before
        /// OnParametersSet finishes.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "Width: 100%; height: calc(100vh - 155px); margin: 0px;");
            if (_IsLoaded)
            {
                // Start and end stop selection with the reversal button
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "class", "row");
                builder.AddAttribute(4, "style", "Width: 100%;");

                builder.OpenElement(5, "div");
                builder.AddAttribute(6, "class", "column");
                builder.AddAttribute(7, "style", "Width: calc(90% - 1px); margin-left: 1px;");

                builder.OpenElement(8, "div");
                builder.AddAttribute(9, "class", "row");
                builder.AddAttribute(10, "style", "Width:100%; margin-top: 2px;");
                // The letter S in this badge matches the label passed to addPlanMarker for the
                // start point.
                builder.AddMarkupContent(11, "<div class=\"column\" style=\"Width:10%; display: flex; justify-content: center; align-items: center;\"><label class=\"circle_StartEnd\">S</label></div>");
                builder.OpenElement(12, "div");
                builder.AddAttribute(13, "class", "column");
                builder.AddAttribute(14, "style", "Width:90%;");
                builder.OpenComponent<SfAutoComplete<string, BusStopT>>(15);
                // _BusStops is filled on a worker thread, so the list a picker receives is
                // whatever the field holds at render time. A later render passes the filled list.
                builder.AddComponentParameter(16, "DataSource", _BusStops);
                builder.AddComponentParameter(17, "Autofill", true);
                builder.AddComponentParameter(18, "ShowClearButton", true);
                builder.AddAttribute(19, "ChildContent", (RenderFragment)(startContent =>
                {
                    startContent.OpenComponent<AutoCompleteFieldSettings>(20);
                    // Text and Value both map to BusStopName, so the picker's string Value is the
                    // stop name. The coordinates come from ItemData in the select handler.
                    startContent.AddComponentParameter(21, "Text", "BusStopName");
                    startContent.AddComponentParameter(22, "Value", "BusStopName");
                    startContent.CloseComponent();
                    startContent.OpenComponent<AutoCompleteEvents<string, BusStopT>>(23);
                    startContent.AddComponentParameter(24, "OnValueSelect", EventCallback.Factory.Create<SelectEventArgs<BusStopT>>(this, AutoCompleteStart_OnValueSelecthandler));
                    startContent.CloseComponent();
                }));
                builder.AddComponentReferenceCapture(25, component => AutoCompleteStart = (SfAutoComplete<string, BusStopT>)component);
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(26, "div");
                builder.AddAttribute(27, "class", "row");
                builder.AddAttribute(28, "style", "Width:100%; margin-top: 2px;");
                // The letter F in this badge matches the label used for the finish marker.
                builder.AddMarkupContent(29, "<div class=\"column\" style=\"Width:10%; display: flex; justify-content: center; align-items: center;\"><label class=\"circle_StartEnd\">F</label></div>");
                builder.OpenElement(30, "div");
                builder.AddAttribute(31, "class", "column");
                builder.AddAttribute(32, "style", "Width:90%;");
                builder.OpenComponent<SfAutoComplete<string, BusStopT>>(33);
                builder.AddComponentParameter(34, "DataSource", _BusStops);
                builder.AddComponentParameter(35, "Autofill", true);
                builder.AddComponentParameter(36, "ShowClearButton", true);
                builder.AddAttribute(37, "ChildContent", (RenderFragment)(endContent =>
                {
                    endContent.OpenComponent<AutoCompleteFieldSettings>(38);
                    endContent.AddComponentParameter(39, "Text", "BusStopName");
                    endContent.AddComponentParameter(40, "Value", "BusStopName");
                    endContent.CloseComponent();
                    endContent.OpenComponent<AutoCompleteEvents<string, BusStopT>>(41);
                    endContent.AddComponentParameter(42, "OnValueSelect", EventCallback.Factory.Create<SelectEventArgs<BusStopT>>(this, AutoCompleteEnd_OnValueSelecthandler));
                    endContent.CloseComponent();
                }));
                builder.AddComponentReferenceCapture(43, component => AutoCompleteEnd = (SfAutoComplete<string, BusStopT>)component);
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();

                builder.CloseElement();

                builder.OpenElement(44, "div");
                builder.AddAttribute(45, "class", "column");
                builder.AddAttribute(46, "style", "Width: calc(10% - 1px); margin-left: 1px; display: flex; justify-content: center; align-items: center;");
                builder.OpenElement(47, "button");
                builder.AddAttribute(48, "class", "button-Reversal");
                // Swaps the two ends and replans; see ReversalButton_OnClick.
                builder.AddAttribute(49, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ReversalButton_OnClick));
                builder.AddMarkupContent(50, "<i class=\"oi oi-loop-square\"></i>");
                builder.CloseElement();
                builder.CloseElement();

                builder.CloseElement();

                // Time parameter and date selection
                builder.OpenElement(51, "div");
                builder.AddAttribute(52, "class", "row");
                builder.AddAttribute(53, "style", "Width: 100%; margin-top: 2px;");

                builder.OpenElement(54, "div");
                builder.AddAttribute(55, "class", "column");
                builder.AddAttribute(56, "style", "Width: calc(32% - 1px); margin-left: 1px;");
                builder.OpenComponent<SfDropDownList<int, TimeParameters.TimeParameter>>(57);
                builder.AddComponentParameter(58, "DataSource", _TimeParameters);
                // The binding is one-way: each render pushes the Id of
                // RoutePlanManager.TimeParameter, and ValueChange writes the selected item back.
                builder.AddComponentParameter(59, "Value", RoutePlanManager.TimeParameter.Id);
                builder.AddComponentParameter(60, "Width", "100%x");
                builder.AddAttribute(61, "ChildContent", (RenderFragment)(timeContent =>
                {
                    timeContent.OpenComponent<DropDownListFieldSettings>(62);
                    timeContent.AddComponentParameter(63, "Text", "Name");
                    timeContent.AddComponentParameter(64, "Value", "Id");
                    timeContent.CloseComponent();
                    timeContent.OpenComponent<DropDownListEvents<int, TimeParameters.TimeParameter>>(65);
                    timeContent.AddComponentParameter(66, "ValueChange", EventCallback.Factory.Create<Syncfusion.Blazor.DropDowns.ChangeEventArgs<int, TimeParameters.TimeParameter>>(this, TimeParametersDropDownListValue_OnChange));
                    timeContent.CloseComponent();
                }));
                builder.AddComponentReferenceCapture(67, component => TimeParameterDropDownList = (SfDropDownList<int, TimeParameters.TimeParameter>)component);
                builder.CloseComponent();
                builder.CloseElement();

                builder.OpenElement(68, "div");
                builder.AddAttribute(69, "class", "column");
                builder.AddAttribute(70, "style", "Width: calc(68% - 1px); margin-left: 1px;");
                builder.OpenComponent<SfDateTimePicker<System.DateTime>>(71);
                builder.AddComponentParameter(72, "Format", "dd.MM.yyyy HH:mm");
                builder.AddComponentParameter(73, "ShowClearButton", false);
                builder.AddComponentParameter(74, "Value", RoutePlanManager.PlanDateTime);
                // The picked date goes straight into RoutePlanManager. ValueExpression names that
                // same property, as the two-way binding pattern expects.
                builder.AddComponentParameter(75, "ValueChanged", EventCallback.Factory.Create<System.DateTime>(this, (System.DateTime value) => { RoutePlanManager.PlanDateTime = value; }));
                builder.AddComponentParameter(76, "ValueExpression", (Expression<Func<System.DateTime>>)(() => RoutePlanManager.PlanDateTime));
                builder.CloseComponent();
                builder.CloseElement();

                builder.CloseElement();

                // Planning button
                builder.OpenElement(77, "div");
                builder.AddAttribute(78, "style", "Width: 100%; margin-top: 2px;");
                builder.OpenComponent<SfButton>(79);
                builder.AddComponentParameter(80, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, RoadPlanningButton_OnClick));
                builder.AddComponentParameter(81, "IsPrimary", true);
                builder.AddComponentParameter(82, "class", "button-RoadPlanning");
                // A latitude of 0 serves as "not chosen", so the button stays disabled until both
                // ends have a non-zero latitude. RoadPlanningButton_OnClick repeats the same test
                // for callers that do not go through the button.
                builder.AddComponentParameter(83, "Disabled", RoutePlanManager.RouteStartGeolocationInfo.Latitude == 0 || RoutePlanManager.RouteEndGeolocationInfo.Latitude == 0);
                builder.AddAttribute(84, "ChildContent", (RenderFragment)(buttonContent =>
                {
                    // The caption is looked up on every render, so a language change shows on the
                    // next render.
                    buttonContent.AddContent(85, Language.GetText("Road Planning", LanguageManager.CurrentLanguage));
                }));
                builder.CloseComponent();
                builder.CloseElement();

                // The viewer is rendered only after a successful plan, and it is removed whenever
                // a handler clears PlanIsComplite before replanning.
                if (RoutePlanManager.PlanIsComplite)
                {
                    builder.OpenElement(86, "div");
                    builder.AddAttribute(87, "style", "width: 100%; margin: 0px; padding-top: 8px;");
                    builder.OpenComponent<PlanViewerPage>(88);
                    builder.AddComponentParameter(89, "PlanningQuery", this);
                    builder.AddComponentReferenceCapture(90, component => PlanViewer = (PlanViewerPage)component);
                    builder.CloseComponent();
                    builder.CloseElement();
                }
            }
            builder.CloseElement();

            // Placed outside the _IsLoaded block so the dialog reference exists from the first
            // render.
            builder.OpenComponent<MessageBoxDialog>(91);
            builder.AddComponentReferenceCapture(92, component => MessageBoxDialog = (MessageBoxDialog)component);
            builder.CloseComponent();

            builder.AddMarkupContent(93, PageStyle);
        }

        #endregion Layout

        #region ServiceProcesses

        private bool _IsLoaded = false;
        /// <summary>
        /// On the first render only, this restores a completed plan into the pickers or stamps the
        /// current time; later renders skip it.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                GetOldPlanData();
            }

            await base.OnAfterRenderAsync(firstRender);
        }

        internal void TogglePlanning()
        {
            // _ShowPlanning becomes true exactly when no full plan is stored, and the explicit
            // StateHasChanged redraws the page.
            _ShowPlanning = RoutePlanManager.RouteFullPlan is null;
            StateHasChanged();
        }

        protected override void OnInitialized()
        {
            // The handler is attached to a static event, which keeps this component reachable
            // until Dispose removes it.
            GarneLix.Shared.Services.MapService.OnChanged += GeolocationInfoChange;
        }
        /// <summary>
        /// As an async void override this is not awaited by the framework. GetBusStops and
        /// GetTimeParameters only queue work, so _IsLoaded can become true before their data
        /// arrives, and the StateHasChanged through InvokeAsync is what makes the form appear.
        /// </summary>
        protected override async void OnParametersSet()
        {
            try
            {
                base.OnParametersSet();
                GetBusStops();
                GetTimeParameters();

                await InvokeAsync(SpinnerManager.Hide);
                _IsLoaded = true;
                await InvokeAsync(StateHasChanged);
            }
            catch
            {
                // On failure only the spinner is hidden and _IsLoaded stays false, so the form is
                // not shown.
                await InvokeAsync(SpinnerManager.Hide);
            }
        }

        #endregion ServiceProcesses

        #region GetData
        /// <summary>
        /// Queues the fetch and returns at once. The try only covers the queuing, and nothing here
        /// triggers a render, so the list shows up on the next render caused elsewhere.
        /// </summary>
        private void GetBusStops()
        {
            try
            {
                ThreadPool.QueueUserWorkItem(async o =>
                {
                    // Skips the fetch when a non-empty list is already held, so repeated parameter
                    // sets do not reload the stops.
                    if (_BusStops is null || _BusStops.Count == 0)
                    {
                        _BusStops = General.GetBusStopTs(LanguageManager.CurrentLanguage);
                    }
                });
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reloads the list on every call. The try sits inside the work item, so any failure in the
        /// service call or the indexing is swallowed there.
        /// </summary>
        private void GetTimeParameters()
        {
            ThreadPool.QueueUserWorkItem(async o =>
            {
                try
                {
                    _TimeParameters = await LiveData.GetTimeParametersAsync(null, null, LanguageManager.CurrentLanguage);
                    // A completed plan keeps its own time parameter; otherwise the first entry
                    // becomes the default. An empty list throws at index 0, the catch swallows it,
                    // and TimeParameter stays unchanged.
                    if (!RoutePlanManager.PlanIsComplite)
                    {
                        RoutePlanManager.TimeParameter = _TimeParameters[0];
                    }
                }
                catch
                {

                }
            });
        }

        /// <summary>
        /// Runs on a thread-pool thread and writes the picker values directly. It uses the
        /// references captured during rendering, not parameters.
        /// </summary>
        private void GetOldPlanData()
        {
            try
            {
                ThreadPool.QueueUserWorkItem(async o =>
                {
                    if (RoutePlanManager.PlanIsComplite)
                    {
                        // A restored plan shows coordinates rather than stop names, for example
                        // "(41.71,44.79)", built from the stored latitude and longitude.
                        AutoCompleteStart.Value = "(" + RoutePlanManager.RouteStartGeolocationInfo.Latitude.ToString() + "," + RoutePlanManager.RouteStartGeolocationInfo.Longitude.ToString() + ")";
                        AutoCompleteEnd.Value = "(" + RoutePlanManager.RouteEndGeolocationInfo.Latitude.ToString() + "," + RoutePlanManager.RouteEndGeolocationInfo.Longitude.ToString() + ")";
                    }
                    else
                    {
                        // Without a completed plan the date picker starts from the current moment.
                        RoutePlanManager.PlanDateTime = System.DateTime.Now;
                    }

                    // The render is marshalled through InvokeAsync because this code runs on a
                    // thread-pool thread.
                    await InvokeAsync(() => { StateHasChanged(); });
                });
            }
            catch
            {

            }
        }
        #endregion GetData

        #region Events
        void TimeParametersDropDownListValue_OnChange(Syncfusion.Blazor.DropDowns.ChangeEventArgs<int, TimeParameters.TimeParameter> args)
        {
            // Stores the whole selected item, not just its Id, because the planning request is
            // sent the full time parameter.
            RoutePlanManager.TimeParameter = args.ItemData;
        }
        /// <summary>
        /// Replaces the start point with a new GeolocationInfo copied from the selected stop, then
        /// places an 'S' marker. Choosing a stop does not start planning; the button must be
        /// pressed.
        /// </summary>
        private async Task AutoCompleteStart_OnValueSelecthandler(SelectEventArgs<BusStopT> args)
        {
            if (_IsRepeatedLoad)
            {
                return;
            }

            RoutePlanManager.RouteStartGeolocationInfo = new GeolocationInfo
            {
                BusStopIdGeoGps = args.ItemData.BusStopIdGeoGps,
                BusStopName = args.ItemData.BusStopName,
                Latitude = args.ItemData.BusStopLatitude,
                Longitude = args.ItemData.BusStopLongitude
            };

            await addPlanMarker(RoutePlanManager.RouteStartGeolocationInfo, 'S');
        }

        /// <summary>
        /// This works the same way as the start handler, but for the finish point and an 'F'
        /// marker.
        /// </summary>
        private async Task AutoCompleteEnd_OnValueSelecthandler(SelectEventArgs<BusStopT> args)
        {
            if (_IsRepeatedLoad)
            {
                return;
            }

            RoutePlanManager.RouteEndGeolocationInfo = new GeolocationInfo
            {
                BusStopIdGeoGps = args.ItemData.BusStopIdGeoGps,
                BusStopName = args.ItemData.BusStopName,
                Latitude = args.ItemData.BusStopLatitude,
                Longitude = args.ItemData.BusStopLongitude
            };

            await addPlanMarker(RoutePlanManager.RouteEndGeolocationInfo, 'F');

        }

        /// <summary>
        /// The spinner is shown first, and the finally block hides it on every exit, including the
        /// early return and the error path.
        /// </summary>
        private async Task RoadPlanningButton_OnClick()
        {
            try
            {
                SpinnerManager.Show();
                // This repeats the button's disabled test because the reversal and map-event paths
                // call this method directly.
                if (RoutePlanManager.RouteStartGeolocationInfo.Latitude == 0 || RoutePlanManager.RouteEndGeolocationInfo.Latitude == 0)
                {
                    return;
                }
                // Clearing the flag removes the viewer while a new request is running; it stays
                // false if the request fails.
                RoutePlanManager.PlanIsComplite = false;
                DeviceParmetersService.ScreenOrientation.AutoHideNavMenu();
                // Past times are moved to now; for example, 08:00 picked at 09:15 becomes 09:15.
                if (RoutePlanManager.PlanDateTime < System.DateTime.Now)
                {
                    RoutePlanManager.PlanDateTime = System.DateTime.Now;
                }

                // Only the hour and minute are sent as a TimeSpan, so the date and the seconds are
                // dropped; a pick of tomorrow at 08:30 is sent as 08:30.
                GetRouteFullPlanResponse _Response = await LiveData.GetRouteFullPlanAsync(new TimeSpan(RoutePlanManager.PlanDateTime.Hour, RoutePlanManager.PlanDateTime.Minute, 0), RoutePlanManager.TimeParameter, RoutePlanManager.RouteStartGeolocationInfo.Latitude,
                                                                   RoutePlanManager.RouteStartGeolocationInfo.Longitude,
                                                                   RoutePlanManager.RouteEndGeolocationInfo.Latitude,
                                                                   RoutePlanManager.RouteEndGeolocationInfo.Longitude,
                                                                   LanguageManager.CurrentLanguage);

                // A non-empty error message is shown in the dialog with a fixed caption, an OK
                // button and the Error type, and the plan stays incomplete.
                if (!string.IsNullOrEmpty(_Response.errorMessage))
                {
                    MessageBoxDialog.SetMessageBoxDialogParameters(_Response.errorMessage, "შეცდომა", MessageBoxDialog.MessageBoxButtons.OK, MessageBoxDialog.MessageBoxType.Error);
                    await MessageBoxDialog.MessageBox.Show();
                    StateHasChanged();
                    return;
                }

                // The result is stored and the flag set before TogglePlanning redraws the page, so
                // the render sees the viewer condition as true.
                RoutePlanManager.RouteFullPlan = _Response.GetRouteFullPlanResult;
                RoutePlanManager.PlanIsComplite = true;
                TogglePlanning();
            }
            catch
            {

            }
            finally
            {
                SpinnerManager.Hide();
            }

        }

        /// <summary>
        /// This swaps the stored start and end objects through a temporary, then the picker texts,
        /// then calls ReversalPlan to update the map, and finally replans.
        /// </summary>
        private async Task ReversalButton_OnClick()
        {
            try
            {
                SpinnerManager.Show();
                RoutePlanManager.PlanIsComplite = false;
                GeolocationInfo _GeolocationInfo = RoutePlanManager.RouteStartGeolocationInfo;
                RoutePlanManager.RouteStartGeolocationInfo = RoutePlanManager.RouteEndGeolocationInfo;
                RoutePlanManager.RouteEndGeolocationInfo = _GeolocationInfo;

                string _StartValue = AutoCompleteStart.Value;
                AutoCompleteStart.Value = AutoCompleteEnd.Value;
                AutoCompleteEnd.Value = _StartValue;

                await js.InvokeVoidAsync("ReversalPlan");
                // Replans with the swapped ends; if either end is unset, the planning method
                // returns early.
                RoadPlanningButton_OnClick();
            }
            catch
            {

            }
            finally
            {
                SpinnerManager.Hide();
            }
        }


        /// <summary>
        /// Passes the latitude, longitude, label character and true to the JavaScript
        /// addPlanMarker. The following render recalculates the planning button's Disabled state.
        /// </summary>
        private async Task addPlanMarker(GeolocationInfo geolocationInfo, char label)
        {
            await js.InvokeVoidAsync("addPlanMarker", geolocationInfo.Latitude, geolocationInfo.Longitude, label, true);
            StateHasChanged();
        }


        #endregion Events

        #region DisposingResolver

        /// <summary>
        /// Handles a point chosen on the map. MapService.RouteGeolocationInfo holds
        /// "lat;lon;label", and a new GeolocationInfo with empty stop id and name replaces one end
        /// before replanning.
        /// </summary>
        private async void GeolocationInfoChange()
        {
            try
            {
                SpinnerManager.Show();
                RoutePlanManager.PlanIsComplite = false;
                // For example, "41.71;44.79;S" splits into three parts and sets the start point to
                // latitude 41.71 and longitude 44.79.
                string[] _Data = GarneLix.Shared.Services.MapService.RouteGeolocationInfo.Split(';');
                double _Latitude = 0;
                // A failed parse leaves 0, which the planning method treats as unset. Fewer than
                // three parts throws on indexing, and the catch swallows it.
                double.TryParse(_Data[0], out _Latitude);
                double _Longitude = 0;
                double.TryParse(_Data[1], out _Longitude);
                GeolocationInfo _GeolocationInfo = new GeolocationInfo
                {
                    BusStopIdGeoGps = string.Empty,
                    BusStopName = string.Empty,
                    Latitude = _Latitude,
                    Longitude = _Longitude,
                };
                // Labels other than S or F change neither end, but planning still runs with the
                // existing points.
                switch (_Data[2])
                {
                    case "S":
                        RoutePlanManager.RouteStartGeolocationInfo = _GeolocationInfo;
                        AutoCompleteStart.Value = "(" + RoutePlanManager.RouteStartGeolocationInfo.Latitude.ToString() + "," + RoutePlanManager.RouteStartGeolocationInfo.Longitude.ToString() + ")";
                        break;
                    case "F":
                        RoutePlanManager.RouteEndGeolocationInfo = _GeolocationInfo;
                        AutoCompleteEnd.Value = "(" + RoutePlanManager.RouteEndGeolocationInfo.Latitude.ToString() + "," + RoutePlanManager.RouteEndGeolocationInfo.Longitude.ToString() + ")";
                        break;
                }

                // The render goes through InvokeAsync so it runs on the component's dispatcher,
                // whatever thread raised the event.
                await InvokeAsync(StateHasChanged);
                await RoadPlanningButton_OnClick();
            }
            catch
            {

            }
            finally
            {
                SpinnerManager.Hide();
            }
        }
        /// <summary>
        /// As an async void method, the disablePlaning call is not awaited by the caller. It runs
        /// only when no plan is complete, after the static event handler has been removed.
        /// </summary>
        public async void Dispose()
        {
            GarneLix.Shared.Services.MapService.OnChanged -= GeolocationInfoChange;
            if (!RoutePlanManager.PlanIsComplite)
            {
                await js.InvokeVoidAsync("disablePlaning");
            }
        }
        #endregion DisposingResolver
    }
}
