using System;
using Android.Runtime;

namespace TortaDor.Connection {

	[Register ("com/dravovia/sdk/connection/DeviceConnectionCallback", "", "TortaDor.Connection.IDeviceConnectionCallbackInvoker")]
	public partial interface IDeviceConnectionCallback : IJavaObject, IDisposable {
	}
}
