// Stand-in for the AndHUD package: the progress overlay, shown and dismissed on a host with no screen; ProgressWheel
// is a view that keeps its looks.
using Android.Content;
using Android.Graphics;
using Android.Util;

namespace AndroidHUD
{
    public enum MaskType { None = 1, Clear, Black }

    public class AndHUD
    {
        public static AndHUD Shared { get; } = new AndHUD();

        // This host has no screen to draw the overlay on.
        public void Show(Context context, string status = null, int progress = -1, MaskType maskType = MaskType.Black) { }

        public void Dismiss() { }
    }

    public class ProgressWheel : Android.Views.View
    {
        public ProgressWheel(Context context, IAttributeSet attrs, int defStyle) : base(context) { }

        public int CircleRadius { get; set; }
        public int BarLength { get; set; }
        public int BarWidth { get; set; }
        public int RimWidth { get; set; }
        public int TextSize { get; set; }
        public int WheelPaddingTop { get; set; }
        public int WheelPaddingBottom { get; set; }
        public int WheelPaddingLeft { get; set; }
        public int WheelPaddingRight { get; set; }
        public Color BarColor { get; set; }
        public Color CircleColor { get; set; }
        public Color RimColor { get; set; }
        public Color TextColor { get; set; }
    }
}
