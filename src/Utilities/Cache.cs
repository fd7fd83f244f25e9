namespace GarneLix.Utilities
{
    /// <summary>
    /// Represents application-wide static properties stored in local preferences.
    /// </summary>
    public class Cache
    {
        /**************************************************************************************************/
        /*
        
            https://learn.microsoft.com/en-us/dotnet/maui/platform-integration/appmodel/preferences?view=net-maui-9.0
            
            by using the Preferences class, you can save and retrieve app preferences in a key/value pairs. 
            Preferences are used to store application state between sessions.
            
        */
        /**************************************************************************************************/
               
        /// <summary>
        /// 
        /// If the "language" key doesn’t exist, the default value "ka" will be returned.
        /// If it exists, the stored value will be returned.
        ///  https://learn.microsoft.com/en-us/dotnet/maui/platform-integration/appmodel/preferences?view=net-maui-9.0
        ///  
        ///  by using the Preferences class, you can save and retrieve app preferences
        ///  
        /// </summary>
        public static string Language
        { 
            get
            {
                // Every read goes to the preference store and is not held in memory. A Set is
                // therefore seen by the next Get, and after a restart. "ka" is returned until a
                // value has been stored.
                return Microsoft.Maui.Storage.Preferences.Default.Get("language", "ka");
            }
            set
            {
                // ChangeLanguage in MainLayout relies on this value surviving the app quitting.
                Microsoft.Maui.Storage.Preferences.Default.Set("language", value);
            }
        }


 

    }




  
}
