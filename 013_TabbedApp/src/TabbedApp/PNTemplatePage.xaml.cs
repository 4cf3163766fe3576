namespace TabbedApp
{
    /// <summary>
    /// A message template of a module: its title and text, saved on the server; the page closes once saved.
    /// </summary>
    public partial class PNTemplatePage : BaseContentPage
    {
        public PNTemplatePage(string modid)
        {
            InitializeComponent();
            BindingContext = new PNTemplateViewModel(Navigation, modid);
        }
    }
}
