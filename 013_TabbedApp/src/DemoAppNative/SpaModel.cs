/*
 * Observable collection of pages, where every page stores a single image string.
 */
using System.Collections.ObjectModel;

namespace DemoAppNative
{
    public class SpaSimpleInfo
    {
        public string img { set; get; }
    }

    public class SpaModel
    {
        public ObservableCollection<SpaSimpleInfo> Pages { set; get; }
    }
}
