// Stand-in for Syncfusion Blazor (Syncfusion.Blazor.Navigations): Syncfusion's packages are not served here.
// A sidebar that opens and closes, a toolbar, an accordion and tabs that switch their content, in plain HTML.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Navigations;

/// <summary>
/// Renders sidebar, toolbar, accordion and tab markup as plain elements, with no scripts or
/// animation. Accordion and tab items reach their parent through a cascading parameter. They add
/// themselves to the parent's list when initialized and remove themselves when disposed. The parent
/// uses that list to collapse the other items in single-expand mode or to draw the tab headers.
/// AccordionEvents and TabHeader copy their values into the cascaded parent or item whenever their
/// parameters are set.
/// </summary>
public class EventArgs { }

public enum SidebarType { Auto, Over, Push, Slide }

public class SfSidebar : ComponentBase
{
    [Parameter] public bool IsOpen { get; set; }
    [Parameter] public EventCallback<bool> IsOpenChanged { get; set; }
    [Parameter] public EventCallback<EventArgs> OnOpen { get; set; }
    [Parameter] public EventCallback<EventArgs> OnClose { get; set; }
    [Parameter] public string? Width { get; set; }
    /// <summary>
    /// Type and Target are never read here, so the sidebar always sits in the page flow at its
    /// Width and is hidden with display:none, whereas in Syncfusion Type chooses whether it
    /// overlays, pushes or slides over the main content.
    /// </summary>
    [Parameter] public SidebarType Type { get; set; }
    [Parameter] public string? Target { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }
    [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object>? Attributes { get; set; }

    private bool? _wasOpen;

    protected override async Task OnParametersSetAsync()
    {
        if (_wasOpen != null && _wasOpen != IsOpen)
        {
            await (IsOpen ? OnOpen : OnClose).InvokeAsync(new EventArgs());
        }
        _wasOpen = IsOpen;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "aside");
        builder.AddAttribute(1, "class", IsOpen ? "e-sidebar e-open" : "e-sidebar e-close");
        builder.AddMultipleAttributes(2, Attributes);
        builder.AddAttribute(3, "style", $"{Attributes?.GetValueOrDefault("style")} width:{Width}; flex-shrink:0; position:relative; {(IsOpen ? "" : "display:none;")}");
        builder.AddContent(4, ChildContent);
        builder.CloseElement();
    }
}

public enum ItemType { Button, Separator, Input }

public enum ItemAlign { Left, Right, Center }

public class SfToolbar : ComponentBase
{
    [Parameter] public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "e-toolbar");
        builder.AddAttribute(2, "style", "display:flex; padding:2px;");
        builder.AddContent(3, ChildContent);
        builder.CloseElement();
    }
}

public class ToolbarItems : ComponentBase
{
    [Parameter] public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
}

public class ToolbarItem : ComponentBase
{
    /// <summary>
    /// Type is never read, so a Separator item renders as an ordinary empty item div rather than
    /// the separator line Syncfusion draws.
    /// </summary>
    [Parameter] public ItemType Type { get; set; }
    [Parameter] public ItemAlign Align { get; set; }
    [Parameter] public RenderFragment? Template { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "e-toolbar-item");
        builder.AddAttribute(2, "style", Align == ItemAlign.Right ? "margin-left:auto;" : Align == ItemAlign.Center ? "margin:auto;" : "");
        builder.AddContent(3, Template);
        builder.CloseElement();
    }
}

public enum ExpandMode { Single, Multiple }

public class ExpandEventArgs
{
    public bool Cancel { get; set; }
    public AccordionItem? Item { get; set; }
}

public class SfAccordion : ComponentBase
{
    [Parameter] public ExpandMode ExpandMode { get; set; } = ExpandMode.Multiple;
    [Parameter] public RenderFragment? ChildContent { get; set; }

