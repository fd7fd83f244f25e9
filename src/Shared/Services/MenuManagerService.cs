/*
 * Tracks the current menu state, which starts at MainMenu, the enum's first member.
 */
namespace GarneLix.Shared.Services
{
    public class MenuManagerService
    {
        public enum MenuStateEnum
        {
            MainMenu,
            BusStops,
            RoutePlaning,
            Live,
            RouteScheme,
            RoutBetweenBusStops
        }
        private MenuStateEnum _MenuState;
        public MenuStateEnum MenuState 
        { 
            get 
            {
                return _MenuState; 
            }
            set 
            {
                _MenuState = value;
                // Every assignment raises StateChanged, so subscribers are notified even when the
                // state is set to its current value.
                StateHasChanged();
            }
        }

        public event Action? StateChanged;
        private void StateHasChanged()
        {
            StateChanged?.Invoke();
        }
    }
}
