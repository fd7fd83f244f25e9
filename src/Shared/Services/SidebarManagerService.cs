/*
 * Tracks whether the navigation sidebar is visible; it starts visible.
 */
namespace GarneLix.Shared.Services
{
    public class SidebarManagerService
    {
        private bool _navBarVisible = true;
        public Action? OnChanged { get; set; }

        public bool IsNavigationVisible
        {
            get
            {
                return _navBarVisible;
            }
        }

        /// <summary>
        /// Flips visibility and then calls OnChanged if one is assigned.
        /// </summary>
        public void Toggle()
        {
            _navBarVisible = !_navBarVisible;
            if (OnChanged != null)
            {
                OnChanged();
            }
        }
        /// <summary>
        /// Toggles only on Mobile; other device types leave the sidebar as it is.
        /// </summary>
        public void SidebarAutoToggly(DeviceTypeService.DeviceTypeEnum deviceType) 
        {
            if(deviceType == DeviceTypeService.DeviceTypeEnum.Mobile) 
            {
                Toggle();
            }
        }

        /// <summary>
        /// Reads and writes the same flag as IsNavigationVisible, but setting it does not call
        /// OnChanged.
        /// </summary>
        public bool SidebarToggle
        {
            get
            {
                return _navBarVisible;
            }
            set
            {
                _navBarVisible = value;
            }
        }
    }
}
