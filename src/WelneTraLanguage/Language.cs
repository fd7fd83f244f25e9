/*
 * Turns a few fixed keys into read-only properties, each looked up through
 * MultiLanguageController.GetText in the language the scoped LanguageManagerService holds at the
 * moment of reading, so a language change shows on the next read.
 */
using GarneLix.Shared.Services;

namespace WelneTraLanguage
{
    /// <summary>
    /// The older pages' texts in the current language
    /// </summary>
    public class Language(LanguageManagerService languageManager)
    {
        public string Time_Table => MultiLanguageController.GetText("Time_Table", languageManager.CurrentLanguage);
        public string loading => MultiLanguageController.GetText("loading", languageManager.CurrentLanguage);
        public string Directions => MultiLanguageController.GetText("Directions", languageManager.CurrentLanguage);
        public string no_internet => MultiLanguageController.GetText("no_internet", languageManager.CurrentLanguage);
        public string refresh => MultiLanguageController.GetText("refresh", languageManager.CurrentLanguage);
    }
}
