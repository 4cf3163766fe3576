// Stand-in for the device's push service (Google's cloud messaging on the device, outside code), plain: an app asks it
// for a registration with the intent com.google.android.c2dm.intent.REGISTER; it makes a registration id for the app
// and hands it back as the broadcast com.google.android.c2dm.intent.REGISTRATION (extra "registration_id"). The ids it
// has made are kept in RegistrationIds.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
	public static class PushService
	{
		public static readonly List<string> RegistrationIds = new List<string> ();

		internal static void Start (Context context, Intent intent)
		{
			if (intent.Action != "com.google.android.c2dm.intent.REGISTER")
				throw new ArgumentException ("Service Intent must be explicit: " + intent.Action);
			string id = "reg-" + Guid.NewGuid ().ToString ("N");
			lock (RegistrationIds)
				RegistrationIds.Add (id);
			context.SendBroadcast (new Intent ("com.google.android.c2dm.intent.REGISTRATION").PutExtra ("registration_id", id));
		}
	}
}
