namespace CalneRen.CustomControls
{
    /// <summary>
    /// A tab item of a switcher page.
    /// </summary>
    public interface ITabProvider
    {
    }
}
