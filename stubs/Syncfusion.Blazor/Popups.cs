// Stand-in for Syncfusion Blazor (Syncfusion.Blazor.Popups): Syncfusion's packages are not served here.
// A dialog that shows and hides (Visible, Show(), Hide()), with its header, content, footer and buttons.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Popups;

/// <summary>
/// Renders a dialog as a fixed, centered element, with an overlay when it is modal. Its visibility
/// follows the Visible parameter and the Show and Hide calls. Child template and event components
/// reach the dialog as a cascading parameter. DialogEvents registers itself with the dialog, so
/// opening can run OnOpen and apply the MaxHeight it returns.
/// </summary>
public class BeforeOpenEventArgs { public string? MaxHeight { get; set; } }

public class OverlayModalClickEventArgs { }

public class SfDialog : ComponentBase
{
    [Parameter] public bool Visible { get; set; } = true;
    [Parameter] public EventCallback<bool> VisibleChanged { get; set; }
    [Parameter] public bool IsModal { get; set; }
    [Parameter] public string? Width { get; set; }
    [Parameter] public string? Height { get; set; }
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public string? ID { get; set; }
    /// <summary>
    /// CloseOnEscape and AllowDragging are never read, so Escape does not close this dialog and it
    /// cannot be dragged, whereas Syncfusion closes on Escape by default and lets AllowDragging
    /// move the dialog by its header.
    /// </summary>
    [Parameter] public bool CloseOnEscape { get; set; } = true;
    [Parameter] public bool AllowDragging { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }

    internal DialogEvents? Events;
    private bool? _visibleParameter;
    private bool _visible;
    private string? _maxHeight;

    protected override async Task OnParametersSetAsync()
    {
        // Visible is applied when the parent changes it; Show() and Hide() change it in between
        if (_visibleParameter != Visible)
        {
            _visibleParameter = Visible;
            await SetVisible(Visible, false);
        }
    }

    public Task Show() => InvokeAsync(() => SetVisible(true, true));

    public Task Hide() => InvokeAsync(() => SetVisible(false, true));

    private async Task SetVisible(bool visible, bool notify)
    {
        if (visible && !_visible && Events != null)
        {
            var args = new BeforeOpenEventArgs();
            await Events.OnOpen.InvokeAsync(args);
            _maxHeight = args.MaxHeight;
        }
        _visible = visible;
        if (notify)
        {
            await VisibleChanged.InvokeAsync(visible);
            StateHasChanged();
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", _visible ? "display:contents" : "display:none");
        if (IsModal && _visible)
        {
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "e-dlg-overlay");
            builder.AddAttribute(4, "style", "position:fixed; inset:0; z-index:8000;");
            builder.AddAttribute(5, "onclick", EventCallback.Factory.Create(this, () => Events?.OnOverlayModalClick.InvokeAsync(new OverlayModalClickEventArgs()) ?? Task.CompletedTask));
            builder.CloseElement();
        }
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "id", ID);
        builder.AddAttribute(8, "class", "e-control e-dialog " + CssClass);
        builder.AddAttribute(9, "style", $"position:fixed; top:50%; left:50%; transform:translate(-50%,-50%); z-index:8001; background:white; border:1px solid #ccc; width:{Width}; height:{Height}; max-height:{_maxHeight ?? "100vh"}; overflow:auto;");
        Cascade.Add<SfDialog>(builder, 10, this, ChildContent);
        builder.CloseElement();
        builder.CloseElement();
    }
}

public class DialogTemplates : ComponentBase
{
    [Parameter] public RenderFragment? Header { get; set; }
    [Parameter] public RenderFragment? Content { get; set; }
    [Parameter] public RenderFragment? FooterTemplate { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        AddPart(builder, 0, "e-dlg-header", Header);
        AddPart(builder, 1, "e-dlg-content", Content);
        AddPart(builder, 2, "e-footer-content", FooterTemplate);
    }

    internal static void AddPart(RenderTreeBuilder builder, int sequence, string cssClass, RenderFragment? part)
    {
        if (part == null) return;
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", cssClass);
        builder.AddContent(2, part);
        builder.CloseElement();
        builder.CloseRegion();
    }
}

public class DialogEvents : ComponentBase
{
    [CascadingParameter] private SfDialog? Dialog { get; set; }
    [Parameter] public EventCallback<BeforeOpenEventArgs> OnOpen { get; set; }
    [Parameter] public EventCallback<OverlayModalClickEventArgs> OnOverlayModalClick { get; set; }

    protected override void OnParametersSet()
    {
        if (Dialog != null) Dialog.Events = this;
    }
}

public class DialogButtons : ComponentBase
{
    [Parameter] public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => DialogTemplates.AddPart(builder, 0, "e-footer-content", ChildContent);
}

public class DialogButton : ComponentBase
{
    [Parameter] public bool IsPrimary { get; set; }
    [Parameter] public string? Content { get; set; }
    [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object>? Attributes { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "class", IsPrimary ? "e-btn e-primary" : "e-btn");
        builder.AddMultipleAttributes(2, Attributes);
        builder.AddContent(3, Content);
        builder.CloseElement();
    }
}
