/*
 * Holds one static route geolocation text shared across the app; every assignment raises the
 * static OnChanged event, even if the value is the same.
 */
using LiveServiceReference;

namespace GarneLix.Shared.Services
{
    public class MapService
    {
        private static string _RouteGeolocationInfo = string.Empty;
        public static string RouteGeolocationInfo
        {
            get
            {
                return _RouteGeolocationInfo;
            }
            set
            {
                _RouteGeolocationInfo = value;
                StateHasChanged();
            }
        }

        #region Event Region
        public static event Action? OnChanged;
        private static void StateHasChanged()
        {
            OnChanged?.Invoke();
        }
        #endregion
    }
}
