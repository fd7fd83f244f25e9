/*
 * Carries one parent-supplied flag, IsLoading, for the component to read; the class holds no other
 * state or logic.
 */
using GarneLix.Pages;
using GarneLix.Shared;
using GarneLix.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Syncfusion.Blazor.DropDowns;
using static GarneLix.Shared.Services.LanguageManagerService;

namespace GarneLix.Components
{
    public partial class LoadingSpinner : ComponentBase
    {
        [Parameter]
        public bool IsLoading { get; set; }
    }
}
