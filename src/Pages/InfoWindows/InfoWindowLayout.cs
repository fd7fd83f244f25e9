/*
 * Renders a layout that places the page body inside a bordered, scrollable div with the class
 * main, and appends an inline style block that defines that class. The services marked Inject are
 * filled by the framework before rendering.
 */
using GarneLix.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace GarneLix.Pages.InfoWindows
{
    public class InfoWindowLayout : LayoutComponentBase
    {
        /// <summary>
        /// Sets a fixed 300 by 200 pixel box whose minimum sizes match, so it keeps that size;
        /// content that does not fit scrolls because overflow is auto.
        /// </summary>
        private const string InfoWindowStyle =
            "<style>\r\n    .main {\r\n        border: solid;\r\n        border-color: black;\r\n        border-width: thin;\r\n        width: 300px;\r\n        min-width:300px;\r\n        height: 200px;\r\n        min-height:200px;\r\n        overflow: auto;\r\n        z-index: 1000;\r\n        /*overflow: hidden;*/\r\n    }\r\n</style>";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 to 4 belong to their call sites and must stay constant so the
            // renderer can match frames between renders.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "main");
            builder.AddContent(2, Body);
            builder.CloseElement();
            builder.AddMarkupContent(3, "\r\n\r\n\r\n");
            // Raw markup is not escaped, and the style lands as a sibling after the div rather
            // than inside it.
            builder.AddMarkupContent(4, InfoWindowStyle);
        }

        /// <summary>
        /// The container fills properties marked Inject before the first render.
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
