using System;
using Xamarin.Forms;

namespace ButtonGroup
{
	/// <summary>
	/// Lays its children out in rows, left to right, and starts a new row when the next child does
	/// not fit the width. Spacing is the gap between children and between rows.
	/// </summary>
	public class WrapLayout : Layout<View>
	{
		public static readonly BindableProperty SpacingProperty = BindableProperty.Create(nameof(Spacing), typeof(double), typeof(WrapLayout), 0d,
			propertyChanged: (bindable, oldValue, newValue) => ((WrapLayout)bindable).InvalidateLayout());

		public double Spacing
		{
			get { return (double)GetValue(SpacingProperty); }
			set { SetValue(SpacingProperty, value); }
		}

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			return new SizeRequest(Arrange(widthConstraint, null));
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			Arrange(width, (child, bounds) => LayoutChildIntoBoundingRegion(child, new Rectangle(x + bounds.X, y + bounds.Y, bounds.Width, bounds.Height)));
		}

		Size Arrange(double width, Action<View, Rectangle> place)
		{
			double left = 0, top = 0, rowHeight = 0, right = 0;
			foreach (var child in Children)
			{
				if (!child.IsVisible)
					continue;
				var size = child.Measure(width, double.PositiveInfinity).Request;
				if (left > 0 && left + size.Width > width)
				{
					left = 0;
					top += rowHeight + Spacing;
					rowHeight = 0;
				}
				place?.Invoke(child, new Rectangle(left, top, size.Width, size.Height));
				right = Math.Max(right, left + size.Width);
				left += size.Width + Spacing;
				rowHeight = Math.Max(rowHeight, size.Height);
			}
			return new Size(right, top + rowHeight);
		}
	}
}
