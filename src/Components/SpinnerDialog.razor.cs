/*
 * Shows or hides the dialog by toggling a private visibility flag and calling StateHasChanged
 * immediately so the change renders.
 */
using GarneLix.Shared;
using GarneLix.Shared.Services;
using Syncfusion.Blazor.Popups;

namespace GarneLix.Components
{
    public partial class SpinnerDialog 
    {

        private bool _Visibility { get; set; }

        public void SpinnerShowModal()
        {
            _Visibility = true;

            // StateHasChanged is called directly, so callers must already be on the renderer's
            // thread.
            StateHasChanged();
        }

        public void SpinnerClose()
        {
            _Visibility = false;
         
            StateHasChanged();
        }
    }
}
