/*
 * Keeps a static screen orientation shared by the whole app, plus a static event that subscribers
 * use to hide the navigation menu.
 */
using static System.Net.Mime.MediaTypeNames;

namespace GarneLix.Shared.Services
{
    public class DeviceParmetersService
    {
        public class ScreenOrientation
        {
            public enum ScreenOrientationEnum
            {
                Landscape,
                Portrait
            }
            private static ScreenOrientationEnum _ScreenOrientation;

            public static event Action? OnAutoHideNavMenu;

            /// <summary>
            /// Matches by case-insensitive substring, so "portrait-primary" gives Portrait. If both
            /// words appear, Landscape wins because it is checked last. If neither appears, the
            /// value is unchanged, and it starts as Landscape, the enum's first member.
            /// </summary>
            public static void SetScreenOrientation(string screenOrientation)
            {
                if (screenOrientation.ToLower().Contains(ScreenOrientationEnum.Portrait.ToString().ToLower()))
                {
                    _ScreenOrientation = ScreenOrientationEnum.Portrait;
                }
                if (screenOrientation.ToLower().Contains(ScreenOrientationEnum.Landscape.ToString().ToLower()))
                {
                    _ScreenOrientation = ScreenOrientationEnum.Landscape;
                }
            }

            public static ScreenOrientationEnum GetScreenOrientation()
            {
                return _ScreenOrientation;
            }

            public static void AutoHideNavMenu()
            {
                OnAutoHideNavMenu?.Invoke();
            }
        }
    }
}
