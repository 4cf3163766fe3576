/*
 * Bindable collection of pages, each page carrying only an image string.
 */
using System.Collections.ObjectModel;

namespace DemoAppNative
{
    public class PropertySimpleInfo
    {
        public string img { set; get; }
    }

    public class PropertyModel
    {
        public ObservableCollection<PropertySimpleInfo> Pages { set; get; }
    }
}
