/*
 * Hosts two list views, lv and lv2, whose item sources both follow a binding path named by the
 * ItemsSourceBindTo string, and cross-fades between the Main and OptDtl elements on taps.
 */
using System;
using TabbedApp.Enums;
using CalneRen.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;

namespace TabbedApp
{
	public partial class CatalogDetailContentView : ContentView
	{
		public CatalogDetailContentView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// When the value changes, the callback rebinds lv and lv2 to the property path the new
		/// string names, relative to their binding context; for example, "Items" binds both lists
		/// to BindingContext.Items.
		/// </summary>
		public static readonly BindableProperty ItemsSourceBindToProperty = BindableProperty.Create("ItemsSourceBindTo", typeof(string), typeof(CatalogDetailContentView), default(string), BindingMode.OneWay, default(BindableProperty.ValidateValueDelegate), (bindable, oldValue, newValue) =>
		{
			if (bindable is CatalogDetailContentView lview)
			{
				lview.lv.SetBinding(ItemsView<Cell>.ItemsSourceProperty, newValue.ToString());
				lview.lv2.SetBinding(ItemsView<Cell>.ItemsSourceProperty, newValue.ToString());
            }
		});

		public string ItemsSourceBindTo
		{
			get { return (string)GetValue(ItemsSourceBindToProperty); }
			set
			{
				// An equal string returns early, so no rebinding or change notice happens.
				if (string.Equals(ItemsSourceBindTo, value))
				{
					return;
				}
				SetValue(ItemsSourceBindToProperty, value);
				OnPropertyChanged("ItemsSourceBindTo");
			}
		}

		async void OptDtl_Tapped(object sender, EventArgs e)
		{
			// The sequence is fade out, pause, fade in, about 600 ms in all, so Main and OptDtl
			// are never visible together. Closed_Tapped runs the same steps in reverse.
			await Main.FadeTo(0, 250);
			await Task.Delay(100);
			await OptDtl.FadeTo(1, 250);
		}

		async void Closed_Tapped(object sender, EventArgs e)
		{
			await OptDtl.FadeTo(0, 250);
			await Task.Delay(100);
			await Main.FadeTo(1, 250);
		}
	}
}
