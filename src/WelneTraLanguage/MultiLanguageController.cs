/*
 * Keeps a fixed table of Georgian and English texts by key and returns one text of each pair by a
 * language code.
 */
namespace WelneTraLanguage
{
    public static class MultiLanguageController
    {
        private static readonly Dictionary<string, (string ka, string en)> Texts = new()
        {
            ["Routes"] = ("მარშრუტები", "Routes"),
            ["Bus stops"] = ("გაჩერებები", "Bus stops"),
            ["Live"] = ("ცოცხლად", "Live"),
            ["Road Planning"] = ("მგზავრობის დაგეგმვა", "Road Planning"),
            ["Meter"] = ("მეტრი", "Meter"),
            ["Search"] = ("ძებნა", "Search"),
            ["Route"] = ("მარშრუტი", "Route"),
            ["Min"] = ("წთ", "Min"),
            ["Time_Table"] = ("განრიგი", "Time table"),
            ["loading"] = ("იტვირთება...", "Loading..."),
            ["Directions"] = ("მიმართულებები", "Directions"),
            ["no_internet"] = ("სერვერთან კავშირი არ არის", "No connection to the server"),
            ["refresh"] = ("განახლება", "Refresh"),
        };

        /// <summary>
        /// ტექსტი მითითებულ ენაზე (ka, en); unknown keys come back as they are
        /// </summary>
        public static string GetText(string key, string language)
        {
            // Keys match case-sensitively; a key not in the table, such as "time_table", comes
            // back unchanged as the text.
            if (!Texts.TryGetValue(key, out var text))
            {
                return key;
            }

            // Only "en" in any letter case picks English; null and every other code give Georgian,
            // so ("Time_Table", "EN") gives "Time table".
            return language?.ToLower() == "en" ? text.en : text.ka;
        }
    }
}
