/*
 * Returns a Context's display density, the factor from density-independent units to pixels.
 */
using Android.Content;
using Android.Util;

namespace Logintemp.Droid
{
	public static class ViewRendererExtesions
	{
		public static float Scale(this Context context)
		{
			return context.Resources.DisplayMetrics.Density;
		}
	}
}
