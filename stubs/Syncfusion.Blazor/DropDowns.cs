// Stand-in for Syncfusion Blazor (Syncfusion.Blazor.DropDowns): Syncfusion's packages are not served here.
// An autocomplete that filters its DataSource by the typed text on the Text field and raises OnValueSelect
// with the chosen item, and a dropdown list that shows the Text field and raises ValueChange.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Data;

namespace Syncfusion.Blazor.DropDowns;

/// <summary>
/// Carries only ItemData, so a handler cannot cancel the choice as the Cancel property of
/// Syncfusion's select arguments allows.
/// </summary>
public class SelectEventArgs<TItem> { public TItem ItemData { get; set; } = default!; }

public class ChangeEventArgs<TValue, TItem>
{
    public TValue Value { get; set; } = default!;
    public TItem ItemData { get; set; } = default!;
}

/// <summary>What the field settings and events register with.</summary>
public abstract class DropDownBase : ComponentBase
{
    internal string? TextField;
    internal string? ValueField;
    internal object? Events;

    internal string? TextOf(object? item) => TextField == null ? item?.ToString() : FieldValue.Get(item, TextField)?.ToString();

    internal TValue ValueOf<TValue>(object? item)
    {
        var value = ValueField == null ? item : FieldValue.Get(item, ValueField);
        return value is TValue typed ? typed : default!;
    }

}

public class SfAutoComplete<TValue, TItem> : DropDownBase
{
    private TValue _value = default!;
    private string _text = string.Empty;
    private string _shown = string.Empty; // the value set from outside or chosen; typing keeps the box's own text
    private int _box;
    private bool _open;

    [Parameter] public IEnumerable<TItem>? DataSource { get; set; }
    /// <summary>
    /// Autofill is accepted but unused: the box never completes the typed text, where Syncfusion's
    /// fills in the rest of the first suggestion.
    /// </summary>
    [Parameter] public bool Autofill { get; set; }
    [Parameter] public bool ShowClearButton { get; set; }
    [Parameter] public string? Placeholder { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }

    /// <summary>The chosen value; setting it shows it in the box.</summary>
    [Parameter]
    public TValue Value
    {
        get => _value;
        set
        {
            _value = value;
            _text = _shown = value?.ToString() ?? string.Empty;
            _box++;
        }
    }

    private IEnumerable<TItem> Suggestions() => (DataSource ?? [])
        .Where(i => TextOf(i)?.Contains(_text, StringComparison.CurrentCultureIgnoreCase) == true)
        .Take(20);

    private async Task Select(TItem item)
    {
        Value = ValueOf<TValue>(item);
        _open = false;
        if (Events is AutoCompleteEvents<TValue, TItem> events)
        {
            await events.OnValueSelect.InvokeAsync(new SelectEventArgs<TItem> { ItemData = item });
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "e-autocomplete");
        builder.AddAttribute(2, "style", "position:relative; display:flex;");
        builder.OpenElement(3, "input");
        builder.SetKey(_box);
        builder.AddAttribute(4, "class", "e-input");
        builder.AddAttribute(5, "style", "flex:1;");
        builder.AddAttribute(6, "placeholder", Placeholder);
        builder.AddAttribute(7, "value", _shown);
        builder.AddAttribute(8, "oninput", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, e =>
        {
            _text = e.Value?.ToString() ?? string.Empty;
            _open = _text.Length > 0;
        }));
        builder.CloseElement();
        if (ShowClearButton && _text.Length > 0)
        {
            builder.OpenElement(9, "button");
            builder.AddAttribute(10, "class", "e-clear-icon");
            // Clearing resets the value and closes the list without raising any event, where
            // Syncfusion's clear button also raises ValueChange.
            builder.AddAttribute(11, "onclick", EventCallback.Factory.Create(this, () => { Value = default!; _open = false; }));
            builder.AddContent(12, "×");
            builder.CloseElement();
        }
        if (_open)
        {
            builder.OpenElement(13, "ul");
            builder.AddAttribute(14, "class", "e-popup e-list-parent");
            builder.AddAttribute(15, "style", "position:absolute; top:100%; left:0; right:0; z-index:3000; background:white; border:1px solid #ccc; list-style:none; padding:0; max-height:240px; overflow:auto;");
            foreach (var item in Suggestions())
            {
                builder.OpenElement(16, "li");
                builder.AddAttribute(17, "class", "e-list-item");
                builder.AddAttribute(18, "style", "cursor:pointer; padding:4px;");
                builder.AddAttribute(19, "onclick", EventCallback.Factory.Create(this, () => Select(item)));
                builder.AddContent(20, TextOf(item));
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        Cascade.Add<DropDownBase>(builder, 21, this, ChildContent);
        builder.CloseElement();
    }
}

public class AutoCompleteFieldSettings : FieldSettings { }

public class DropDownListFieldSettings : FieldSettings { }

public abstract class FieldSettings : ComponentBase
{
    [CascadingParameter] private DropDownBase? Owner { get; set; }
    [Parameter] public string? Text { get; set; }
    [Parameter] public string? Value { get; set; }

    protected override void OnParametersSet()
    {
        if (Owner == null) return;
        Owner.TextField = Text;
        Owner.ValueField = Value;
    }
}

public class AutoCompleteEvents<TValue, TItem> : ComponentBase
{
    [CascadingParameter] private DropDownBase? Owner { get; set; }
    [Parameter] public EventCallback<SelectEventArgs<TItem>> OnValueSelect { get; set; }

    protected override void OnParametersSet()
    {
        if (Owner != null) Owner.Events = this;
    }
}

public class SfDropDownList<TValue, TItem> : DropDownBase
{
    [Parameter] public IEnumerable<TItem>? DataSource { get; set; }
    [Parameter] public TValue Value { get; set; } = default!;
    [Parameter] public string? Width { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }

    protected override void OnAfterRender(bool firstRender)
    {
        if (firstRender)
        {
            StateHasChanged(); // the field settings registered while rendering
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var items = DataSource?.ToList() ?? new List<TItem>();
        builder.OpenElement(0, "select");
        builder.AddAttribute(1, "class", "e-dropdownlist e-input");
        builder.AddAttribute(2, "style", $"width:{Width};");
        builder.AddAttribute(3, "onchange", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, e => Change(items[int.Parse(e.Value!.ToString()!)])));
        for (var i = 0; i < items.Count; i++)
        {
            builder.OpenElement(4, "option");
            builder.AddAttribute(5, "value", i);
            // A plain select always shows some option: when no item matches Value the browser
            // shows the first one, where Syncfusion's list shows an empty box, and choosing that
            // already shown option raises no change.
            builder.AddAttribute(6, "selected", EqualityComparer<TValue>.Default.Equals(ValueOf<TValue>(items[i]), Value));
            builder.AddContent(7, TextOf(items[i]));
            builder.CloseElement();
        }
        builder.CloseElement();
        Cascade.Add<DropDownBase>(builder, 8, this, ChildContent);
    }

    private async Task Change(TItem item)
    {
        Value = ValueOf<TValue>(item);
        if (Events is DropDownListEvents<TValue, TItem> events)
        {
            await events.ValueChange.InvokeAsync(new ChangeEventArgs<TValue, TItem> { Value = Value, ItemData = item });
        }
    }
}

public class DropDownListEvents<TValue, TItem> : ComponentBase
{
    [CascadingParameter] private DropDownBase? Owner { get; set; }
    [Parameter] public EventCallback<ChangeEventArgs<TValue, TItem>> ValueChange { get; set; }

    protected override void OnParametersSet()
    {
        if (Owner != null) Owner.Events = this;
    }
}
