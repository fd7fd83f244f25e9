/*
 * Hosts the app shell: a Syncfusion sidebar whose content is chosen from the menu service's state,
 * the Index page as the main area, a floating button that toggles the sidebar, a spinner, the
 * shared message box and the layout's CSS. Initialization reads the device type through
 * JavaScript, wires sidebar and menu change notifications to re-render, and on mobile toggles the
 * sidebar once. The sidebar and Index page are drawn only after the first render completes,
 * because _IsLoaded flips there. The sidebar's open state lives in SidebarManager and is kept in
 * step by both the toggle button and the sidebar's own events.
 */
#nullable disable
using GarneLix.Components;
using GarneLix.Pages;
using GarneLix.Pages.BusStop;
using GarneLix.Pages.InfoWindows;
using GarneLix.Pages.Maps;
using GarneLix.Pages.Menus;
using GarneLix.Pages.Planing;
using GarneLix.Pages.Route;
using GarneLix.Shared.Services;
using GarneLix.Utilities;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Microsoft.Maui.Controls;
using Syncfusion.Blazor.Navigations;
using static GarneLix.Pages.Menus.MainMenu;
using EventArgs = Syncfusion.Blazor.Navigations.EventArgs;

namespace GarneLix.Shared
{
    public class MainLayout
        : LayoutComponentBase
    {

        /// <summary>
        /// global message box dialog - დიალოგის კომპონენტი ფანჯრის ჩასაწერად
        /// </summary>
        MessageBoxDialog MessageBoxDialog;
        MessageBoxDialog.MessageBoxButtons _MessageBoxButtons;
        MessageBoxDialog.MessageBoxType _MessageBoxType;

        /// <summary>
        /// Filled by reference capture in RenderSidebarContent when the main menu or the plans page
        /// is rendered; they stay null until that happens.
        /// </summary>
        PlansPage CurrentPlansPage = null;
        MainMenu CurrentMainMenu = null;

        [Inject] RoutePlanManagerService RoutePlanManager { get; set; }
        [Inject] CurrentProcessManager CurrentProcess { get; set; }
        [Inject] DeviceTypeService DeviceType { get; set; }
        [Inject] private SpinnerManagerService SpinnerManager { get; set; }
        [Inject] NavigationManager NavigationManager { get; set; }
        [Inject] MainService MainManager { get; set; }
        [Inject] SidebarManagerService SidebarManager { get; set; }
        [Inject] LanguageManagerService LanguageManager { get; set; }
        [Inject] MenuManagerService MenuManager { get; set; }

        [Inject] IJSRuntime js { get; set; }

        /// <summary>
        /// Set by reference capture when the Index component renders, so it is null until the
        /// second render pass has finished.
        /// </summary>
        public GarneLix.Pages.Index IndexPage;
        internal bool _IsAutoHideNavMenu;
        private string iconClass = "oi oi-menu";

        private const string LayoutStyle = @"<style>
.mainPage {
        position: relative;
    display: flex;
    flex-direction: row;
}

.main {
    border: solid;
    border-color: #3971B6;
    border-width: thin;
    width: 100vw;
    height: calc(100vh);
    overflow: auto;
    z-index: 1000;
}

.div-button-expand-left {
    position: fixed;
    padding-left: 10px;
    top: 10px;
    z-index: 1500;
    width: fit-content;
}

.button-expand-left {
    background-color: transparent;
    position: sticky;
    border: none;
    font-size: xx-large;
    color: black;
}

.sidebar {
    max-width: 300px;
    background-color: white;
    border: solid;
    border-width: thin;
    height: 100vh;
}

.center-container {
    display: flex;
    justify-content: center;
    align-items: center;
    height: 100vh; /* Adjust this to control the vertical centering */
}

.center-content {
    text-align: center;
}

</style>";


        /// <summary>
        /// Gates the sidebar and Index page in BuildRenderTree; it is false for the first render
        /// and set true in OnAfterRenderAsync.
        /// </summary>
        bool _IsLoaded = false;
        protected async override Task OnInitializedAsync()
        {
            // The JavaScript function setDeviceType returns a string that DeviceTypeService takes
            // in; this must finish before the mobile check below reads CurrentDeviceType.
            DeviceType.SetDeviceType(await js.InvokeAsync<string>("setDeviceType"));

            // This is an assignment, not a subscription, so it replaces any handler set earlier;
            // InvokeAsync routes the re-render through the component's dispatcher when the service
            // raises it.
            SidebarManager.OnChanged = () => InvokeAsync(StateHasChanged);

            // On mobile the sidebar state is flipped once from whatever SidebarManager started
            // with.
            if(DeviceType.CurrentDeviceType == DeviceTypeService.DeviceTypeEnum.Mobile)
            {
                SidebarManager.Toggle();
            }

            // Re-renders when the menu state changes, which is what makes RenderSidebarContent
            // swap the component shown in the sidebar.
            MenuManager.StateChanged += StateHasChanged;
        }
        protected async override Task OnAfterRenderAsync(bool firstRender)
        {
            // On the first render only the toggle button, spinner, message box and styles exist;
            // setting _IsLoaded and calling StateHasChanged triggers a second render that adds the
            // sidebar and Index page, and the current page is then set to the map page.
            if (firstRender)
            {
                _IsLoaded = true;
                StateHasChanged();

                MainManager.CurrentPage = MainService.Pages.MapPage;
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (_IsLoaded)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "mainPage");

                // Sequence numbers are fixed literals so the renderer can match frames between
                // renders; they must stay unique within this method.
                builder.OpenComponent<SfSidebar>(2);
                builder.AddAttribute(3, "Target", "page");
                builder.AddAttribute(4, "Type", SidebarType.Auto);
                builder.AddAttribute(5, "Width", "350px");
                builder.AddAttribute(6, "OnOpen", EventCallback.Factory.Create<EventArgs>(this, SidebarOpen));
                builder.AddAttribute(7, "OnClose", EventCallback.Factory.Create<EventArgs>(this, SidebarClosed));
                builder.AddAttribute(8, "style", " z-index: 2000; width: 350px;");
                // IsOpen and IsOpenChanged form a two-way binding to SidebarManager.SidebarToggle,
                // and OnOpen and OnClose set the same flag, so the service holds the one open
                // state that the button and the sidebar both follow.
                builder.AddAttribute(9, "IsOpen", SidebarManager.SidebarToggle);
                builder.AddAttribute(10, "IsOpenChanged", EventCallback.Factory.Create<bool>(this, (bool value) => SidebarManager.SidebarToggle = value));
                builder.AddAttribute(11, "ChildContent", (RenderFragment)RenderSidebarContent);
                builder.CloseComponent();

                builder.OpenElement(12, "div");
                builder.AddAttribute(13, "class", "main");
                builder.OpenComponent<GarneLix.Pages.Index>(14);
                builder.AddComponentReferenceCapture(15, component => IndexPage = (GarneLix.Pages.Index)component);
                builder.CloseComponent();
                builder.CloseElement();

                builder.CloseElement();
            }

            // Drawn outside the _IsLoaded block, so the toggle button is present even on the first
            // render.
            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "div-button-expand-left");
            builder.OpenElement(18, "button");
            builder.AddAttribute(19, "class", "button-expand-left");
            builder.AddAttribute(20, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Toggle));
            builder.OpenElement(21, "i");
            builder.AddAttribute(22, "class", iconClass);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenComponent<SpinnerComponent>(23);
            builder.CloseComponent();

            // The dialog reference lands in the MessageBoxDialog field after this render, letting
            // code in this layout reach the shared dialog instance.
            builder.OpenComponent<MessageBoxDialog>(24);
            builder.AddComponentReferenceCapture(25, component => MessageBoxDialog = (MessageBoxDialog)component);
            builder.CloseComponent();

            // The style block is emitted as raw markup at the end of every render.
            builder.AddMarkupContent(26, LayoutStyle);
        }

        private void RenderSidebarContent(RenderTreeBuilder builder)
        {
            // One component is rendered per listed menu state, each given this layout as
            // GrandParent; each case uses its own sequence numbers, and a state not listed here
            // leaves the sidebar empty.
            switch (MenuManager.MenuState)
            {
                case MenuManagerService.MenuStateEnum.MainMenu:
                    builder.OpenComponent<MainMenu>(0);
                    builder.AddAttribute(1, "GrandParent", this);
                    builder.AddComponentReferenceCapture(2, component => CurrentMainMenu = (MainMenu)component);
                    builder.CloseComponent();
                    break;
                case MenuManagerService.MenuStateEnum.BusStops:
                    builder.OpenComponent<BusStopsFinderPage>(3);
                    builder.AddAttribute(4, "GrandParent", this);
                    builder.CloseComponent();
                    break;
                case MenuManagerService.MenuStateEnum.RouteScheme:
                    builder.OpenComponent<Route_RoutesList>(5);
                    builder.AddAttribute(6, "GrandParent", this);
                    builder.CloseComponent();
                    break;
                case MenuManagerService.MenuStateEnum.Live:
                    builder.OpenComponent<GarneLix.Pages.Maps.RoutesList>(7);
                    builder.AddAttribute(8, "GrandParent", this);
                    builder.CloseComponent();
                    break;
                case MenuManagerService.MenuStateEnum.RoutePlaning:
                    builder.OpenComponent<PlansPage>(9);
                    builder.AddAttribute(10, "GrandParent", this);
                    builder.AddComponentReferenceCapture(11, component => CurrentPlansPage = (PlansPage)component);
                    builder.CloseComponent();
                    break;
            }
        }

        private void Toggle()
        {
            // The scoreboard is closed through its static helper before the sidebar flips.
            Scoreboard.CloseScoreboardGlobal();

            SidebarManager.Toggle();
        }
        /// <summary>
        /// Called by the sidebar's OnOpen and OnClose events to mirror its visible state into
        /// SidebarManager.
        /// </summary>
        public void SidebarOpen(EventArgs args)
        {
            SidebarManager.SidebarToggle = true;
        }

        public void SidebarClosed(EventArgs args)
        {
            SidebarManager.SidebarToggle = false;
        }

        internal async static void LoadGoogleMap(string language)
        {
        }

        internal async void ChangeLanguage(string language)
        {
            // The chosen language is stored in Cache and the application then quits; the running
            // layout does not re-render with it.
            Cache.Language = language;

            Application.Current.Quit();
        }

        public void Dispose()
        {
            // Detaches the StateHasChanged handler added in OnInitializedAsync so the menu service
            // no longer calls into this component.
            MenuManager.StateChanged -= StateHasChanged;
        }
    }
}
