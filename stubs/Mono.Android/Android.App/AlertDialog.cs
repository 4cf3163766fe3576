// Stand-in for Android.App.AlertDialog and its Builder, and the system's own resources (Android.Resource). A dialog
// keeps its title, message, view and buttons; Show puts it in AlertDialog.Showing (the screen of this host) and Press
// answers it as a user would: the button's handler runs, then the dialog is dismissed.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Android.App
{
	public partial class AlertDialog : Java.Lang.Object
	{
		const int ButtonPositive = -1, ButtonNegative = -2;

		readonly SortedDictionary<int, (string text, EventHandler<DialogClickEventArgs> handler)> buttons =
			new SortedDictionary<int, (string, EventHandler<DialogClickEventArgs>)> (Comparer<int>.Create ((a, b) => b.CompareTo (a)));

		public static readonly List<AlertDialog> Showing = new List<AlertDialog> ();

		public string Title { get; private set; }
		public string Message { get; private set; }
		public View View { get; private set; }
		public bool Cancelable { get; private set; } = true;
		public IEnumerable<string> Buttons => buttons.Values.Select (b => b.text);

		public event EventHandler DismissEvent;

		public void SetTitle (string title) => Title = title;
		public void SetMessage (string message) => Message = message;
		public void SetView (View view) => View = view;
		public void SetButton (string text, EventHandler<DialogClickEventArgs> handler) => buttons [ButtonPositive] = (text, handler);
		public void SetButton2 (string text, EventHandler<DialogClickEventArgs> handler) => buttons [ButtonNegative] = (text, handler);

		public void Show ()
		{
			lock (Showing)
				if (!Showing.Contains (this))
					Showing.Add (this);
		}

		public void Dismiss ()
		{
			bool shown;
			lock (Showing)
				shown = Showing.Remove (this);
			if (shown)
				DismissEvent?.Invoke (this, EventArgs.Empty);
		}

		/// <summary>
		/// The user presses the button that shows this text.
		/// </summary>
		public void Press (string text)
		{
			var button = buttons.First (b => b.Value.text == text);
			button.Value.handler?.Invoke (this, new DialogClickEventArgs (button.Key));
			Dismiss ();
		}

		public partial class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog = new AlertDialog ();

			public Builder (Context context) { }

			public Builder SetTitle (string title) { dialog.SetTitle (title); return this; }
			public Builder SetMessage (string message) { dialog.SetMessage (message); return this; }
			public Builder SetView (View view) { dialog.SetView (view); return this; }
			/// <summary>
			/// The icon is ignored here, whereas Android's builder shows it beside the title.
			/// </summary>
			public Builder SetIcon (int iconId) => this;
			public Builder SetCancelable (bool cancelable) { dialog.Cancelable = cancelable; return this; }
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton (text, handler); return this; }
			public Builder SetPositiveButton (int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton (Resource.String.Text (textId), handler);
			public Builder SetNegativeButton (int textId, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton2 (Resource.String.Text (textId), handler); return this; }
			/// <summary>
			/// Every Create and Show returns the one dialog this builder filled, where Android's
			/// builder makes a new dialog on each call.
			/// </summary>
			public AlertDialog Create () => dialog;

			public AlertDialog Show ()
			{
				dialog.Show ();
				return dialog;
			}
		}
	}
}

namespace Android.Content
{
	public partial class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}
}

namespace Android
{
	// The system's resources (android.R) that the code names.
	public sealed partial class Resource
	{
		public sealed partial class String
		{
			public const int Cancel = 17039360, Ok = 17039370;

			/// <summary>
			/// Only Cancel and OK have text here; any other id shows as its number, where Android
			/// looks the string up.
			/// </summary>
			internal static string Text (int id) => id == Cancel ? "Cancel" : id == Ok ? "OK" : id.ToString ();
		}

		public sealed partial class Drawable
		{
			public const int IcDialogAlert = 17301543;
		}
	}
}
