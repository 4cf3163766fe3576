/*
 * Exposes a Java Android service, with its nested handler and alarm receiver, to managed code. The
 * constants mirror Java static fields: positive message codes, two negative error codes and string
 * keys. Each wrapper finds its Java class once and caches the handle. Constructors either adopt an
 * existing Java object or create a new one. The static n_ methods are the entry points Java calls
 * to reach the managed OnBind and OnReceive, through delegates built on first request.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace TortaDor.Service
{
	[Register ("com/dravovia/sdk/service/BeaconService", DoNotGenerateAcw = true)]
	public partial class BeaconService : global::Android.App.Service
	{
		/// <summary>
		/// The two error codes, -2 and -1, are negative, so they never collide with a message code.
		/// </summary>
		[Register ("ERROR_BLUETOOTH_SCANNER_UNSTABLE")]
		public const int ErrorBluetoothScannerUnstable = -2;
		[Register ("ERROR_COULD_NOT_START_LOW_ENERGY_SCANNING")]
		public const int ErrorCouldNotStartLowEnergyScanning = -1;
		[Register ("ERROR_ID_KEY")]
		public const string ErrorIdKey = "errorId";
		[Register ("MONITORING_RESULT_KEY")]
		public const string MonitoringResultKey = "monitoringResult";
		/// <summary>
		/// The message codes cover 1 through 26, each value used once. As C# constants they are
		/// copied into calling code, so changing a value here changes neither the Java field it is
		/// registered under nor callers that are already compiled.
		/// </summary>
		[Register ("MSG_EDDYSTONE_SCAN_RESPONSE")]
		public const int MsgEddystoneScanResponse = 7;
		[Register ("MSG_ERROR_RESPONSE")]
		public const int MsgErrorResponse = 20;
		[Register ("MSG_LOCATIONS_SCAN_RESPONSE")]
		public const int MsgLocationsScanResponse = 16;
		[Register ("MSG_MONITORING_RESPONSE")]
		public const int MsgMonitoringResponse = 18;
		[Register ("MSG_NEARABLE_SCAN_RESPONSE")]
		public const int MsgNearableScanResponse = 10;
		[Register ("MSG_RANGING_RESPONSE")]
		public const int MsgRangingResponse = 3;
		[Register ("MSG_REGISTER_ERROR_LISTENER")]
		public const int MsgRegisterErrorListener = 19;
		[Register ("MSG_REGISTER_SCAN_STATUS_LISTENER")]
		public const int MsgRegisterScanStatusListener = 25;
		[Register ("MSG_SCAN_STARTED")]
		public const int MsgScanStarted = 23;
		[Register ("MSG_SCAN_STOPPED")]
		public const int MsgScanStopped = 24;
		[Register ("MSG_SET_BACKGROUND_SCAN_PERIOD")]
		public const int MsgSetBackgroundScanPeriod = 22;
		[Register ("MSG_SET_FOREGROUND_SCAN_PERIOD")]
		public const int MsgSetForegroundScanPeriod = 21;
		[Register ("MSG_SET_REGION_EXIT_EXPIRATION")]
		public const int MsgSetRegionExitExpiration = 26;
		[Register ("MSG_START_EDDYSTONE_SCANNING")]
		public const int MsgStartEddystoneScanning = 6;
		[Register ("MSG_START_LOCATION_SCANNING")]
		public const int MsgStartLocationScanning = 15;
		[Register ("MSG_START_MONITORING")]
		public const int MsgStartMonitoring = 4;
		[Register ("MSG_START_NEARABLE_SCANNING")]
		public const int MsgStartNearableScanning = 9;
		[Register ("MSG_START_RANGING")]
		public const int MsgStartRanging = 1;
		[Register ("MSG_START_TELEMETRY_SCANNING")]
		public const int MsgStartTelemetryScanning = 12;
		[Register ("MSG_STOP_EDDYSTONE_SCANNING")]
		public const int MsgStopEddystoneScanning = 8;
		[Register ("MSG_STOP_LOCATION_SCANNING")]
		public const int MsgStopLocationScanning = 17;
		[Register ("MSG_STOP_MONITORING")]
		public const int MsgStopMonitoring = 5;
		[Register ("MSG_STOP_NEARABLE_SCANNING")]
		public const int MsgStopNearableScanning = 11;
		[Register ("MSG_STOP_RANGING")]
		public const int MsgStopRanging = 2;
		[Register ("MSG_STOP_TELEMETRY_SCANNING")]
		public const int MsgStopTelemetryScanning = 14;
		[Register ("MSG_TELEMETRY_SCAN_RESPONSE")]
		public const int MsgTelemetryScanResponse = 13;
		[Register ("RANGING_RESULT_KEY")]
		public const string RangingResultKey = "rangingResult";
		[Register ("REGION_EXIT_EXPIRATION")]
		public const string RegionExitExpiration = "regionExtiExpiration";
		[Register ("REGION_ID_KEY")]
		public const string RegionIdKey = "regionId";
		[Register ("REGION_KEY")]
		public const string RegionKey = "region";
		[Register ("SCAN_PERIOD_KEY")]
		public const string ScanPeriodKey = "scanPeriod";

		/// <summary>
		/// Set through class_ref on the first lookup. Each nested type keeps its own handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		/// <summary>
		/// The static reference keeps the delegate given to Java from being garbage collected, and
		/// lets the handler factory return the same instance each time.
		/// </summary>
		static Delegate cb_onBind_Landroid_content_Intent_;
		static IntPtr id_onBind_Landroid_content_Intent_;

		protected BeaconService (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{ }

		[Register (".ctor", "()V", "")]
		public BeaconService ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java created the
			// service and the runtime is building its managed peer, so nothing new is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs an instance of its own Java peer class so that Java calls
			// reach its overrides. It is therefore created from the runtime type with the
			// no-argument signature, not from this class.
			if (GetType () != typeof (BeaconService)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");

			// StartCreateInstance allocates the Java object and returns a local reference, which
			// TransferLocalRef hands to this wrapper. FinishCreateInstance then runs the cached
			// constructor on it.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// FindClass stores the class in java_class_handle through the ref argument, so the lookup
		/// by name happens only while that field is still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/dravovia/sdk/service/BeaconService", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType pair the Java class with this exact managed type, so
		/// the runtime can tell this wrapper apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (BeaconService); }
		}

		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps n_OnBind_Landroid_content_Intent_ so that managed
		/// exceptions are handled at the boundary instead of unwinding into Java.
		/// </summary>
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java passes the JNI environment, the service's own handle and the Intent handle. Both
		/// are wrapped with DoNotTransfer because the Java caller still owns those references. The
		/// IBinder from the managed OnBind becomes a new local reference returned to Java.
		/// </summary>
		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			BeaconService service = Java.Lang.Object.GetObject<BeaconService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Intent intent = Java.Lang.Object.GetObject<Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (service.OnBind (intent));
		}

		/// <summary>
		/// Only the wrapping constructor exists, so managed code can wrap a Java IncomingHandler
		/// but cannot create one.
		/// </summary>
		[Register ("com/dravovia/sdk/service/BeaconService$IncomingHandler", DoNotGenerateAcw = true)]
		public class IncomingHandler : global::Android.OS.Handler
		{
			protected IncomingHandler (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{ }
		}

		[Register ("com/dravovia/sdk/service/BeaconService$ScanAlarmBroadcastReceiver", DoNotGenerateAcw = true)]
		public partial class ScanAlarmBroadcastReceiver : BroadcastReceiver
		{
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;
			static IntPtr id_cancelAlarm_Landroid_content_Context_;
			static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			static IntPtr id_setAlarm_Landroid_content_Context_J;

			protected ScanAlarmBroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{ }

			/// <summary>
			/// Takes the same three paths as the service constructor: keep an existing handle,
			/// build a subclass's own Java peer, or create this Java class through its cached
			/// no-argument constructor.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public ScanAlarmBroadcastReceiver ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (ScanAlarmBroadcastReceiver)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");

				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/dravovia/sdk/service/BeaconService$ScanAlarmBroadcastReceiver", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (ScanAlarmBroadcastReceiver); }
			}

			static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
			{
				if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
					cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
				return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			}

			/// <summary>
			/// The context and intent are wrapped without taking over their references. The Java
			/// method returns void, so nothing goes back.
			/// </summary>
			static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_receivedIntent)
			{
				ScanAlarmBroadcastReceiver receiver = Java.Lang.Object.GetObject<ScanAlarmBroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Context context = Java.Lang.Object.GetObject<Context> (native_context, JniHandleOwnership.DoNotTransfer);
				Intent receivedIntent = Java.Lang.Object.GetObject<Intent> (native_receivedIntent, JniHandleOwnership.DoNotTransfer);
				receiver.OnReceive (context, receivedIntent);
			}
		}
	}
}
