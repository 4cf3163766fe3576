/*
 * Handles push-registration and push-message intents forwarded by the broadcast receivers, running
 * them on the IntentService worker thread. A shared partial wake lock keeps the CPU running
 * meanwhile. RunIntentInService creates the single static wake lock under LOCK on first use,
 * acquires it, and starts this service with the intent. OnHandleIntent then handles the action and
 * releases the lock in its finally block. A registration id is stored and sent to the server, and
 * a message is parsed by HandleMessage.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace TabbedApp
{
    [Service]
    public class MyIntentService : IntentService
    {
        /// <summary>
        /// One instance is shared by every static call and by the service. It is created once and
        /// then reused.
        /// </summary>
        private static PowerManager.WakeLock sWakeLock;
        private static object LOCK = new object();

        public static void RunIntentInService(Context context, Intent intent)
        {
            lock (LOCK)
            {
                try
                {
                    // Only the first call creates the lock. If creation throws, the catch leaves
                    // it null, so the Acquire below throws and the service is never started.
                    if (sWakeLock == null)
                    {
                        PowerManager pm = PowerManager.FromContext(context);
                        sWakeLock = pm.NewWakeLock(WakeLockFlags.Partial, "My WakeLock Tag");
                    }
                }
                catch
                {
                }
            }

            bool acquired = false;
            try
            {
                // Acquiring before StartService keeps the device awake until OnHandleIntent runs.
                // Each Acquire is paired with the Release in its finally block, or in the catch
                // below when StartService fails.
                sWakeLock.Acquire();
                acquired = true;
                // Pointing the intent at this class keeps its action and extras, so OnHandleIntent
                // sees the original action.
                intent.SetClass(context, typeof(MyIntentService));
                context.StartService(intent);
            }
            catch
            {
                if (acquired)
                {
                    lock (LOCK)
                    {
                        sWakeLock.Release();
                    }
                }
            }
        }

        private void HandleMessage(Context context, Intent intent)
        {
            try
            {
                String title = intent.GetStringExtra("title");
                String alert = intent.GetStringExtra("alert");
                // A missing or non-numeric badge makes Int32.Parse throw, and the catch swallows
                // it.
                int badge = Int32.Parse(intent.GetStringExtra("badge"));

            }
            catch
            {
            }
        }

        protected override void OnHandleIntent(Intent intent)
        {
            try
            {
                Context context = this.ApplicationContext;
                String action = intent.Action;

                // A null action makes Equals throw. The finally still releases the wake lock
                // before the exception propagates.
                if (action.Equals("com.google.android.c2dm.intent.REGISTRATION"))
                {
                    String registrationId = intent.GetStringExtra("registration_id");
                    String error = intent.GetStringExtra("error");

                    if (!string.IsNullOrEmpty(registrationId))
                    {
                        try
                        {
                            Droid.GlobalVar.APNSDeviceToken = registrationId;
                            Platform.Droid.GlobalJsonAndroid.getData(new DataStruc_RegAPNS()
                            {
                                DeviceUDID = GlobalVar.deviceId,
                                APNSDeviceToken = Droid.GlobalVar.APNSDeviceToken,
                                GUIDMMSS = Droid.GlobalVar.GUIDMMSS
                            });
                            // Returning here skips the error branch, but the finally still runs.
                            return;
                        }
                        catch
                        {
                            return;
                        }
                    }

                    if (!string.IsNullOrEmpty(error))
                    {
                        try
                        {
                            // With no registration id, the error text is stored in the token field
                            // and sent to the server in its place.
                            Droid.GlobalVar.APNSDeviceToken = error;
                            Platform.Droid.GlobalJsonAndroid.getData(new DataStruc_RegAPNS()
                            {
                                DeviceUDID = GlobalVar.deviceId,
                                APNSDeviceToken = Droid.GlobalVar.APNSDeviceToken,
                                GUIDMMSS = Droid.GlobalVar.GUIDMMSS
                            });
                        }
                        catch
                        {
                        }
                    }
                }
                else if (action.Equals("com.google.android.c2dm.intent.RECEIVE"))
                {
                    HandleMessage(context, intent);
                }
            }
            finally
            {
                lock (LOCK)
                {
                    if (sWakeLock != null) sWakeLock.Release();
                }
            }
        }
    }
}
