/*
 * Renders the walking part of a route plan as one collapsible Syncfusion accordion item: the
 * header gives the walk distance followed by a localized unit word, and the expanded body shows
 * the start and end addresses as two shaded labels. The header text is rebuilt on every render
 * from RoutePlan and the current language held by LanguageManager. Because of that, changes to the
 * parameter or the language show once the component re-renders. A style block written into the
 * page restyles accordions and supplies the walking icon class.
 */
using GarneLix.Shared.Services;
using GarneLix.Shared.Classes;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Navigations;

namespace GarneLix.Pages.Planing
{
    public class LegsRouteComponent : ComponentBase
    {
        /// <summary>
        /// The empty default covers the case where the parent sets nothing. A null passed
        /// explicitly would make the Header expression throw on LegsRouteDistance, so callers must
        /// pass an instance.
        /// </summary>
        [Parameter]
        public LiveServiceReference.RouteFullPlan.RoutePlan RoutePlan { get; set; } = new LiveServiceReference.RouteFullPlan.RoutePlan();


        #region Base

        /// <summary>
        /// These are resolved from the dependency injection container before the first render.
        /// LanguageManager is the one the header reads, and any unregistered service here makes
        /// component creation fail.
        /// </summary>
        [Inject] private RoutePlanManagerService RoutePlanManager { get; set; }
        [Inject] private CurrentProcessManager CurrentProcess { get; set; }
        [Inject] private DeviceTypeService DeviceType { get; set; }
        [Inject] private SpinnerManagerService SpinnerManager { get; set; }
        [Inject] private NavigationManager NavigationManager { get; set; }
        [Inject] private MainService MainManager { get; set; }
        [Inject] private SidebarManagerService SidebarManager { get; set; }
        [Inject] private LanguageManagerService LanguageManager { get; set; }
        [Inject] private MenuManagerService MenuManager { get; set; }
        [Inject] private Microsoft.JSInterop.IJSRuntime js { get; set; }
        #endregion


        /// <summary>
        /// Adds nothing beyond the base call. By this point the parent's RoutePlan has already been
        /// assigned, so setup that depends on it could read it here.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>
        /// The integers are sequence numbers Blazor uses to diff successive renders. They must stay
        /// literals fixed to their position in the code, and any inserted call needs its own unused
        /// number.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.AddAttribute(2, "style", "width:100%;");
            builder.OpenComponent<SfAccordion>(3);
            builder.AddComponentParameter(4, "ExpandMode", ExpandMode.Single);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(accordionBuilder =>
            {
                accordionBuilder.OpenComponent<AccordionEvents>(6);
                // Registering through EventCallback with this component as receiver makes Blazor
                // re-render this component after OnExpanding returns.
                accordionBuilder.AddComponentParameter(7, "Expanding", EventCallback.Factory.Create<ExpandEventArgs>(this, OnExpanding));
                accordionBuilder.CloseComponent();
                accordionBuilder.AddMarkupContent(8, "\r\n        ");
                accordionBuilder.OpenComponent<AccordionItems>(9);
                accordionBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(itemsBuilder =>
                {
                    itemsBuilder.OpenComponent<AccordionItem>(11);
                    itemsBuilder.AddComponentParameter(12, "Id", "WalkRoute");
                    // For example, a LegsRouteDistance of 350 gives "350 " followed by whatever
                    // Language.GetText returns for the key "Meter" in
                    // LanguageManager.CurrentLanguage. The lookup runs on every render, so it
                    // follows the current language.
                    itemsBuilder.AddComponentParameter(13, "Header", RoutePlan.LegsRouteDistance.ToString() + " " + Language.GetText("Meter", LanguageManager.CurrentLanguage));
                    itemsBuilder.AddComponentParameter(14, "CssClass", "item-header");
                    itemsBuilder.AddComponentParameter(15, "IconCss", "walk-icon20");
                    // The accordion renders this template as the item body. It uses the same start
                    // and end addresses as the bus component, drawn from this component's own
                    // RoutePlan.
                    itemsBuilder.AddAttribute(16, "ContentTemplate", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenElement(17, "div");
                        contentBuilder.AddAttribute(18, "class", "row");
                        contentBuilder.AddAttribute(19, "style", "margin: 0px; width:100%;");
                        contentBuilder.OpenElement(20, "label");
                        contentBuilder.AddAttribute(21, "style", "background-color: lemonchiffon;font-style:normal");
                        contentBuilder.AddContent(22, RoutePlan.StartPositionAddress);
                        contentBuilder.CloseElement();
                        contentBuilder.AddMarkupContent(23, "\r\n                        ");
                        contentBuilder.OpenElement(24, "label");
                        contentBuilder.AddAttribute(25, "style", "background-color:khaki;font-style:normal");
                        contentBuilder.AddContent(26, RoutePlan.EndPositionAddress);
                        contentBuilder.CloseElement();
                        contentBuilder.CloseElement();
                    }));
                    itemsBuilder.CloseComponent();
                }));
                accordionBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(27, "\r\n\r\n\r\n\r\n\r\n");
            // Every rule in this inserted style element is global to the page. The * rule zeroes
            // margin and padding on all elements while the component is rendered, and the
            // e-accordion rules reshape every Syncfusion accordion on the page, not only this one.
            // The .item-header rule styles the class set through CssClass above.
            builder.AddMarkupContent(28, "<style>\r\n\r\n    .e-accordion .e-acrdn-item .e-acrdn-panel .e-acrdn-content {\r\n        padding: 0;\r\n    }\r\n\r\n    .e-accordion .e-acrdn-item .e-acrdn-header {\r\n        border-radius: 0;\r\n        line-height: 22px;\r\n        min-height: 0;\r\n        overflow: hidden;\r\n        padding: 2px;\r\n    }\r\n\r\n    div > p {\r\n        margin: 0;\r\n        padding: 0;\r\n    }\r\n\r\n    * {\r\n        margin: 0;\r\n        padding: 0;\r\n    }\r\n\r\n    .sf-accordion .e-item .e-content .e-inner-wrap {\r\n        margin: 0;\r\n        padding: 0;\r\n    }\r\n\r\n    .e-accordion .e-item .e-template .e-contenttemplate {\r\n        margin: 0;\r\n        padding: 0;\r\n    }\r\n\r\n    .item-header {\r\n        font-weight: bold;\r\n        font-size: 20px;\r\n        text-align: justify;\r\n    }\r\n\r\n    .walk-icon20 {\r\n        display: inline-block;\r\n        border: none;\r\n        width: 20px;\r\n        height: 20px;\r\n        background-image: url('images/Walk20.png');\r\n    }\r\n</style>");
        }

        /// <summary>
        /// Invoked through the Expanding callback before the item opens. Because the callback was
        /// created with this component as receiver, a re-render follows and refreshes the localized
        /// header.
        /// </summary>
        private void OnExpanding(Syncfusion.Blazor.Navigations.ExpandEventArgs args)
        {
        }
    }
}
