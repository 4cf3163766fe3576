namespace TabbedApp
{
    /// <summary>
    /// Base of the profile's pages.
    /// </summary>
    public class ProfileContentPage : BaseContentPage
    {
    }
}
