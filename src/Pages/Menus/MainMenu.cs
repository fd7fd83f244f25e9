/*
 * Renders a sidebar menu with a collapse button, four navigation items and two language buttons,
 * followed by an inline style block. Each navigation handler shows the spinner and sets
 * MenuManager.MenuState to its own state. The Routes, Bus stops and Live handlers then clear the
 * route plan held in RoutePlanManager, while Road Planning hides the spinner in a finally block
 * instead. The language buttons pass a code to GrandParent.ChangeLanguage, and the button for the
 * current language is disabled. Captions are looked up through Language.GetText with
 * LanguageManager.CurrentLanguage on every render, so a re-render after a language change shows
 * the new text.
 */
using GarneLix.Shared;
using GarneLix.Shared.Classes;
using GarneLix.Shared.Services;
using LiveServiceReference;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Syncfusion.Blazor.Buttons;

namespace GarneLix.Pages.Menus
{
    public class MainMenu : ComponentBase
    {
        /// <summary>
        /// Styles for the menu container, the collapse bar, the item buttons and their icons, and
        /// the language buttons; a disabled custom-button turns gray.
        /// </summary>
        private const string MainMenuStyle =
            "<style>\r\n\r\n    .main-menu {\r\n        background-color: white;\r\n        /*padding: 4%;*/\r\n        padding-top: 0;\r\n        height: 100vh;\r\n        width: 100%;\r\n        overflow: hidden;\r\n        border:solid;\r\n        border-color: #3971B6;\r\n        /*#02CF10; */\r\n        border-width: medium;\r\n        /*position: relative;*/\r\n    }\r\n\r\n" +
            "    .div-button-collapse-left {\r\n        width: 100%;\r\n        background-color: #3971B6;\r\n    }\r\n\r\n" +
            "    .button-collapse-left {\r\n        background-color: transparent;\r\n        position: sticky;\r\n        left: 10px;\r\n        border: none;\r\n        font-size: xx-large;\r\n        color: white;\r\n    }\r\n\r\n" +
            "    .menuItem-div {\r\n        width: 100%;\r\n        padding-left: 25px;\r\n    }\r\n\r\n" +
            "    .menuItem-button {\r\n        background-color: transparent;\r\n        border: none;\r\n        width: 100%;\r\n        height: 70px;\r\n        text-align: left;\r\n        font-size: medium;\r\n        /*font-weight: bold;*/\r\n        color: black;\r\n\r\n    }\r\n\r\n" +
            "    .menuItem-button-image {\r\n        width: 25px;\r\n        height: 25px;\r\n    }\r\n\r\n" +
            "    .menuItem-button:hover {\r\n       /* background-color: lightgoldenrodyellow;*/\r\n        color: #3971B6;\r\n    }\r\n\r\n" +
            "    .custom-button, .custom-button:hover, .custom-button:focus, .custom-button:active {\r\n        background-color: #3971B6;\r\n        color: #fff;\r\n    }\r\n\r\n" +
            "        .custom-button:disabled {\r\n            background-color: gray;\r\n            color: #fff;\r\n        }\r\n\r\n</style>";

