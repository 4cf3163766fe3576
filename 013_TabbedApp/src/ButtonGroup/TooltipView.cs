/*
 * Builds a tooltip bubble: text on a translucent black box, a triangle pointer below it and a
 * close icon to its right. Taps are handled through OnTapRecursively on the view and its inner
 * stack; a tap hides the view and raises BecameInvisible, which its owner uses to take it out of
 * the layout. Bind picks which BindingContext property supplies the text.
 */
using System;

using Xamarin.Forms;

namespace ButtonGroup
{
	public class TooltipView : ContentView
	{
		Label label;

		public event EventHandler BecameInvisible;

		public TooltipView()
		{
			label = new Label
			{
				Text = "---",
				FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
				TextColor = Color.White,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};

			var cv = new ContentView
			{
				Padding = 5,
				Content = label,
				BackgroundColor = Color.FromRgba(0, 0, 0, 200)
			};

			var tri = new Image
			{
				Source = ImageSource.FromFile("Triangle"),
				Opacity = 200d/255,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.End,
				HeightRequest = 4
			};

			var lay = new StackLayout
			{
				Spacing = 0,
				Padding = new Thickness(0, 10, -10, 0),
				Children = { cv, tri }
			};

			var closeIcon = new Image
			{
				Source = ImageSource.FromFile("CrossCircle"),
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Start,
				WidthRequest = 19,
				HeightRequest = 19
			};

			var stack = new StackLayout
			{
				Spacing = 0,
				Orientation = StackOrientation.Horizontal,
				Children = { lay, closeIcon }
			};

			this.OnTapRecursively(TapGesture_Tapped);
			stack.OnTapRecursively(TapGesture_Tapped);
			Content = stack;
		}

		void TapGesture_Tapped(object sender, EventArgs e)
		{
			IsVisible = false; 
			BecameInvisible?.Invoke(this, EventArgs.Empty);
		}

		public void Bind(string propertyName)
		{
			// Until this is called the label shows its placeholder text.
			label.SetBinding(Label.TextProperty, propertyName);
		}
	}
}
