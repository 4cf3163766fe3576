using Xamarin.Forms;

namespace Translation.Forms
{
    /// <summary>
    /// Text in the user's language, from the platform's table; a key with no entry is its own text.
    /// </summary>
    public static class Extension
    {
        public static string t(this string key) => DependencyService.Get<Platform.Forms.IGlobalFunc>()?.getTranslation(key, null) ?? key;
    }
}
