/*
 * Holds the current language code, which starts as "ka", with no change notification.
 */
namespace GarneLix.Shared.Services
{
    public class LanguageManagerService
    {
        private string _Language = "ka";
        public string CurrentLanguage
        {
            get
            {
                return _Language;
            }
            set
            {
                _Language = value;
            }
        }
    }
}
