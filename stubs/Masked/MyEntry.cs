// Stand-in for the Masked package's entry (shared part): a plain Forms Entry.
namespace Masked.Controls
{
    public class MyEntry : Xamarin.Forms.Entry
    {
    }
}
