namespace GarneLix.Utills
{
    /// <summary>
    /// Reads through to Cache.Language on every access, so the default is "ka".
    /// </summary>
    public static class BusAppData
    {
        /// <summary>
        /// The stored language (ka, en) for the service calls
        /// </summary>
        public static string Lang_GetValue => GarneLix.Utilities.Cache.Language;
    }
}
