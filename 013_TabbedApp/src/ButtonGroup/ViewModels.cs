/*
 * Provides the bindable view models behind the button group. ItemViewModel copies an Item or
 * FoodItem into properties that raise PropertyChanged only when a value actually changes, and
 * derives a pale background from any item colour. MainPageViewModel builds a fixed title and three
 * items and keeps IsSelected in step with SelectedItem by clearing the old item's flag and setting
 * the new one's. GroupButtonSummary and FoodItem are plain input holders.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

using Xamarin.Forms;

namespace ButtonGroup
{
	public class ItemViewModel : INotifyPropertyChanged
	{
		readonly Item _item;

		readonly FoodItem _fooditem;

		int qty;

		public int Qty
		{
			get { return qty; }
			set
			{
				if (qty == value)
					return;
				
				qty = value;
				RaisePropertyChanged();
			}
		}

		decimal price;

		public decimal Price
		{
			get { return price; }
			set
			{
				if (Equals(price, value))
					return;
				
				price = value;
				RaisePropertyChanged();
			}
		}

		long number;

		public long Number
		{
			get { return number; }
			set
			{
				if (number == value)
					return;
				
				number = value;
				RaisePropertyChanged();
			}
		}

		string selopt;
		public string _SelectOpt
		{
			get { return selopt; }
			set
			{
				if (string.Equals(selopt, value, StringComparison.Ordinal))
					return;

				selopt = value;
				RaisePropertyChanged();
			}
		}

		long quantity;
		public long _Quantity
		{
			get
			{
				return quantity;
			}
			set
			{
				if (quantity == value)
					return;

				quantity = value;
				RaisePropertyChanged();
			}
		}

		string name;

		public string Name
		{
			get { return name; }
			set
			{
				if (string.Equals(name, value, StringComparison.Ordinal))
					return;

				name = value;
				RaisePropertyChanged();
			}
		}

		string details;

		public string Details
		{
			get { return details; }
			set
			{
				if (string.Equals(details, value, StringComparison.Ordinal))
					return;

				details = value;
				RaisePropertyChanged();
			}
		}

		string tooltip;

		public string Tooltip
		{
			get { return tooltip; }

			set
			{
				if (string.Equals(tooltip, value, StringComparison.Ordinal))
					return;

				tooltip = value;
				RaisePropertyChanged();
			}
		}

		Color? color;

		public Color? Color
		{
			get { return color; }
			set
			{
				if (Equals(color, value))
					return;

				color = value;
				// HasRegularColor is computed from Color, so it has to be announced whenever Color
				// changes.
				RaisePropertyChanged(nameof(HasRegularColor));
				RaisePropertyChanged();
			}
		}

		Color? backgroundColor;

		public Color? BackgroundColor
		{
			get { return backgroundColor; }
			set
			{
				if (Equals(backgroundColor, value))
					return;

				backgroundColor = value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// True for items without their own colour, which ItemView shows with the marker and
		/// SelectedColor.
		/// </summary>
		public bool HasRegularColor => Color == null;

		bool _isSelected;

		public bool IsSelected
		{
			get { return _isSelected; }
			set
			{
				if (_isSelected == value)
					return;

				_isSelected = value;
				RaisePropertyChanged();
			}
		}

		public ItemViewModel(Item item)
		{
			_item = item;
			Name = item.Name;
			Tooltip = item.Description;
			Number = item.Number;
			Price = item.Price;
			Qty = item.Qty;

			// Item colour is hex text; the background keeps the same RGB at alpha 0.15, so #FF0000
			// yields red at 15% opacity.
			if (item.Color != null)
			{
				Color = Xamarin.Forms.Color.FromHex(item.Color);
				var c = Color.Value;
				BackgroundColor = Xamarin.Forms.Color.FromRgba(c.R, c.G, c.B, 0.15);
			}
		}

		/// <summary>
		/// Fills only the option text, quantity and colours; Name, Tooltip, Number, Price and Qty
		/// keep their defaults.
		/// </summary>
		public ItemViewModel(FoodItem item)
		{
			_fooditem = item;
			_SelectOpt = item.SelectOpt;
			_Quantity = item.Quantity;

			if (item.Color != null)
			{
				Color = Xamarin.Forms.Color.FromHex(item.Color);
				var c = Color.Value;
				BackgroundColor = Xamarin.Forms.Color.FromRgba(c.R, c.G, c.B, 0.15);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no argument, CallerMemberName supplies the calling property's name.
		/// </summary>
		public void RaisePropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	public class MainPageViewModel : INotifyPropertyChanged
	{
		string _Title;
		IList<ItemViewModel> _items;
		ItemViewModel _selectedItem;

		public MainPageViewModel()
		{
			// The title and the three items are fixed literals.
			var summary = new GroupButtonSummary
			{
				Ti = "腰型",
				Items = new ObservableCollection<Item>
						{
							new Item("中腰"),
							new Item("低腰"),
							new Item("高腰")
						}
			};

			Title = summary.Ti;

			// Each Item is wrapped once into a new list, so later changes to summary.Items are not
			// reflected.
			Items = summary.Items.Select(i => new ItemViewModel(i)).ToList();
		}

		public string Title
		{
			get { return _Title; }
			set
			{
				if (string.Equals(_Title, value, StringComparison.Ordinal))
					return;

				_Title = value;
				RaisePropertyChanged();
			}
		}

		public IList<ItemViewModel> Items
		{
			get { return _items; }
			set
			{
				if (_items == value)
					return;
				
				_items = value;
				RaisePropertyChanged();
			}
		}

		public ItemViewModel SelectedItem
		{
			get { return _selectedItem; }
			set
			{
				if (Equals(_selectedItem, value))
					return;

				// Clears the old item's flag first so that the previous selection is no longer
				// marked.
				if (_selectedItem != null)
					_selectedItem.IsSelected = false;

				if (_selectedItem == value)
					return;

				_selectedItem = value;

				// A null value only clears the selection.
				if (value != null)
					value.IsSelected = true;

				RaisePropertyChanged();
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public void RaisePropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	public class GroupButtonSummary
	{
		public string Ti { get; set; }

		public ObservableCollection<Item> Items { get; set; }
	}

	public class FoodItem
	{
		/// <summary>
		/// The Qty parameter is stored in Quantity.
		/// </summary>
		public FoodItem(string selopt, string color = null, long Qty = 0)
		{
			SelectOpt = selopt;
			Color = color;
			Quantity = Qty;
		}

		public string SelectOpt { get; }
		public string Color { get; }
		public long Quantity { get; set; }
	}
}
