// Stand-in for Syncfusion Blazor (Syncfusion.Blazor.Grids): Syncfusion's packages are not served here.
// Only what the project's files use; renders a plain HTML table: rows from DataSource through the
// column templates or fields, paging by PageSize, row selection events and search.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Data;

namespace Syncfusion.Blazor.Grids;

public enum TextAlign { Left, Right, Center, Justify }

public class RowSelectEventArgs<T> { public T Data { get; set; } = default!; }

public class RowDeselectEventArgs<T> { public T Data { get; set; } = default!; }

/// <summary>What the columns, events and page settings register with.</summary>
public abstract class GridBase : ComponentBase
{
    internal readonly List<GridColumn> Columns = new();
    internal int PageSize = 12;
    internal object? Events;
}

public class SfGrid<TValue> : GridBase
{
    [Parameter] public IEnumerable<TValue>? DataSource { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }
    [Parameter] public string? Height { get; set; }
    [Parameter] public string? Width { get; set; }
    [Parameter] public bool AllowPaging { get; set; }
    [Parameter] public bool AllowSelection { get; set; } = true;
    [Parameter] public bool AllowTextWrap { get; set; }
    [Parameter] public bool EnableHover { get; set; }
    /// <summary>
    /// EnableHover, EnableVirtualization and EnableAutoFill are accepted but unused; every row of
    /// the page is rendered, where Syncfusion's virtualization renders only the rows in view.
    /// </summary>
    [Parameter] public bool EnableVirtualization { get; set; }
    [Parameter] public bool EnableAutoFill { get; set; }

    private string _search = string.Empty;
    private int _page;
    private int _selected = -1;

    /// <summary>
    /// Only columns with no child columns become table columns, so a parent column's HeaderText is
    /// never drawn, where Syncfusion shows it as a stacked header over its children.
    /// </summary>
    private List<GridColumn> Leaves => Columns.Where(c => !Columns.Any(o => o.ParentColumn == c)).ToList();

    private List<TValue> Rows()
    {
        var rows = DataSource?.ToList() ?? new List<TValue>();
        if (_search.Length == 0)
        {
            return rows;
        }

        var fields = Leaves.Where(c => c.Field != null).Select(c => c.Field!).ToList();
        return rows.Where(r => fields.Any(f => FieldValue.Get(r, f)?.ToString()?.Contains(_search, StringComparison.CurrentCultureIgnoreCase) == true)).ToList();
    }

    private List<TValue> Page(List<TValue> rows) => AllowPaging ? rows.Skip(_page * PageSize).Take(PageSize).ToList() : rows;

