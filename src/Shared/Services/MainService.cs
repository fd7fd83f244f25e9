/*
 * Tracks which page is shown and raises StateChanged whenever the page is set or reset.
 */
namespace GarneLix.Shared.Services
{
    public class MainService
    {
        public enum Pages
        {
            None,
            MapPage,
            RouteChartsContainerPage,
            FreePage
        }
        private Pages _CurrentPage;
        public Pages CurrentPage 
        { 
            get
            {
                return _CurrentPage;
            }
            set
            {
                _CurrentPage = value;
                // Raises the event on every assignment, even when the value is unchanged.
                StateHasChanged();
            }
        }

        #region ResetPages
        public void ResetPages()
        {
            // Writes the field directly and then raises the event once itself.
            _CurrentPage = Pages.None;
            StateHasChanged();
        }
        #endregion
        
        public event Action? StateChanged;
        private void StateHasChanged()
        {
            StateChanged?.Invoke();
        }
    }
}
