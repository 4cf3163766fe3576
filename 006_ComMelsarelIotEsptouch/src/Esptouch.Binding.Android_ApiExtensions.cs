using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Melsarel.Iot.Esptouch 
{
	/// <summary>
	/// Esptouch listener.
	/// </summary>
	[Register ("com/melsarel/iot/esptouch/IEsptouchListener", "", "Com.Melsarel.Iot.Esptouch.IEsptouchListenerInvoker")]
	public partial interface IEsptouchListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// Raises the esptouch result added event.
		/// </summary>
		[Register ("onEsptouchResultAdded", "(Lcom/melsarel/iot/esptouch/IEsptouchResult;)V", "GetOnEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_Handler:Com.Melsarel.Iot.Esptouch.IEsptouchListenerInvoker, Esptouch.Binding.Android")]
		void OnEsptouchResultAdded (IEsptouchResult p0);
	}

	/// <summary>
	/// Esptouch result.
	/// </summary>
	[Register ("com/melsarel/iot/esptouch/IEsptouchResult", "", "Com.Melsarel.Iot.Esptouch.IEsptouchResultInvoker")]
	public partial interface IEsptouchResult : IJavaObject, IDisposable
	{
		/// <summary>
		/// Gets the bssid.
		/// </summary>
		string Bssid {
			// The handler string names the connector method, the Invoker type and the assembly;
			// renaming the assembly or the Invoker type without updating this string breaks the
			// lookup.
			[Register ("getBssid", "()Ljava/lang/String;", "GetGetBssidHandler:Com.Melsarel.Iot.Esptouch.IEsptouchResultInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets the inet address.
		/// </summary>
		Java.Net.InetAddress InetAddress {
			// The return is a Java InetAddress wrapper, so callers go through Java.Net APIs to
			// read the address.
			[Register ("getInetAddress", "()Ljava/net/InetAddress;", "GetGetInetAddressHandler:Com.Melsarel.Iot.Esptouch.IEsptouchResultInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets a value indicating whether this instance is cancelled.
		/// </summary>
		bool IsCancelled {
			// This getter is registered under its own signature on IEsptouchResult, separate from
			// the task's isCancelled, so it is resolved through IEsptouchResultInvoker.
			[Register ("isCancelled", "()Z", "GetIsCancelledHandler:Com.Melsarel.Iot.Esptouch.IEsptouchResultInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets a value indicating whether this instance is successful.
		/// </summary>
		bool IsSuc {
			// The Java boolean "()Z" surfaces as a C# bool; the name IsSuc keeps the Java method
			// name as it stands.
			[Register ("isSuc", "()Z", "GetIsSucHandler:Com.Melsarel.Iot.Esptouch.IEsptouchResultInvoker, Esptouch.Binding.Android")]
			get;
		}
	}
}

namespace Com.Melsarel.Iot.Esptouch.Task
{
    /// <summary>
	/// Code data.
	/// </summary>
	[Register ("com/melsarel/iot/esptouch/task/ICodeData", "", "Com.Melsarel.Iot.Esptouch.Task.ICodeDataInvoker")]
	public partial interface ICodeData : IJavaObject, IDisposable
	{
		/// <summary>
		/// Gets the bytes.
		/// </summary>
		/// <returns>The bytes.</returns>
		[Register ("getBytes", "()[B", "GetGetBytesHandler:Com.Melsarel.Iot.Esptouch.Task.ICodeDataInvoker, Esptouch.Binding.Android")]
		byte[] GetBytes ();

		/// <summary>
		/// Gets the u8s.
		/// </summary>
		/// <returns>The u8s.</returns>
		[Register ("getU8s", "()[C", "GetGetU8sHandler:Com.Melsarel.Iot.Esptouch.Task.ICodeDataInvoker, Esptouch.Binding.Android")]
		char[] GetU8s ();
	}

	/// <summary>
	/// Esptouch generator.
	/// </summary>
	[Register ("com/melsarel/iot/esptouch/task/IEsptouchGenerator", "", "Com.Melsarel.Iot.Esptouch.Task.IEsptouchGeneratorInvoker")]
	public partial interface IEsptouchGenerator : IJavaObject, IDisposable
	{
		/// <summary>
		/// Gets the DC bytes2.
		/// </summary>
		/// <returns>The DC bytes2.</returns>
		[Register ("getDCBytes2", "()[[B", "GetGetDCBytes2Handler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchGeneratorInvoker, Esptouch.Binding.Android")]
		byte[][] GetDCBytes2 ();

		/// <summary>
		/// Gets the GC bytes2.
		/// </summary>
		/// <returns>The GC bytes2.</returns>
		[Register ("getGCBytes2", "()[[B", "GetGetGCBytes2Handler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchGeneratorInvoker, Esptouch.Binding.Android")]
		byte[][] GetGCBytes2 ();
	}

	/// <summary>
	/// Esptouch task parameter.
	/// </summary>
	[Register ("com/melsarel/iot/esptouch/task/IEsptouchTaskParameter", "", "Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker")]
	public partial interface IEsptouchTaskParameter : IJavaObject, IDisposable
	{
		/// <summary>
		/// Gets the length of the result ip.
		/// </summary>
		int EsptouchResultIpLen {
			// The three lengths below and the total are read from Java on each access rather than
			// cached here, so any arithmetic combining them should read each value once and reuse
			// it.
			[Register ("getEsptouchResultIpLen", "()I", "GetGetEsptouchResultIpLenHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets the length of the result mac.
		/// </summary>
		int EsptouchResultMacLen {
			[Register ("getEsptouchResultMacLen", "()I", "GetGetEsptouchResultMacLenHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets the length of the result one.
		/// </summary>
		int EsptouchResultOneLen {
			[Register ("getEsptouchResultOneLen", "()I", "GetGetEsptouchResultOneLenHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets the total length of the result.
		/// </summary>
		int EsptouchResultTotalLen {
			[Register ("getEsptouchResultTotalLen", "()I", "GetGetEsptouchResultTotalLenHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets or sets the expect task result count.
		/// </summary>
		int ExpectTaskResultCount {
			// The getter and setter are registered separately, each with its own handler, so both
			// strings must be kept correct when either is changed.
			[Register ("getExpectTaskResultCount", "()I", "GetGetExpectTaskResultCountHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
			// Only this property and WaitUdpTotalMillisecond have setters; the "(I)V" signature
			// must match the Java setter exactly, or the binding fails to resolve it at runtime.
			[Register ("setExpectTaskResultCount", "(I)V", "GetSetExpectTaskResultCount_IHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			set;
		}

		/// <summary>
		/// Gets the interval data code millisecond.
		/// </summary>
		long IntervalDataCodeMillisecond {
			// "()J" is a Java long, so this maps to C# long; changing the C# type to int would not
			// match the registered signature.
			[Register ("getIntervalDataCodeMillisecond", "()J", "GetGetIntervalDataCodeMillisecondHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets the interval guide code millisecond.
		/// </summary>
		long IntervalGuideCodeMillisecond {
			[Register ("getIntervalGuideCodeMillisecond", "()J", "GetGetIntervalGuideCodeMillisecondHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets the port listening.
		/// </summary>
		int PortListening {
			// "()I" maps the Java int to a C# int.
			[Register ("getPortListening", "()I", "GetGetPortListeningHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets the target hostname.
		/// </summary>
		string TargetHostname {
			// A Java String maps to a C# string.
			[Register ("getTargetHostname", "()Ljava/lang/String;", "GetGetTargetHostnameHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets the target port.
		/// </summary>
		int TargetPort {
			// The port is exposed as a plain int read from Java, with no range check on this side.
			[Register ("getTargetPort", "()I", "GetGetTargetPortHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets the threshold suc broadcast count.
		/// </summary>
		int ThresholdSucBroadcastCount {
			// The value is read directly from the Java object on every access.
			[Register ("getThresholdSucBroadcastCount", "()I", "GetGetThresholdSucBroadcastCountHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets the timeout data code millisecond.
		/// </summary>
		long TimeoutDataCodeMillisecond {
			// This uses the same "()J" long mapping as the other millisecond properties typed
			// long.
			[Register ("getTimeoutDataCodeMillisecond", "()J", "GetGetTimeoutDataCodeMillisecondHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets the timeout guide code millisecond.
		/// </summary>
		long TimeoutGuideCodeMillisecond {
			[Register ("getTimeoutGuideCodeMillisecond", "()J", "GetGetTimeoutGuideCodeMillisecondHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets the timeout total code millisecond.
		/// </summary>
		long TimeoutTotalCodeMillisecond {
			// This total is a separate Java getter; it is not computed here from the data and
			// guide timeouts.
			[Register ("getTimeoutTotalCodeMillisecond", "()J", "GetGetTimeoutTotalCodeMillisecondHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets the total repeat time.
		/// </summary>
		int TotalRepeatTime {
			// "()I" maps to a C# int.
			[Register ("getTotalRepeatTime", "()I", "GetGetTotalRepeatTimeHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets the wait udp receiving millisecond.
		/// </summary>
		int WaitUdpReceivingMillisecond {
			// Unlike the data and guide intervals, the UDP waits use Java int, so their C# type is
			// int.
			[Register ("getWaitUdpReceivingMillisecond", "()I", "GetGetWaitUdpReceivingMillisecondHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets the wait udp sending millisecond.
		/// </summary>
		int WaitUdpSendingMillisecond {
			[Register ("getWaitUdpSendingMillisecond", "()I", "GetGetWaitUdpSendingMillisecondHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Gets or sets the wait udp total millisecond.
		/// </summary>
		int WaitUdpTotalMillisecond {
			// The getter and setter must keep the same int type to match "()I" and "(I)V".
			[Register ("getWaitUdpTotalMillisecond", "()I", "GetGetWaitUdpTotalMillisecondHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			get;
			// This setter takes a Java int, so milliseconds here are limited to the Int32 range,
			// unlike the timeout properties, which use Java long values mapped to C# long.
			[Register ("setWaitUdpTotalMillisecond", "(I)V", "GetSetWaitUdpTotalMillisecond_IHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
			set;
		}

		/// <summary>
		/// Sets the broadcast.
		/// </summary>
		/// <param name="p0">If set to <c>true</c> p0.</param>
		[Register ("setBroadcast", "(Z)V", "GetSetBroadcast_ZHandler:Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameterInvoker, Esptouch.Binding.Android")]
		void SetBroadcast (bool p0);
	}

	/// <summary>
	/// I _ esptouch task.
	/// </summary>
	[Register ("com/melsarel/iot/esptouch/task/__IEsptouchTask", "", "Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTaskInvoker")]
	public partial interface I__IEsptouchTask : IJavaObject, IDisposable
	{
		/// <summary>
		/// Gets a value indicating whether this instance is cancelled.
		/// </summary>
		bool IsCancelled {
			// The Java name, the JNI signature and the handler string must all stay in step with
			// the Java class, since the runtime connects this getter to the Java method by these
			// strings and not by the C# name.
			[Register ("isCancelled", "()Z", "GetIsCancelledHandler:Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTaskInvoker, Esptouch.Binding.Android")]
			get;
		}

		/// <summary>
		/// Executes for result.
		/// </summary>
		/// <returns>The for result.</returns>
		[Register ("executeForResult", "()Lcom/melsarel/iot/esptouch/IEsptouchResult;", "GetExecuteForResultHandler:Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTaskInvoker, Esptouch.Binding.Android")]
		IEsptouchResult ExecuteForResult ();

		/// <summary>
		/// Executes for results.
		/// </summary>
		/// <returns>The for results.</returns>
		/// <param name="p0">P0.</param>
		[Register ("executeForResults", "(I)Ljava/util/List;", "GetExecuteForResults_IHandler:Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTaskInvoker, Esptouch.Binding.Android")]
		IList<IEsptouchResult> ExecuteForResults (int p0);

		/// <summary>
		/// Interrupt this instance.
		/// </summary>
		[Register ("interrupt", "()V", "GetInterruptHandler:Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTaskInvoker, Esptouch.Binding.Android")]
		void Interrupt ();

		/// <summary>
		/// Sets the esptouch listener.
		/// </summary>
		/// <param name="p0">P0.</param>
		[Register ("setEsptouchListener", "(Lcom/melsarel/iot/esptouch/IEsptouchListener;)V", "GetSetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_Handler:Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTaskInvoker, Esptouch.Binding.Android")]
		void SetEsptouchListener (IEsptouchListener p0);
	}
}
