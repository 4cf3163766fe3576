// Stand-in for the Android widgets behind the Forms renderers (TextView, Button, EditText, LinearLayout): they keep
// what is set on them.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public partial class TextView : View
	{
		public TextView (Context context) : base (context) { }

		public string Text { get; set; }
	}

	public partial class Button : TextView
	{
		public Button (Context context) : base (context) { }
	}

	public partial class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
	}

	public partial class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }

		public new partial class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}
}
