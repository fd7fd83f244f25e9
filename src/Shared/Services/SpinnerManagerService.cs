/*
 * Passes Show and Hide calls on to subscribed OnShow and OnHide handlers; without subscribers they
 * do nothing.
 */
namespace GarneLix.Shared.Services
{
    public class SpinnerManagerService
    {
        public event Action? OnShow;
        public event Action? OnHide;

        public void Show()
        {
            OnShow?.Invoke();
        }

        public void Hide()
        {
            OnHide?.Invoke();
        }
    }
}
