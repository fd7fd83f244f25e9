// Stand-in for Syncfusion Blazor (Syncfusion.Blazor.Buttons, .SplitButtons, .Cards): Syncfusion's packages
// are not served here. Plain HTML buttons and cards.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Syncfusion.Blazor.Buttons
{
    public class SfButton : ComponentBase
    {
        [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
        [Parameter] public bool Disabled { get; set; }
        [Parameter] public bool IsPrimary { get; set; }
        [Parameter] public string? Content { get; set; }
        [Parameter] public string? CssClass { get; set; }
        [Parameter] public RenderFragment? ChildContent { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object>? Attributes { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder) =>
            Render(builder, "e-control e-btn " + CssClass + (IsPrimary ? " e-primary" : ""), Disabled, OnClick, Attributes, Content, ChildContent);

        internal static void Render(RenderTreeBuilder builder, string cssClass, bool disabled, EventCallback<MouseEventArgs> onClick,
            Dictionary<string, object>? attributes, string? content, RenderFragment? childContent)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "class", attributes?.TryGetValue("class", out var extra) == true ? cssClass + " " + extra : cssClass);
            builder.AddAttribute(2, "disabled", disabled);
            if (onClick.HasDelegate)
            {
                builder.AddAttribute(3, "onclick", onClick);
            }
            builder.AddMultipleAttributes(4, attributes?.Where(a => a.Key != "class"));
            builder.AddContent(5, content);
            builder.AddContent(6, childContent);
            builder.CloseElement();
        }
    }
}

namespace Syncfusion.Blazor.SplitButtons
{
    public enum ProgressBarMode { Auto }

    /// <summary>A button that shows it is busy: a spinning mark beside its content.</summary>
    public class SfProgressButton : ComponentBase
    {
        [Parameter] public bool IsPrimary { get; set; }
        [Parameter] public ProgressBarMode IndeterminateProgressMode { get; set; }
        [Parameter] public string? ID { get; set; }
        [Parameter] public RenderFragment? ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The spinning mark is drawn on every render, no click is wired and
            // IndeterminateProgressMode is ignored, unlike Syncfusion's progress button, which
            // shows its spinner only during the progress run that a click starts.
            var content = (RenderFragment)(b =>
            {
                b.AddMarkupContent(0, "<span class=\"spinner\" style=\"display:inline-block\"></span>");
                b.AddContent(1, ChildContent);
            });
            Buttons.SfButton.Render(builder, "e-control e-btn e-progress-btn" + (IsPrimary ? " e-primary" : ""), false, default,
                new Dictionary<string, object> { ["id"] = ID ?? "" }, null, content);
        }
    }
}

namespace Syncfusion.Blazor.Cards
{
    public class SfCard : ComponentBase
    {
        [Parameter] public string? CssClass { get; set; }
        [Parameter] public RenderFragment? ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "e-card " + CssClass);
            builder.AddContent(2, ChildContent);
            builder.CloseElement();
        }
    }
}