    protected override void OnAfterRender(bool firstRender)
    {
        if (firstRender)
        {
            StateHasChanged(); // the columns registered while rendering
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var rows = Rows();
        var pageCount = AllowPaging ? Math.Max(1, (rows.Count + PageSize - 1) / PageSize) : 1;
        _page = Math.Min(_page, pageCount - 1);
        var shown = Page(rows);
        var leaves = Leaves;

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "e-control e-grid");
        builder.AddAttribute(2, "style", $"width:{Width}; height:{Height}; overflow:auto;");
        Cascade.Add<GridBase>(builder, 3, this, ChildContent);

        builder.OpenElement(7, "table");
        builder.AddAttribute(8, "class", "e-table");
        builder.AddAttribute(9, "style", "width:100%; border-collapse:collapse;");
        builder.OpenElement(10, "thead");
        builder.AddAttribute(11, "class", "e-gridheader");
        builder.OpenElement(12, "tr");
        builder.AddAttribute(13, "class", "e-columnheader");
        foreach (var column in leaves)
        {
            builder.OpenElement(14, "th");
            builder.AddAttribute(15, "class", "e-headercell");
            builder.AddContent(16, column.HeaderText);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(17, "tbody");
        // An empty page draws no row at all, where Syncfusion shows a "No records to display" row.
        for (var i = 0; i < shown.Count; i++)
        {
            var item = shown[i];
            var index = i;
            builder.OpenElement(18, "tr");
            builder.SetKey(item);
            builder.AddAttribute(19, "class", index == _selected ? "e-row e-active" : "e-row");
            builder.AddAttribute(20, "onclick", EventCallback.Factory.Create(this, () => SelectRowAsync(index)));
            foreach (var column in leaves)
            {
                builder.OpenElement(21, "td");
                builder.AddAttribute(22, "class", "e-rowcell");
                builder.AddAttribute(23, "style", $"text-align:{column.TextAlign.ToString().ToLower()}; width:{column.Width}; min-width:{column.MinWidth}; white-space:{(AllowTextWrap ? "normal" : "nowrap")}");
                if (column.Template != null)
                {
                    builder.AddContent(24, column.Template(item!));
                }
                else if (column.Field != null)
                {
                    builder.AddContent(25, FieldValue.Get(item, column.Field)?.ToString());
                }
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();

        if (AllowPaging && pageCount > 1)
        {
            builder.OpenElement(26, "div");
            builder.AddAttribute(27, "class", "e-pager");
            // PageCount is ignored: one button is drawn for every page, where Syncfusion's pager
            // shows at most PageCount page numbers at once.
            for (var p = 0; p < pageCount; p++)
            {
                var page = p;
                builder.OpenElement(28, "button");
                builder.AddAttribute(29, "class", page == _page ? "e-link e-currentitem" : "e-link");
                builder.AddAttribute(30, "onclick", EventCallback.Factory.Create(this, () => { _page = page; _selected = -1; }));
                builder.AddContent(31, page + 1);
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    /// <summary>Selects the row at the index of the shown page (-1 clears the selection) and raises the row events.</summary>
    public async Task SelectRowAsync(int index, bool? isToggle = null)
    {
        var shown = Page(Rows());
        var events = Events as GridEvents<TValue>;
        if (_selected >= 0 && _selected < shown.Count && events != null)
        {
            await events.RowDeselected.InvokeAsync(new RowDeselectEventArgs<TValue> { Data = shown[_selected] });
        }
        // isToggle is ignored: selecting the row already selected raises RowDeselected and then
        // RowSelected for it and keeps it selected, where Syncfusion's toggle clears that
        // selection.
        _selected = index >= 0 && index < shown.Count && AllowSelection ? index : -1;
        if (_selected >= 0 && events != null)
        {
            await events.RowSelected.InvokeAsync(new RowSelectEventArgs<TValue> { Data = shown[_selected] });
        }
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>Keeps the rows whose shown fields contain the text; an empty text shows all rows.</summary>
    public Task SearchAsync(string? text)
    {
        _search = text?.Trim() ?? string.Empty;
        _page = 0;
        _selected = -1;
        return InvokeAsync(StateHasChanged);
    }

    public void Refresh() => InvokeAsync(StateHasChanged);
}

public class GridColumns : ComponentBase
{
    [Parameter] public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
}

public class GridColumn : ComponentBase, IDisposable
{
    [CascadingParameter] private GridBase? Grid { get; set; }
    [CascadingParameter] internal GridColumn? ParentColumn { get; set; }
    [Parameter] public string? Field { get; set; }
    [Parameter] public string? HeaderText { get; set; }
    [Parameter] public string? Width { get; set; }
    [Parameter] public string? MinWidth { get; set; }
    [Parameter] public TextAlign TextAlign { get; set; }
    [Parameter] public RenderFragment<object>? Template { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }

    protected override void OnInitialized() => Grid?.Columns.Add(this);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        Cascade.Add<GridColumn>(builder, 0, this, ChildContent);
    }

    public void Dispose() => Grid?.Columns.Remove(this);
}

public class GridEvents<TValue> : ComponentBase
{
    [CascadingParameter] private GridBase? Grid { get; set; }
    [Parameter] public EventCallback<RowSelectEventArgs<TValue>> RowSelected { get; set; }
    [Parameter] public EventCallback<RowDeselectEventArgs<TValue>> RowDeselected { get; set; }

    protected override void OnParametersSet()
    {
        if (Grid != null) Grid.Events = this;
    }
}

public class GridPageSettings : ComponentBase
{
    [CascadingParameter] private GridBase? Grid { get; set; }
    [Parameter] public int PageSize { get; set; } = 12;
    [Parameter] public int PageCount { get; set; }

    protected override void OnParametersSet()
    {
        if (Grid != null) Grid.PageSize = PageSize;
    }
}
