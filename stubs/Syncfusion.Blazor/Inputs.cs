// Stand-in for Syncfusion Blazor (Syncfusion.Blazor.Inputs, .Calendars, .Layouts): Syncfusion's packages are
// not served here. A text box raising Input, a date-time box in the given Format, and a splitter of panes.
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Inputs
{
    public class InputEventArgs { public string? Value { get; set; } }

    public class SfTextBox : ComponentBase
    {
        [Parameter] public string? Placeholder { get; set; }
        [Parameter] public string? Width { get; set; }
        [Parameter] public EventCallback<InputEventArgs> Input { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "input");
            builder.AddAttribute(1, "class", "e-input e-textbox");
            builder.AddAttribute(2, "style", $"width:{Width};");
            builder.AddAttribute(3, "placeholder", Placeholder);
            builder.AddAttribute(4, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, e => Input.InvokeAsync(new InputEventArgs { Value = e.Value?.ToString() })));
            builder.CloseElement();
        }
    }
}

namespace Syncfusion.Blazor.Calendars
{
    public class SfDateTimePicker<TValue> : ComponentBase
    {
        [Parameter] public TValue Value { get; set; } = default!;
        [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
        [Parameter] public System.Linq.Expressions.Expression<Func<TValue>>? ValueExpression { get; set; }
        [Parameter] public string Format { get; set; } = "g";
        [Parameter] public bool ShowClearButton { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "input");
            builder.AddAttribute(1, "class", "e-input e-datetimepicker");
            builder.AddAttribute(2, "placeholder", Format);
            builder.AddAttribute(3, "value", (Value as IFormattable)?.ToString(Format, CultureInfo.InvariantCulture));
            builder.AddAttribute(4, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, async e =>
            {
                // Only text matching Format exactly in the invariant culture is taken; other text
                // is dropped with the value unchanged, and ShowClearButton draws nothing, where
                // Syncfusion's picker has a calendar popup and shows a clear button when asked.
                if (DateTime.TryParseExact(e.Value?.ToString(), Format, CultureInfo.InvariantCulture, DateTimeStyles.None, out var value) && value is TValue typed)
                {
                    Value = typed;
                    await ValueChanged.InvokeAsync(typed);
                }
            }));
            builder.CloseElement();
        }
    }
}

namespace Syncfusion.Blazor.Layouts
{
    public class SfSplitter : ComponentBase
    {
        [Parameter] public string? Width { get; set; }
        [Parameter] public string? Height { get; set; }
        [Parameter] public double SeparatorSize { get; set; } = 1;
        [Parameter] public RenderFragment? ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "e-splitter e-splitter-horizontal");
            builder.AddAttribute(2, "style", $"display:flex; width:{Width}; height:{Height}; gap:{SeparatorSize.ToString(CultureInfo.InvariantCulture)}px;");
            builder.AddContent(3, ChildContent);
            builder.CloseElement();
        }
    }

    public class SplitterPanes : ComponentBase
    {
        [Parameter] public RenderFragment? ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
    }

    public class SplitterPane : ComponentBase
    {
        [Parameter] public string? Size { get; set; }
        [Parameter] public string? Min { get; set; }
        [Parameter] public RenderFragment? ContentTemplate { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "e-pane e-pane-horizontal");
            // Size and Min are plain CSS and no separator can be dragged, so panes keep their
            // widths, where Syncfusion's splitter lets the user drag the separator to resize them.
            builder.AddAttribute(2, "style", $"flex:0 1 {Size}; min-width:{Min}; overflow:auto;");
            builder.AddContent(3, ContentTemplate);
            builder.CloseElement();
        }
    }
}
