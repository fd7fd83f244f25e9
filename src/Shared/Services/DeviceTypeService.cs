/*
 * Classifies the device from a text value and raises a hide-menu event only on mobile devices.
 */
namespace GarneLix.Shared.Services
{
    public class DeviceTypeService
    {
        public enum DeviceTypeEnum
        {
            Mobile,
            Computer,
            iPhone
        }

        public event Action? OnAutoHideNavMenu;
        private DeviceTypeEnum _DeviceType;
        public DeviceTypeEnum CurrentDeviceType 
        {
            get
            {
                return _DeviceType;
            }
        }
        /// <summary>
        /// Any text without "computer" (case-insensitive) becomes Mobile, so iPhone is never
        /// assigned here; before any call the type is Mobile, the enum's default.
        /// </summary>
        public void SetDeviceType(string deviceType) 
        {
            if (deviceType.ToLower().Contains(DeviceTypeEnum.Computer.ToString().ToLower()))
            {
                _DeviceType = DeviceTypeEnum.Computer;
            }
            else
            {
                _DeviceType = DeviceTypeEnum.Mobile;
            }
        }

        public void AutoHideNavMenu()
        {
            if(_DeviceType == DeviceTypeEnum.Mobile)
            {
                OnAutoHideNavMenu?.Invoke();
            }
        }
    }
}
