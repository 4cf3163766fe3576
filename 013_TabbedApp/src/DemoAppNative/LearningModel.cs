/*
 * Page list in an ObservableCollection, with one image string per page, ready for data binding.
 */
using System.Collections.ObjectModel;

namespace DemoAppNative
{
    public class LearningSimpleInfo
    {
        public string img { set; get; }
    }

    public class LearningModel
    {
        public ObservableCollection<LearningSimpleInfo> Pages { set; get; }
    }
}
