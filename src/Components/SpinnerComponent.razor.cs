/*
 * Shows and hides a spinner in response to events raised by the injected spinner service: it
 * subscribes on initialization, and each handler sets the visibility flag, waits 50 ms, then asks
 * for a re-render.
 */
using GarneLix.Shared;
using GarneLix.Shared.Services;
using Microsoft.AspNetCore.Components;

namespace GarneLix.Components
{

    public partial class SpinnerComponent
    {
        [Inject] private SpinnerManagerService SpinnerManager { get; set; }
        protected bool IsVisible { get; set; }

        protected override void OnInitialized()
        {
            // Handlers attach once per component instance, so every show or hide raised by the
            // service reaches this component.
            SpinnerManager.OnShow += ShowLoadingSpinner;
            SpinnerManager.OnHide += HideLoadingSpinner;
        }

        public async void ShowLoadingSpinner()
        {
            IsVisible = true;
            await Task.Delay(50);

            // InvokeAsync runs the re-render on the renderer's context, since the service events
            // may arrive from other threads.
            InvokeAsync(StateHasChanged);

        }

        public async void HideLoadingSpinner()
        {
            IsVisible = false;
            await Task.Delay(50);
            await InvokeAsync(StateHasChanged);

        }
    }

}
