using Android.Graphics;
using Android.Graphics.Drawables;

namespace CalneRen.Droid.CustomControls
{
    /// <summary>
    /// The count drawn over a toolbar icon: a red circle with the number in white, in the icon's top right
    /// corner; nothing while the count is 0.
    /// </summary>
    public class BadgeDrawable : Drawable
    {
        readonly Paint badgePaint = new Paint { Color = Color.Red, AntiAlias = true };
        readonly Paint textPaint = new Paint { Color = Color.White, AntiAlias = true, TextSize = 20, TextAlign = Paint.Align.Center };
        int count;

        public void SetCount(int count)
        {
            this.count = count;
            InvalidateSelf();
        }

        public override void Draw(Canvas canvas)
        {
            if (count <= 0)
                return;
            float radius = Bounds.Height() / 4f;
            float x = Bounds.Right - radius, y = Bounds.Top + radius;
            canvas.DrawCircle(x, y, radius, badgePaint);
            canvas.DrawText(count.ToString(), x, y + textPaint.TextSize / 3, textPaint);
        }
    }
}
