/*
 * Renders a full-size map container and, while a static flag is set, a Scoreboard dialog for one
 * bus stop. After the first render it calls the JavaScript function getFreeMap, subscribes this
 * instance to two static events and starts a timer that sends the device position to the
 * JavaScript function showCurrentPosition every 10 seconds. JavaScript calls back through static
 * JSInvokable methods, which store values in static state and raise the events so that subscribed
 * instances re-render. Dispose undoes the subscriptions and stops the timer.
 */
using GarneLix.Pages.InfoWindows;
using GarneLix.Shared.Services;
using GarneLix.Utilities;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Threading;
using System.Threading.Tasks;
namespace GarneLix.Pages.Maps
{
    public class MapPage : ComponentBase, IDisposable
    {
        /// <summary>
        /// This flag is static, so every MapPage instance shares it. GetScoreboard sets it,
        /// CloseScoreboardDialog clears it, and BuildRenderTree reads it.
        /// </summary>
        public static bool ShowScoreboardDialog = false;
        [Inject]
        private MapService MapService { get; set; }
        [Inject]
        private IJSRuntime JsRuntime { get; set; }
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
        /// These fields are static because the static GetScoreboard writes them. They keep the last
        /// stop passed in until the next call replaces it.
        /// </summary>
        private static string _BusStopId = string.Empty;
        private static string _BusStopName = string.Empty;
       
        [Inject]
        private IJSRuntime js { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The map div is emitted on every render, whether or not the dialog is shown.
            builder.AddMarkupContent(0, "<div id=\"map\" style=\"height:100%;width:100%;\"></div>");
            if (ShowScoreboardDialog)
            {
                // Scoreboard is added only while the flag is true. It gets the stored stop values
                // and a callback that closes it.
                builder.OpenComponent<Scoreboard>(1);
                builder.AddComponentParameter(2, "ShowDialog", ShowScoreboardDialog);
                builder.AddComponentParameter(3, "BusStopId", _BusStopId);
                builder.AddComponentParameter(4, "BusStopName", _BusStopName);
                builder.AddComponentParameter(5, "CloseScoreboardDialog", new Action<bool>(CloseScoreboardDialog));
                builder.CloseComponent();
            }
            // Raises the minimum size of info windows styled with gm-style-iw-c to 330 by 227
            // pixels.
            builder.AddMarkupContent(6, "<style>\r\n\r\n    .gm-style .gm-style-iw-c {\r\n    min-width: 330px !important;\r\n    min-height: 227px !important;\r\n}\r\n\r\n   /* element.style {\r\n        min-width: 324px;\r\n        max-width: 324px;\r\n        max-height: 227px;\r\n        min-height: 227px;\r\n    }*/\r\n</style>");
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // This runs only on the first render, so the subscriptions and the timer are created
            // once per instance, after the map div exists.
            if (firstRender)
            {                
                await js.InvokeAsync<bool>("getFreeMap");
                OnShowScoreboardCalled += ShowScoreboard;
                OnShowCurrentPositionCalled += ShowCurrentPosition;
                // A due time of 0 and a period of 10000 ms make the timer fire at once and then
                // every 10 seconds. The callback runs on a thread-pool thread, so InvokeAsync
                // moves it onto the component's dispatcher. Passing false leaves the map centre
                // unchanged.
                _Timer = new Timer(
                    _ => InvokeAsync(() => 
                    { ShowCurrentPosition(false); }), 
                    null, 
                    0, 
                    10000);
            }
        }

        #region Events
        // Uygulamanın her yerinden erişim sağlayacağı event:
        public static event Action<bool> OnShowScoreboardCalled;
        // Uygulamanın her yerinden erişim sağlayacağı event:
        public static event Action<bool> OnShowCurrentPositionCalled;
        private Timer _Timer;
        #endregion

        // Uygulamanın her yerinde erişim sağlayacak bir method.
        // Bu method OnShowCurrentPositionCalled isimli event'i çağırıyor.
        internal static void ShowCurrentPositionGlobal(bool setCenter)
        {
            // The null check makes this a no-op when no MapPage is subscribed.
            OnShowCurrentPositionCalled?.Invoke(setCenter);
        }

        #region Private Methods
        private async void ShowCurrentPosition(bool setCenter)
        {
            try
            {
                // Any exception from the location lookup or the interop call is swallowed, so a
                // failed timer tick only skips that update.
                double[] CurrentPosition = await GetCurrentPosition();
                await js.InvokeVoidAsync("showCurrentPosition", CurrentPosition, setCenter);
            }
            catch { }
        }
        public bool Show;
        private async Task<double[]> GetCurrentPosition()
        {
            (double Latitude, double Longitude) = await Geoloc.GetCurrentLocation();
            // JavaScript receives the pair in this order: latitude first, then longitude.
            return new double[] { Latitude, Longitude };
        }

        [JSInvokable]
        public static void SetRouteGeolocationInfo
            (string routeGeolocationInfo)
        {
            // Stores the string in static MapService state and does nothing else.
            Shared.Services.MapService.RouteGeolocationInfo = routeGeolocationInfo;
        }
        [JSInvokable]
        public static void GetScoreboard(string busStopId, string busStopName)
        {
            // The fields and the flag are set before the event is raised, so the re-render it
            // triggers passes the new stop to Scoreboard.
            _BusStopId = busStopId;
            _BusStopName = busStopName;
            ShowScoreboardDialog = true;
            OnShowScoreboardCalled?.Invoke(true);
        }
        private void ShowScoreboard(bool show)      
        {
            
            // The argument is ignored. InvokeAsync is used because the event may be raised outside
            // the renderer's context.
            InvokeAsync(StateHasChanged);
        }

        private void CloseScoreboardDialog(bool close)             
        {
            // Clearing the shared flag makes the next render drop the dialog.
            ShowScoreboardDialog = false;
            InvokeAsync(StateHasChanged);
        }
        #endregion        
        public void Dispose()
        {
            // Because the events are static, a handler left attached would keep this instance
            // reachable and still be called after disposal.
            OnShowScoreboardCalled -= ShowScoreboard;
            OnShowCurrentPositionCalled -= ShowCurrentPosition;
            _Timer?.Dispose();
        }
    }
}
