// Java-side stand-in of the Wi-Fi provisioning SDK (com.melsarel.iot.esptouch, bound by 006) for what the app calls
// through the binding: TouchData, EsptouchTaskParameter, __EsptouchTask. It is a device: a task sends the credentials
// for its time, and no unprovisioned device is in range to answer, so the results list is empty. Found by the JNI
// layer through [JavaClass].
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace JavaSdks.Esptouch
{
	[JavaClass ("com/melsarel/iot/esptouch/protocol/TouchData")]
	public sealed class TouchData
	{
		public TouchData (string text) { }
	}

	[JavaClass ("com/melsarel/iot/esptouch/task/EsptouchTaskParameter", "com/melsarel/iot/esptouch/task/IEsptouchTaskParameter")]
	public sealed class EsptouchTaskParameter
	{
		public EsptouchTaskParameter () { }

		public void setBroadcast (bool broadcast) { }
	}

	[JavaClass ("com/melsarel/iot/esptouch/task/__EsptouchTask", "com/melsarel/iot/esptouch/task/__IEsptouchTask")]
	public sealed class __EsptouchTask
	{
		public __EsptouchTask (Context context, TouchData apSsid, TouchData apBssid, TouchData apPassword, object espAES, EsptouchTaskParameter parameter, bool isSsidHidden) { }

		// The results of the devices that answered: none is in range.
		public List<object> executeForResults (int expectTaskResultCount) => new List<object> ();
	}
}
