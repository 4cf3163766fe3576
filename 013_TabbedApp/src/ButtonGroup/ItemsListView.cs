/*
 * Bindable control that shows one tappable view per ItemsSource entry inside a WrapLayout, which
 * sits in a RelativeLayout used as the content. Setting ItemsSource rebuilds every child from
 * ItemTemplate and subscribes to collection changes, so later adds, removes, replaces, moves and
 * resets patch the children by index. Child order must match ItemsSource order, because
 * GetViewForItem and the tap handler map between them by position. A tap raises ItemTapped and
 * then toggles SelectedItem, whose change runs SelectCommand when it can execute. HeightRequest
 * follows the wrap layout's height after each layout pass.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Xamarin.Forms;
using CalneRen;
namespace ButtonGroup
{

    public class ItemsListView : ContentView
    {
        /// <summary>
        /// Created once in the constructor; the property callbacks and the collection handler all
        /// change its children directly.
        /// </summary>
        readonly WrapLayout _wrapLayout;
        public ItemsListView()
        {
           
            // BindingContext is this control, so the Spacing binding below reads this view's own
            // Spacing property.
            _wrapLayout = new WrapLayout()
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BindingContext = this
            };
            _wrapLayout.SetBinding(WrapLayout.SpacingProperty, nameof(Spacing));

            RelativeLayout = new RelativeLayout { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand };
            _wrapLayout.LayoutChanged += _wrapLayout_LayoutChanged;

            // Pinned at x = 0 with no y, width or height constraints, so the wrap layout sizes
            // itself.
            RelativeLayout.Children.Add(_wrapLayout, Constraint.Constant(0), null, null, null);

            Content = RelativeLayout;

        }

        /// <summary>
        /// Public hook that asks this view to redo its layout; it does not touch the children.
        /// </summary>
        public void Invalidate()
        {
           
                    InvalidateLayout();
            
           
        }

        public event EventHandler<EventArgs<object>> ItemTapped;

        /// <summary>
        /// The change callback pushes each new spacing straight into the wrap layout, alongside the
        /// binding set in the constructor.
        /// </summary>
        public static readonly BindableProperty SpacingProperty =
            BindableProperty.Create("Spacing",
                typeof(double),
                typeof(ItemsListView),
                0d,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var resultView = (ItemsListView)bindable;
                    resultView._wrapLayout.Spacing = (double)newValue;
                });
        public double Spacing
        {
            get { return (double)GetValue(SpacingProperty); }
            set
            {
                // Returning early on an equal value keeps OnPropertyChanged from firing when
                // nothing changed; the other setters follow the same pattern.
                if (Spacing == value) return;
                SetValue(SpacingProperty, value);
                OnPropertyChanged();
            }
        }

      

        /// <summary>
        /// The default -1 means no width request. A change applies the new width to every existing
        /// child, and views built later read it in GetItemView.
        /// </summary>
        public static readonly BindableProperty ItemWidthRequestProperty =
         BindableProperty.Create("ItemWidthRequest",
             typeof(double),
             typeof(ItemsListView),
             -1d,
             propertyChanged: (bindable, oldValue, newValue) =>
             {
                 var resultView = (ItemsListView)bindable;
                 foreach (var child in resultView._wrapLayout.Children)
                 {
                     child.WidthRequest = (double)newValue;
                 }
             });
        public double ItemWidthRequest
        {
            get { return (double)GetValue(ItemWidthRequestProperty); }
            set
            {
                if (ItemWidthRequest == value) return;
                SetValue(ItemWidthRequestProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Every selection change, including a change to null, runs SelectCommand with the new
        /// value, but only when CanExecute allows it.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty =
           BindableProperty.Create("SelectedItem",
               typeof(object),
               typeof(ItemsListView),
               null,
               propertyChanged: (bindable, oldValue, newValue) =>
               {
                   var resultView = (ItemsListView)bindable;
                   if (resultView.SelectCommand != null && resultView.SelectCommand.CanExecute(newValue))
                       resultView.SelectCommand.Execute(newValue);
               });
        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set
            {
                if (Equals(SelectedItem, value)) return;
                SetValue(SelectedItemProperty, value);
                OnPropertyChanged();
            }
        }

        public static readonly BindableProperty MultiplierHProperty =
            BindableProperty.Create("MultiplierH",
                typeof(int),
                typeof(ItemsListView),
                0,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                });
        public int MultiplierH
        {
            get { return (int)GetValue(MultiplierHProperty); }
            set
            {
                if (MultiplierH == value) return;
                SetValue(MultiplierHProperty, value);
                OnPropertyChanged();
            }
        }



       

        /// <summary>
        /// Passes both the old and the new list to ItemsSourceChanged, which rebuilds the children
        /// and moves the change subscription.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
         BindableProperty.Create("ItemsSource",
             typeof(IList),
             typeof(ItemsListView),
             null,
             propertyChanged: (bindable, oldValue, newValue) =>
             {
                 var resultView = (ItemsListView)bindable;
                 resultView.ItemsSourceChanged(bindable, (IList)oldValue, (IList)newValue);
             });
        public IList ItemsSource
        {
            get { return (IList)GetValue(ItemsSourceProperty); }
            set
            {
                if (Equals(ItemsSource, value)) return;
                SetValue(ItemsSourceProperty, value);
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// Rebuilds first, then unhooks the old collection and hooks the new one, so only the
        /// current list drives incremental updates. A list that does not raise change events is
        /// drawn once and is not redrawn when edited.
        /// </summary>
        private void ItemsSourceChanged(BindableObject bindable, IList oldValue, IList newValue)
        {
            ((ItemsListView)bindable).SetItems();
            if (oldValue is INotifyCollectionChanged observable)
            {
                observable.CollectionChanged -= Observable_CollectionChanged;
            }
            if (newValue is INotifyCollectionChanged observable2)
            {
                observable2.CollectionChanged += Observable_CollectionChanged;
            }
        }

        /// <summary>
        /// Mirrors a collection change onto the wrap layout's children using the event's indexes;
        /// Add and Replace build a view only for NewItems[0]. Example: adding to a three-item list
        /// at index 3 inserts a new view at child position 3.
        /// </summary>
        private void Observable_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    var startIndex = e.NewStartingIndex;
                    var newItem = e.NewItems[0];
                    var view = GetItemView(newItem);
                    _wrapLayout.Children.Insert(startIndex, view);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    var oldIndex = e.OldStartingIndex;
                    _wrapLayout.Children.RemoveAt(oldIndex);
                    break;
                // Reset only removes the views; it does not redraw from ItemsSource.
                case NotifyCollectionChangedAction.Reset:
                    _wrapLayout.Children.Clear();
                    break;
                case NotifyCollectionChangedAction.Replace:
                    _wrapLayout.Children.RemoveAt(e.OldStartingIndex);
                    _wrapLayout.Children.Insert(e.NewStartingIndex, GetItemView(e.NewItems[0]));
                    break;
                // Reuses the existing view instance, so its binding and tap handler move with it.
                case NotifyCollectionChangedAction.Move:
                    var movedView = _wrapLayout.Children[e.OldStartingIndex];
                    _wrapLayout.Children.RemoveAt(e.OldStartingIndex);
                    _wrapLayout.Children.Insert(e.NewStartingIndex, movedView);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Wraps the template's view in a ContentView that carries the width and the tap handler,
        /// and gives the inner view the item as its BindingContext. Returns null when the template
        /// does not produce a View.
        /// </summary>
        protected virtual View GetItemView(object item)
        {
            var view = ItemTemplate.CreateContent() as View;
            if (view == null) return null;
            var result = new ContentView();
            result.VerticalOptions = LayoutOptions.FillAndExpand;
            result.Content = view;
            result.WidthRequest = ItemWidthRequest;
            result.OnTap(TapGesture_Tapped);
            view.BindingContext = item;
            return result;
        }


        /// <summary>
        /// Relies on child order matching ItemsSource; an item not in the list gives index -1, and
        /// the indexer then throws.
        /// </summary>
        public View GetViewForItem(object item)
        {
            int index = ItemsSource.IndexOf(item);
            return _wrapLayout.Children[index];
        }

        /// <summary>
        /// The sender is the wrapper registered in GetItemView, so its child index is the item's
        /// index in ItemsSource. Items are compared by reference, so tapping the selected item
        /// again clears the selection and tapping any other item selects it.
        /// </summary>
        private void TapGesture_Tapped(object sender, EventArgs e)
        {
            var tappedView = sender as View;
            var index = _wrapLayout.Children.IndexOf(tappedView);
            var item = ItemsSource[index];
            ItemTapped?.Invoke(this, new EventArgs<object>(item));
            SelectedItem = SelectedItem == item ? null : item;
        }
        /// <summary>
        /// Clears the children, then adds one view per item in list order; a null ItemsSource
        /// leaves the control empty.
        /// </summary>
        protected virtual void SetItems()
        {
            _wrapLayout.Children.Clear();
            if (ItemsSource == null) return;
            foreach (var item in ItemsSource)
            {
                _wrapLayout.Children.Add(GetItemView(item));
            }
        }

        public RelativeLayout RelativeLayout { get; }


        /// <summary>
        /// Copies the wrap layout's measured height onto this view, so the control grows or shrinks
        /// with the number of wrapped rows.
        /// </summary>
        private void _wrapLayout_LayoutChanged(object sender, EventArgs e)
        {
            this.HeightRequest = _wrapLayout.Height;
        }

        /// <summary>
        /// Has no change callback, so a new template affects only views created after it is set.
        /// </summary>
        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create("ItemTemplate",
                typeof(DataTemplate),
                typeof(ItemsListView));

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set
            {
                // Just ReferenceEquals(ItemTemplate, value) will be enough, but IDataTemplate doesn't inherit IEquatable<IDataTemplate>
                if (Equals(ItemTemplate, value)) return;
                SetValue(ItemTemplateProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Run from the SelectedItem change callback with the new selection as its parameter.
        /// </summary>
        public static readonly BindableProperty SelectCommandProperty =
            BindableProperty.Create("SelectCommand",
                typeof(ICommand),
                typeof(ItemsListView));

        public ICommand SelectCommand
        {
            get { return (ICommand)GetValue(SelectCommandProperty); }
            set
            {
                if (Equals(SelectCommand, value)) return;
                SetValue(SelectCommandProperty, value);
                OnPropertyChanged();
            }
        }
    }
}
