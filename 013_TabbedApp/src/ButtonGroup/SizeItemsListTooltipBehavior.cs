/*
 * Shows a tooltip above an item of an ItemsListView when it is tapped and puts it back in place
 * whenever the list's layout changes. Only one tooltip is kept: a new tap removes the current one
 * first, and the tooltip's BecameInvisible event removes it from the layout and clears the field,
 * which also stops the layout handler from repositioning it.
 */
using System;

using Xamarin.Forms;
using CalneRen;

namespace ButtonGroup
{
	public class SizeItemsListTooltipBehavior : Behavior<ItemsListView>
	{
		TooltipView _currentTooltipView;

		ItemsListView _itemsList;
		View _currentView;

		protected override void OnAttachedTo(ItemsListView bindable)
		{
			base.OnAttachedTo(bindable);

			_itemsList = bindable;
			_itemsList.ItemTapped += Bindable_ItemTapped;
			_itemsList.LayoutChanged += _itemsList_LayoutChanged;
		}

		protected override void OnDetachingFrom(ItemsListView bindable)
		{
			base.OnDetachingFrom(bindable);

			// Unhooks both handlers so the list no longer calls into this behavior.
			_itemsList.ItemTapped -= Bindable_ItemTapped;
			_itemsList.LayoutChanged -= _itemsList_LayoutChanged;
		}

		void _itemsList_LayoutChanged(object sender, EventArgs e)
		{
			if (_currentTooltipView == null)
				return;
			
			DisplayTooltip();
			DisplayTooltip();
		}

		void Bindable_ItemTapped(object sender, EventArgs<object> e)
		{
			var t = e.Value;
			var view = _itemsList.GetViewForItem(t);

			if (_currentTooltipView != null)
				_itemsList.RelativeLayout.Children.Remove(_currentTooltipView);

			_currentView = view;

			_currentTooltipView = new TooltipView
			{
				BindingContext = t
			};
			_currentTooltipView.BecameInvisible += _currentTooltipView_BecameInvisible;

			// The tooltip text comes from the tapped item's Tooltip property.
			_currentTooltipView.Bind(nameof(ItemViewModel.Tooltip));

			DisplayTooltip();
			DisplayTooltip();
		}

		void _currentTooltipView_BecameInvisible(object sender, EventArgs e)
		{
			_itemsList.RelativeLayout.Children.Remove(_currentTooltipView);
			_currentTooltipView = null;
		}

		void DisplayTooltip()
		{
			// Constraint.Constant captures the numbers as they are now, so moving the tooltip
			// means removing and re-adding it.
			_itemsList.RelativeLayout.Children.Remove(_currentTooltipView);
			// Centres the tooltip over the view, shifted 5 right: a view at X 100 and 80 wide with
			// a 60-wide tooltip gives 100 + 40 - 30 + 5 = 115.
			_itemsList.RelativeLayout.Children.Add(_currentTooltipView,
				Constraint.Constant(_currentView.X + (_currentView.Width / ((double)2)) - _currentTooltipView.Width / 2d + 5 ),
				Constraint.Constant(_currentView.Y - _currentTooltipView.Height + 2.5)
			);
		}
	}
}
