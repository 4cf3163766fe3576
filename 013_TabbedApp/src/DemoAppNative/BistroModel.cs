/*
 * Observable list of pages for binding, where each page holds one image string.
 */
using System.Collections.ObjectModel;

namespace DemoAppNative
{
    public class BistroSimpleInfo
    {
        public string img { set; get; }
    }

    public class BistroModel
    {
        public ObservableCollection<BistroSimpleInfo> Pages { set; get; }
    }
}
