/*
 * Wraps an InfiniteListView from the XAML (lvForm) and lets a parent choose, by path, what the
 * inner list's ItemsSource binds to. Setting ItemsSourceBindTo rebinds the list's ItemsSource to
 * that path, which resolves against the list's inherited binding context.
 */
using CalneRen.CustomControls;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TabbedApp
{
	public partial class BlogListView : ContentView {

		InfiniteListView _lstView;

		public static readonly BindableProperty ItemsSourceBindToProperty =
			BindableProperty.Create (
				propertyName: "ItemsSourceBindTo",
				returnType: typeof(string),
				declaringType: typeof(BlogListView),
				defaultValue:null,
				defaultBindingMode: BindingMode.OneWay,
				propertyChanged: (bindable, oldValue, newValue) => {

					var view = bindable as BlogListView;
					if (view != null)
						view._lstView.SetBinding (ListView.ItemsSourceProperty, newValue.ToString ());

				});

		public string ItemsSourceBindTo {
			get {
				return (string)GetValue (ItemsSourceBindToProperty);
			}
			set {
				if (string.Equals(ItemsSourceBindTo, value, StringComparison.Ordinal))
					return;	
				SetValue (ItemsSourceBindToProperty, value);
				OnPropertyChanged("ItemsSourceBindTo");	
			}
		}

		public BlogListView () {

			InitializeComponent ();
			_lstView = lvForm;
		}
	}
}
