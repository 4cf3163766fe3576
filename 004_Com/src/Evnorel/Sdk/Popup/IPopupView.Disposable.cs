using System;
using Android.Runtime;

namespace Com.Evnorel.Sdk.Popup
{
	// The members and [Register] of PopupView are in IPopupView.cs; this part adds the IDisposable base.
	public partial interface IPopupView : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
	}
}