        /// <summary>
        /// May be null. The language handlers use null-conditional calls, so without it a language
        /// click does nothing.
        /// </summary>
        [Parameter]
        public MainLayout GrandParent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "main-menu");

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "row");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "div-button-collapse-left");
            builder.OpenElement(6, "button");
            builder.AddAttribute(7, "class", "button-collapse-left");
            // Passing this as the receiver makes the component re-render after
            // SidebarManager.Toggle runs.
            builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SidebarManager.Toggle));
            builder.AddMarkupContent(9, "<i class=\"oi oi-menu\"></i>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(10, "\r\n    ");

            // Each item receives one outer sequence number. AddMenuItem opens a region at that
            // number and restarts its own numbering at 0, so the items at 11, 13, 15 and 17 can
            // all reuse 0 to 8 inside without clashing.
            AddMenuItem(builder, 11, Routes_ButtonClick, "images/Road20-Blue.png", "Routes");
            builder.AddMarkupContent(12, "\r\n    ");
            AddMenuItem(builder, 13, BusStops_ButtonClick, "images/Busstop20-Blue.png", "Bus stops");
            builder.AddMarkupContent(14, "\r\n    ");
            AddMenuItem(builder, 15, Live_ButtonClick, "images/Bus20-Blue.png", "Live");
            builder.AddMarkupContent(16, "\r\n    ");
            AddMenuItem(builder, 17, RoadPlanning_ButtonClick, "images/RoutePlan20-Blue.png", "Road Planning");
            builder.AddMarkupContent(18, "\r\n\r\n    ");

            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "row");
            // The language row is absolutely positioned 4% above the bottom of the nearest
            // positioned ancestor, so it stays below the menu items.
            builder.AddAttribute(21, "style", "position: absolute; bottom: 4%; width:92%; height:30px; background-color: transparent; margin-left: 0; margin-top: 0;");
            // The Georgian column carries flex centering and a 1px left margin, and the English
            // column simply takes half the width.
            AddLanguageButton(builder, 22, "Width: calc(50% - 1px); margin-left: 1px; display: flex; justify-content: center; align-items: center;", ButtonKA_OnClick, "ka", "ქართული");
            builder.AddMarkupContent(23, "\r\n        ");
            AddLanguageButton(builder, 24, "width: 50%", ButtonEN_OnClick, "en", "English");
            builder.CloseElement();

            builder.CloseElement();
            builder.AddMarkupContent(25, "\r\n\r\n\r\n");
            builder.AddMarkupContent(26, MainMenuStyle);
        }

        /// <summary>
        /// Emits one row with a clickable menu button. The text is resolved from textKey in the
        /// current language at render time, so the same key yields different text after a language
        /// switch.
        /// </summary>
        private void AddMenuItem(RenderTreeBuilder builder, int sequence, Action onClick, string imagePath, string textKey)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "menuItem-div");
            builder.OpenElement(4, "button");
            builder.AddAttribute(5, "class", "menuItem-button");
            builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
            // The image tag is built as raw markup with imagePath placed inside the src quotes.
            // The callers pass fixed relative paths.
            builder.AddMarkupContent(7, "<img class=\"menuItem-button-image\" src=\"" + imagePath + "\">\r\n                ");
            // AddContent writes the looked-up caption as escaped text, not as markup.
            builder.AddContent(8, Language.GetText(textKey, LanguageManager.CurrentLanguage));
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Emits one column that holds a Syncfusion SfButton, wrapped in a region so its inner
        /// sequence numbers start at 0.
        /// </summary>
        private void AddLanguageButton(RenderTreeBuilder builder, int sequence, string columnStyle, Action onClick, string languageCode, string caption)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "column");
            builder.AddAttribute(2, "style", columnStyle);
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "row");
            builder.AddAttribute(5, "style", "width:100%; padding-left: 25px;");
            builder.OpenComponent<SfButton>(6);
            builder.AddComponentParameter(7, "CssClass", "custom-button");
            builder.AddComponentParameter(8, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
            // The button is disabled when the lowercased current language equals languageCode. For
            // example, CurrentLanguage "EN" becomes "en", which disables English and leaves
            // Georgian enabled. The codes passed in must therefore be lowercase to ever match.
            builder.AddComponentParameter(9, "Disabled", LanguageManager.CurrentLanguage.ToLower() == languageCode);
            // The caption is supplied as a RenderFragment that writes it as plain text.
            builder.AddComponentParameter(10, "ChildContent", (RenderFragment)(content => content.AddContent(0, caption)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Shows the spinner through InvokeAsync on the renderer's context and switches the menu
        /// state. The one-millisecond delay yields before the route plan is reset.
        /// </summary>
        private async void Routes_ButtonClick()
        {
            await InvokeAsync(SpinnerManager.Show);
         
            MenuManager.MenuState = MenuManagerService.MenuStateEnum.RouteScheme;
            await Task.Delay(1);
            ClearRoutePlanManager();
        }

        /// <summary>
        /// Follows the same sequence as Routes_ButtonClick with the BusStops state.
        /// </summary>
        private async void BusStops_ButtonClick()
        {

            await InvokeAsync(SpinnerManager.Show);


            MenuManager.MenuState = MenuManagerService.MenuStateEnum.BusStops;

            await Task.Delay(1);
            ClearRoutePlanManager();
        }

        /// <summary>
        /// Follows the same sequence as Routes_ButtonClick with the Live state.
        /// </summary>
        private async void Live_ButtonClick()
        {

            await InvokeAsync(SpinnerManager.Show);


            MenuManager.MenuState = MenuManagerService.MenuStateEnum.Live;
            await Task.Delay(1);
            ClearRoutePlanManager();
        }

        /// <summary>
        /// Unlike the other three handlers, this one keeps the existing route plan and hides the
        /// spinner in finally, so the spinner is hidden even if showing it or switching state
        /// throws.
        /// </summary>
        private async void RoadPlanning_ButtonClick()
        {
            try
            {
                await InvokeAsync(SpinnerManager.Show);

                MenuManager.MenuState = MenuManagerService.MenuStateEnum.RoutePlaning;
                await Task.Delay(1);
            }
            finally
            {
                SpinnerManager.Hide();

            }


        }

        /// <summary>
        /// Both language handlers delegate to the layout passed in as GrandParent, which owns the
        /// language change.
        /// </summary>
        private void ButtonKA_OnClick()
        {
            GrandParent?.ChangeLanguage("ka");
        }

        private void ButtonEN_OnClick()
        {
            GrandParent?.ChangeLanguage("en");
        }

        /// <summary>
        /// Resets the planning state: the full plan and NodeEdgeTs become null, start and end are
        /// replaced with fresh GeolocationInfo objects rather than null, and PlanIsComplite is set
        /// to false.
        /// </summary>
        private void ClearRoutePlanManager()
        {
            RoutePlanManager.RouteFullPlan = null;
            RoutePlanManager.RouteEndGeolocationInfo = new GeolocationInfo();
            RoutePlanManager.RouteStartGeolocationInfo = new GeolocationInfo();
            RoutePlanManager.NodeEdgeTs = null;
            RoutePlanManager.PlanIsComplite = false;
        }



        /// <summary>
        /// The container fills these services before the first render; BuildRenderTree and the
        /// handlers depend on SidebarManager, LanguageManager, SpinnerManager, MenuManager and
        /// RoutePlanManager.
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

        [Inject]
        private IJSRuntime js { get; set; }

    }
}
