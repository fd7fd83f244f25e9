using GarneLix.Shared;
using GarneLix.Shared.Services;
using Syncfusion.Blazor.Popups;

namespace GarneLix.Components
{
    public partial class SpinnerDefaultDialog
    {
    }
}
