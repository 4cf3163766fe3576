/*
 * The constructor subscribes one handler to ItemAppearing for the whole life of the control. The
 * two bindable properties are plain stored values read through GetValue. AllowsSelection defaults
 * to true and binds OneWay, and LoadMoreCommand defaults to null.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace CalneRen.CustomControls
{
    /// <summary>
    /// ListView that runs LoadMoreCommand when its last item appears, with a bindable AllowsSelection flag.
    /// </summary>
    public class InfiniteListView : ListView
    {
        public static readonly BindableProperty AllowsSelectionProperty =
        BindableProperty.Create("AllowsSelection", typeof(bool), typeof(InfiniteListView), true, BindingMode.OneWay);

        public static readonly BindableProperty LoadMoreCommandProperty =
        BindableProperty.Create("LoadMoreCommand", typeof(ICommand), typeof(InfiniteListView), null);

        public bool AllowsSelection
        {
            get { return (bool)GetValue(AllowsSelectionProperty); }
            set { SetValue(AllowsSelectionProperty, value); }
        }

        public ICommand LoadMoreCommand
        {
            get { return (ICommand)GetValue(LoadMoreCommandProperty); }
            set { SetValue(LoadMoreCommandProperty, value); }
        }

        public InfiniteListView()
        {
            // The last item is matched by reference against ItemsSource[Count - 1]. With 20 items,
            // only the appearance of the object at index 19 fires the command. Nothing runs in
            // these cases: the source is not an IList, the source is empty, no command is set, or
            // CanExecute(null) is false.
            ItemAppearing += (sender, e) =>
            {
                var items = ItemsSource as System.Collections.IList;
                if (items != null && items.Count > 0 && e.Item == items[items.Count - 1] && LoadMoreCommand != null && LoadMoreCommand.CanExecute(null))
                    LoadMoreCommand.Execute(null);
            };
        }
    }
}
