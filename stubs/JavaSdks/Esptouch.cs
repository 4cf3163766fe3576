// Java-side stand-in of the Wi-Fi provisioning SDK (com.melsarel.iot.esptouch, bound by 006) for what the app calls
// through the binding: TouchData (a string's bytes), EsptouchTaskParameter (broadcast or multicast, the device count
// expected), __EsptouchTask. It is a device: a task sends the credentials for its time, and no unprovisioned device is
// in range to answer, so the results list is empty. Found by the JNI layer through [JavaClass].
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.Runtime;

namespace JavaSdks.Esptouch
{
	[JavaClass ("com/melsarel/iot/esptouch/protocol/TouchData")]
	public sealed class TouchData
	{
		readonly byte [] data;

		public TouchData (string text) { data = Encoding.UTF8.GetBytes (text ?? ""); }

		public byte [] getData () => data;
	}

	[JavaClass ("com/melsarel/iot/esptouch/task/EsptouchTaskParameter", "com/melsarel/iot/esptouch/task/IEsptouchTaskParameter")]
	public sealed class EsptouchTaskParameter
	{
		bool broadcast = true;
		int expectTaskResultCount = 1;

		public EsptouchTaskParameter () { }

		public void setBroadcast (bool broadcast) => this.broadcast = broadcast;
		public int getExpectTaskResultCount () => expectTaskResultCount;
		public void setExpectTaskResultCount (int count) => expectTaskResultCount = count;
	}

	[JavaClass ("com/melsarel/iot/esptouch/task/__EsptouchTask", "com/melsarel/iot/esptouch/task/__IEsptouchTask")]
	public sealed class __EsptouchTask
	{
		readonly EsptouchTaskParameter parameter;
		bool cancelled;

		public __EsptouchTask (Context context, TouchData apSsid, TouchData apBssid, TouchData apPassword, object espAES, EsptouchTaskParameter parameter, bool isSsidHidden)
		{
			this.parameter = parameter;
		}

		public bool isCancelled () => cancelled;

		public void interrupt () => cancelled = true;

		// The results of the devices that answered: none is in range.
		public List<object> executeForResults (int expectTaskResultCount)
		{
			parameter.setExpectTaskResultCount (expectTaskResultCount);
			return new List<object> ();
		}
	}
}
