/*
 * Draws one option as a bordered frame whose text, text colour, border, background and a marker
 * image follow an ItemViewModel set as BindingContext. The constructor builds the label and marker
 * and binds them to Name and IsSelected. OnBindingContextChanged adds the colour bindings once the
 * view model is known, so an ItemViewModel must be assigned. OnSizeRequest picks a width that lets
 * a whole number of items fit across the available space, caching it per width constraint.
 */
using System.Collections.Generic;

using Xamarin.Forms;
using LoginModule;

namespace ButtonGroup
{
	public class ItemView : CustomFrame
	{
		static Color RegularBorderColor = Color.FromHex ("#D2D2D2");
		static Color RegularTextColor = Color.FromHex ("#222222");
		static Color SelectedColor = Color.FromHex ("#E4287F");

		readonly Image _marker;
		readonly RelativeLayout _layout;
		readonly Label _label;

		public ItemView()
		{
			CornerRadius = 2;
			OutlineColor = RegularBorderColor;

			// The first action runs only on iOS and the second only on Android, so only Android
			// frames get a shadow.
			Device.OnPlatform(() => HasShadow = false);
			Device.OnPlatform(null, () => HasShadow = true);

			// Init internal componetns
			_label = new Label
			{
			   HorizontalOptions = LayoutOptions.FillAndExpand,
			   VerticalOptions = LayoutOptions.FillAndExpand,
			   TextColor = RegularTextColor,
			   HorizontalTextAlignment = TextAlignment.Center,
			   VerticalTextAlignment = TextAlignment.Center,
		       LineBreakMode = LineBreakMode.TailTruncation
			};

			_marker = new Image
			{
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.End,
				Source = ImageSource.FromFile("Marker")
			};
			_marker.SetBinding(IsVisibleProperty, nameof(ItemViewModel.IsSelected));
			_label.SetBinding(Label.TextProperty, nameof(ItemViewModel.Name));

			// Setup layout
			_layout = new RelativeLayout();

			_layout.Children.Add(_label, Constraint.Constant(0), Constraint.Constant(0),
				Constraint.RelativeToParent(p => p.Width), Constraint.RelativeToParent(p => p.Height));

			// Puts the marker's top-left corner 19 units in from the right and bottom edges, in
			// the layout's bottom-right corner.
			_layout.Children.Add(_marker, Constraint.RelativeToParent(p => p.Width - 19),
				Constraint.RelativeToParent(p => p.Height - 19));

			Content = _layout;
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			var vm = (ItemViewModel)BindingContext;

			// Items with their own colour show no marker, so their selection is shown by colour
			// alone.
			if (vm.Color != null)
				_layout.Children.Remove(_marker);

			// Selected text and border take the item's colour, or SelectedColor when it has none;
			// unselected ones fall back to the regular text and border colours.
			var color = vm.Color ?? SelectedColor;

			_label.SetBinding(Label.TextColorProperty, new Binding(nameof(vm.IsSelected),
				converter: new BoolToColorConverter
				{
					TrueColor = color,
					FalseColor = RegularTextColor
				}
				));

			SetBinding(OutlineColorProperty, new Binding(nameof(vm.IsSelected),
				converter: new BoolToColorConverter
				{
					TrueColor = color,
					FalseColor = RegularBorderColor
				}
				));

			// Only coloured items get a tinted background when selected; all others stay
			// transparent either way.
			var c = vm.Color.HasValue ? vm.BackgroundColor.GetValueOrDefault() : Color.Transparent;

			SetBinding(BackgroundColorProperty, new Binding(nameof(vm.IsSelected),
				converter: new BoolToColorConverter
				{
					TrueColor = c,
					FalseColor = Color.Transparent
				}
				));
		}

		static bool checkNL = true;

		/// <summary>
		/// Static, so every ItemView reuses a width already computed for the same width constraint.
		/// </summary>
		static Dictionary<double, int> dict = new Dictionary<double, int>();

		protected override SizeRequest OnSizeRequest(double widthConstraint, double heightConstraint)
		{
			int w;
			if (dict.TryGetValue(widthConstraint, out w) == false)
			{
				// Example: width 360, MinimumWidthRequest 100 and Spacing 12 give qty (int)(360 /
				// 112) = 3 and w = 360 / 3 - 12 = 108.
				var qty = (int)(widthConstraint / (MinimumWidthRequest + Spacing));
				w = ((int)widthConstraint / qty) - Spacing;
				dict[widthConstraint] = w;
			}

			// With checkNL true the height constraint passes through unchanged; otherwise it is
			// doubled.
			return base.OnSizeRequest(w, checkNL ? heightConstraint : heightConstraint * 2);
		}

		public int Spacing
		{
			get { return (int)GetValue(SpacingProperty); }
			set
			{
				// Returns early on an equal value so no change notification is raised.
				if (Spacing == value)
					return;
				
				SetValue(SpacingProperty, value);
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Identifies the <c>Spacing</c> bindable property.
		/// </summary>
		public static readonly BindableProperty SpacingProperty = BindableProperty.Create(nameof(Spacing),
									   typeof(int),
				                       typeof(ItemView),
				                       12);
	}
}
