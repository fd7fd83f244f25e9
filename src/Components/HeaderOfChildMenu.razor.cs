/*
 * Lets a child menu header return to the main menu: the click handler sets the shared menu
 * service's state to MainMenu and closes the scoreboard through its static method; Text is
 * supplied by the parent.
 */
using GarneLix.Shared;
using GarneLix.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace GarneLix.Components
{

    public partial class HeaderOfChildMenu 
    {

        [Inject] private MenuManagerService MenuManager { get; set; }
        [Inject] private SidebarManagerService SidebarManager { get; set; }

        [Parameter]
        public string Text { get; set; }

        private async void GetMainMenu_ButtonClick()
        {
            MenuManager.MenuState = MenuManagerService.MenuStateEnum.MainMenu;
            Pages.InfoWindows.Scoreboard.CloseScoreboardGlobal();
        }


    }
}
