/*
 * Exposes the Java DEBUG constant as the compile-time constant Debug, set to true, on an abstract
 * type that only this assembly can construct. An obsolete subclass keeps the older name.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Melsarel.Iot.Esptouch.Task {
	[Register ("com/melsarel/iot/esptouch/task/__IEsptouchTask", DoNotGenerateAcw=true)]
	public abstract class __IEsptouchTask : Java.Lang.Object
	{
		[Register ("DEBUG")]
		public const bool Debug = (bool) true;

		internal __IEsptouchTask ()
		{
		}
	}

	[global::System.Obsolete ("Use the '__IEsptouchTask' type. This type will be removed in a future release.")]
	[Register ("com/melsarel/iot/esptouch/task/__IEsptouchTask", DoNotGenerateAcw=true)]
	public abstract class __IEsptouchTaskConsts : __IEsptouchTask {
                private __IEsptouchTaskConsts () {}
	}
}