    internal AccordionEvents? Events;
    internal readonly List<AccordionItem> Items = new();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "e-accordion");
        builder.AddAttribute(2, "style", "width:100%;");
        Cascade.Add<SfAccordion>(builder, 3, this, ChildContent);
        builder.CloseElement();
    }

    internal async Task Toggle(AccordionItem item)
    {
        if (!item.Expanded)
        {
            var args = new ExpandEventArgs { Item = item };
            if (Events != null) await Events.Expanding.InvokeAsync(args);
            if (args.Cancel) return;
            if (ExpandMode == ExpandMode.Single)
            {
                foreach (var other in Items.Where(i => i != item)) other.Collapse();
            }
        }
        item.Expanded = !item.Expanded;
    }
}

public class AccordionEvents : ComponentBase
{
    [CascadingParameter] private SfAccordion? Accordion { get; set; }
    [Parameter] public EventCallback<ExpandEventArgs> Expanding { get; set; }

    protected override void OnParametersSet()
    {
        if (Accordion != null) Accordion.Events = this;
    }
}

public class AccordionItems : ComponentBase
{
    [Parameter] public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
}

public class AccordionItem : ComponentBase, IDisposable
{
    [CascadingParameter] private SfAccordion? Accordion { get; set; }
    [Parameter] public string? Id { get; set; }
    [Parameter] public string? Header { get; set; }
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public string? IconCss { get; set; }
    [Parameter] public RenderFragment? ContentTemplate { get; set; }

    internal bool Expanded { get; set; }

    protected override void OnInitialized() => Accordion?.Items.Add(this);

    internal void Collapse()
    {
        Expanded = false;
        StateHasChanged();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "id", Id);
        builder.AddAttribute(2, "class", Expanded ? "e-acrdn-item e-select e-expand-state" : "e-acrdn-item");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "e-acrdn-header " + CssClass);
        builder.AddAttribute(5, "style", "cursor:pointer;");
        builder.AddAttribute(6, "onclick", EventCallback.Factory.Create(this, () => Accordion != null ? Accordion.Toggle(this) : Task.CompletedTask));
        builder.OpenElement(7, "span");
        builder.AddAttribute(8, "class", IconCss);
        builder.CloseElement();
        builder.AddContent(9, " " + Header);
        builder.CloseElement();
        if (Expanded)
        {
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "e-acrdn-panel");
            builder.AddContent(12, ContentTemplate);
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    public void Dispose() => Accordion?.Items.Remove(this);
}

public class SfTab : ComponentBase
{
    [Parameter] public string? Width { get; set; }
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }

    internal readonly List<TabItem> Items = new();
    private int _selected;

    protected override void OnAfterRender(bool firstRender)
    {
        if (firstRender)
        {
            StateHasChanged(); // the items and their headers registered while rendering
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "e-tab " + CssClass);
        builder.AddAttribute(2, "style", $"width:{Width};");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "e-tab-header");
        for (var i = 0; i < Items.Count; i++)
        {
            var index = i;
            builder.OpenElement(5, "button");
            builder.AddAttribute(6, "class", index == _selected ? "e-toolbar-item e-active" : "e-toolbar-item");
            builder.AddAttribute(7, "onclick", EventCallback.Factory.Create(this, () => _selected = index));
            builder.AddContent(8, Items[i].HeaderText);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.OpenElement(9, "div");
        builder.AddAttribute(10, "class", "e-content");
        if (_selected < Items.Count)
        {
            builder.AddContent(11, Items[_selected].ContentTemplate);
        }
        builder.CloseElement();
        Cascade.Add<SfTab>(builder, 12, this, ChildContent);
        builder.CloseElement();
    }
}

public class TabItems : ComponentBase
{
    [Parameter] public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
}

public class TabItem : ComponentBase, IDisposable
{
    [CascadingParameter] private SfTab? Tab { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }
    [Parameter] public RenderFragment? ContentTemplate { get; set; }

    internal string? HeaderText { get; set; }

    protected override void OnInitialized() => Tab?.Items.Add(this);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        Cascade.Add<TabItem>(builder, 0, this, ChildContent);
    }

    public void Dispose() => Tab?.Items.Remove(this);
}

public class TabHeader : ComponentBase
{
    [CascadingParameter] private TabItem? Item { get; set; }
    [Parameter] public string? Text { get; set; }

    protected override void OnParametersSet()
    {
        if (Item != null) Item.HeaderText = Text;
    }
}
