/*
 * Android side of the shared platform-service interface, registered through the Xamarin.Forms
 * Dependency attribute so that shared code can resolve it. It covers fused-location tracking,
 * alert dialogs and an action sheet, WebView printing, sharing, plain-text output over a Bluetooth
 * RFCOMM socket, launcher badges, local notifications, and small getters that mostly return values
 * kept in GlobalVar. Location setup must run in this order: InitGPS builds the client, callback,
 * request and settings request. StartLocationUpdates then checks settings through listeners that
 * get this instance, and UpdatingLocation copies mCurrentLocation into GlobalVar.gpsdata and may
 * upload it. Most dialogs are built on the main thread and awaited through a TaskCompletionSource
 * that button or dismiss handlers complete.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Linq;
using System.Net;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.Bluetooth;
using Android.Runtime;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Print;
using Java.Util;
using TabbedApp.Droid;
using Xamarin.Forms;


using Android.Locations;
using Android.Gms.Location;
using Android.Gms.Tasks;
using static Android.Gms.Location.LocationRequest;
using Xamarin.Forms.Platform.Android;

using Platform.Forms;
using Android.Net;
using Java.IO;

[assembly: Dependency(typeof(Platform.Droid.GlobalFunc))]
namespace Platform.Droid
{
    /// <summary>
    /// Derives from Activity, but its Android calls take their context from MainActivity.Instance
    /// or Forms.Context. Every listener and callback object created here gets this instance through
    /// its Activity property.
    /// </summary>
    public class GlobalFunc : Activity, IGlobalFunc
    {
        /// <summary>
        /// Parsed by openbt into the UUID for the RFCOMM socket to the bonded device.
        /// </summary>
        const string uuid_bt = "00001101-0000-1000-8000-00805f9b34fb";
        /// <summary>
        /// openbt disposes and nulls the socket and both streams before each new connection, and
        /// printwBluetooth only writes when mmOutputStream is non-null.
        /// </summary>
        private Android.Bluetooth.BluetoothSocket mmSocket;
        private Stream mmOutputStream;
        private Stream mmInputStream;

        /// <summary>
        /// Log tag used by StopLocationUpdates; it holds the MainActivity type name, not this
        /// class's.
        /// </summary>
        public readonly string Tag = typeof(TabbedApp.Droid.MainActivity).Name;
        public readonly int RequestPermissionsRequestCode = 34;
        public int RequestCheckSettings = 1;

        /// <summary>
        /// Base interval for location updates, 10000 ms. It is static, so it is set before any
        /// instance field that reads it.
        /// </summary>
        public static long UpdateIntervalInMilliseconds = 10000;

        /// <summary>
        /// Set by StartLocationUpdates. When true, UpdatingLocation stamps device and session ids
        /// onto the fix and may upload it.
        /// </summary>
        bool _SaveGPSData;

        /// <summary>
        /// The fused-location objects below are filled by InitGPS. CheckLocationPermission and
        /// StartLocationUpdates skip their work while mLocationSettingsRequest is still null, so
        /// InitGPS has to run first.
        /// </summary>
        public FusedLocationProviderClient mFusedLocationClient;
        public SettingsClient mSettingsClient;
        public LocationRequest mLocationRequest;
        public LocationSettingsRequest mLocationSettingsRequest;
        public LocationCallback mLocationCallback;
        public bool IsLocationRequested = false;
        public Android.Locations.Location mCurrentLocation;
        /// <summary>
        /// Makes the first fix seen by UpdatingLocation count as changed, which bypasses the
        /// 10-second upload throttle once.
        /// </summary>
        public bool isFirstTime = true;

        /// <summary>
        /// Computed once per instance from the static interval: 10000 / 2 = 5000 ms. Changing the
        /// static later does not change this value.
        /// </summary>
        public readonly long FastestUpdateIntervalInMilliseconds =
                UpdateIntervalInMilliseconds / 2;

        public readonly string KeyRequestingLocationUpdates = "requesting-location-updates";
        public readonly string KeyLocation = "location";
        public readonly string KeyLastUpdatedTimeString = "last-updated-time-string";

        //GPS variables
        string mLatitudeLabel;
        string mLongitudeLabel;
        string mLastUpdateTimeLabel;
        /// <summary>
        /// InitGPS resets this to false. StopLocationUpdates only removes updates after something
        /// has set it to true.
        /// </summary>
        public bool mRequestingLocationUpdates = false;
        public string mLastUpdateTime = string.Empty;
        /// <summary>
        /// Counts StartLocationUpdates calls whose settings task had not succeeded at the moment it
        /// was checked. InitGPS and StopLocationUpdates reset it to 0.
        /// </summary>
        public int RunThrough = 0;
        /// <summary>
        /// Completion source for the current action sheet. UseActionSheet replaces it on each call,
        /// and the list and Cancel handlers complete it with the chosen text, so only the latest
        /// sheet's task is ever completed.
        /// </summary>
        System.Threading.Tasks.TaskCompletionSource<string> tcs;

        //Outlets
        public TabbedApp.Droid.MainActivity activity = TabbedApp.Droid.MainActivity.Instance;

        /// <summary>
        /// Holds the last settings-check task started by CheckLocationPermission.
        /// </summary>
        public Android.Gms.Tasks.Task LocationRequestStatus { get; set; }

        /// <summary>
        /// Builds the location pipeline in a fixed order. The callback comes first, then the
        /// request, then the settings request, because BuildLocationSettingsRequest reads
        /// mLocationRequest. It does not start updates; StartLocationUpdates does that. It returns
        /// true in every case.
        /// </summary>
        public async Task<bool> InitGPS()
        {
            //ready Google GPS service
            mRequestingLocationUpdates = false;
            mLastUpdateTime = string.Empty;

            //=================GPS setup start
            mFusedLocationClient = LocationServices.GetFusedLocationProviderClient(activity);
            mSettingsClient = LocationServices.GetSettingsClient(activity);
            CreateLocationCallback();
            CreateLocationRequest();
            await BuildLocationSettingsRequest();
            //=================GPS setup start

            RunThrough = 0;
            return true;
        }

        /// <summary>
        /// Looks up the clipboard service by its string name and replaces the primary clip with a
        /// plain-text clip labelled "Android Clipboard".
        /// </summary>
        public void CopyToClipboard(string text)
        {
            var clipboardManager = (ClipboardManager)Xamarin.Forms.Forms.Context.GetSystemService("clipboard");
            var clipData = ClipData.NewPlainText("Android Clipboard", text);
            clipboardManager.PrimaryClip = clipData;
        }

        //------------Share API----------------
        public async void Share(string subject, string message, Xamarin.Forms.ImageSource image)
        {
            // Share is async void, so callers cannot await it; the chooser appears after the image
            // has been loaded.
            var intent = new Intent(Intent.ActionSend);
            intent.PutExtra(Intent.ExtraSubject, subject);
            intent.PutExtra(Intent.ExtraText, message);
            var handler = new ImageLoaderSourceHandler();
            // Converts the Forms ImageSource into a native bitmap. A null result leads to a
            // text-only share below.
            var imagedrawable = await handler.LoadImageAsync(image, this);
            if (imagedrawable != null)
            {
                intent.SetType("image/png");
                // The bitmap is saved as logo.png in the public Downloads directory;
                // FileMode.Create overwrites any earlier copy, and the file URI is attached as the
                // stream extra.
                var imagePath = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads + Java.IO.File.Separator + "logo.png");
                using (var stream = new FileStream(imagePath.AbsolutePath, FileMode.Create))
                {
                    imagedrawable.Compress(Bitmap.CompressFormat.Png, 100, stream);
                }
                intent.PutExtra(Intent.ExtraStream, Android.Net.Uri.FromFile(imagePath));
            }
            else
            {
                intent.SetType("text/plain");
            }
            // Opens the system chooser titled "Share Url" instead of sending the intent to a
            // single target.
            Xamarin.Forms.Forms.Context.StartActivity(Intent.CreateChooser(intent, "Share Url"));
        }

        public async void BaiduNotification()
        {
        }

        /// <summary>
        /// Treats coordinates within 0.001 degrees of 0 on both axes as no fix yet, and only then
        /// falls back to CheckLocationPermission. For example, lat 0.0005 and lon -0.0002 trigger
        /// the check, while lat 22.3 returns true at once.
        /// </summary>
        public bool IsGlobalGPSDataAvailable()
        {
            if (Math.Abs(GlobalVar.gpsdata.Latitude) < 0.001 && Math.Abs(GlobalVar.gpsdata.Longitude) < 0.001)
            {
                if (!CheckLocationPermission())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns whatever GlobalVar.gpsdata last held, whether it was written by UpdatingLocation
        /// or by ManualUpdateLocation. Outputs are assigned by name, so the lon-first parameter
        /// order does not swap the values.
        /// </summary>
        public void GetCurrentGPSLocation(out double lon, out double lat, out DateTime dt)
        {
            lat = GlobalVar.gpsdata.Latitude;
            lon = GlobalVar.gpsdata.Longitude;
            dt = GlobalVar.gpsdata.Timestamp;
        }

        /// <summary>
        /// Returns false when InitGPS has not built the settings request. Otherwise it starts a
        /// settings check and reads IsSuccessful right away, so it returns true only if that task
        /// has already completed successfully. If it has not, it starts a second check whose
        /// success listener gets this instance, and returns false.
        /// </summary>
        public bool CheckLocationPermission()
        {
            //Return true if location can be retrieved
            //Return false if can not start GPS

            if (mLocationSettingsRequest != null)
            {
                LocationRequestStatus = LocationServices.GetSettingsClient(activity).CheckLocationSettings(mLocationSettingsRequest);
                if (LocationRequestStatus.IsSuccessful) return true;
                else //location usually is off or no permission has granted
                {
                    mSettingsClient.CheckLocationSettings(mLocationSettingsRequest)
                                   .AddOnSuccessListener(activity, new StartLocationRequestListener() { Activity = this });
                }
            }
            return false;
        }

        /// <summary>
        /// High-accuracy request using the 10000 ms interval and the 5000 ms fastest interval. It
        /// must run before BuildLocationSettingsRequest, which reads mLocationRequest.
        /// </summary>
        public void CreateLocationRequest()
        {
            // Create the location request to start receiving updates

            mLocationRequest = new LocationRequest();
            mLocationRequest.SetInterval(UpdateIntervalInMilliseconds);
            mLocationRequest.SetFastestInterval(FastestUpdateIntervalInMilliseconds);

            mLocationRequest.SetPriority(LocationRequest.PriorityHighAccuracy);
        }

        public void CreateLocationCallback()
        {
            // LocationCallbackClass gets this instance, which is how location results reach this
            // object.
            mLocationCallback = new LocationCallbackClass() { Activity = this };
        }

        /// <summary>
        /// Wraps the current mLocationRequest in a settings request. The method contains no await,
        /// so it completes synchronously.
        /// </summary>
        public async System.Threading.Tasks.Task BuildLocationSettingsRequest()
        {
            LocationSettingsRequest.Builder builder = new LocationSettingsRequest.Builder();
            builder.AddLocationRequest(mLocationRequest);
            this.mLocationSettingsRequest = builder.Build();
        }

        /// <summary>
        /// Stores the save flag first, so that later fixes in UpdatingLocation see it. It does
        /// nothing before InitGPS has run. Otherwise it starts a settings check and attaches
        /// activity-bound success and failure listeners that get this instance. IsSuccessful is
        /// read right after the task is created, so RunThrough grows whenever the task has not yet
        /// succeeded at that instant.
        /// </summary>
        public void StartLocationUpdates(bool saveGPSData)
        {
            //Initial GPS service and Request GPS
            _SaveGPSData = saveGPSData;

            if (mLocationSettingsRequest != null)
            {
                Android.Gms.Tasks.Task locationSettingsResponseTask =
                        mSettingsClient.CheckLocationSettings(mLocationSettingsRequest);
                locationSettingsResponseTask.AddOnSuccessListener(activity, new StartLocationUpdatesOnSuccessListener() { Activity = this });
                locationSettingsResponseTask.AddOnFailureListener(activity, new StartLocationUpdatesOnFailureListener() { Activity = this });
                if (!locationSettingsResponseTask.IsSuccessful)
                {
                    RunThrough = RunThrough + 1;
                }
            }
        }

        /// <summary>
        /// Overwrites the shared fix with caller-supplied coordinates and the local time. Unlike
        /// UpdatingLocation, it never uploads and never touches ControlUpdateTimeStamp. It contains
        /// no await, so it finishes synchronously.
        /// </summary>
        public async System.Threading.Tasks.Task ManualUpdateLocation(double lat, double lon)
        {
            //here to receive GPS update
            GlobalVar.gpsdata.Latitude = lat;
            GlobalVar.gpsdata.Longitude = lon;
            GlobalVar.gpsdata.Timestamp = System.DateTime.Now;
        }

        /// <summary>
        /// Copies mCurrentLocation into GlobalVar.gpsdata on every call, then decides whether this
        /// fix counts as changed. The first call always counts. Later calls count only when more
        /// than 10 seconds have passed since ControlUpdateTimeStamp. For example, after an upload
        /// at t=0 s, a fix at t=8 s is stored but not sent, and a fix at t=11 s is sent and resets
        /// the timestamp.
        /// </summary>
        public void UpdatingLocation()
        {
            //here to receive GPS update
            if (mCurrentLocation == null) return;
            GlobalVar.gpsdata.Latitude = mCurrentLocation.Latitude;
            GlobalVar.gpsdata.Longitude = mCurrentLocation.Longitude;
            GlobalVar.gpsdata.Timestamp = System.DateTime.Now;

            bool bDataChange = true;
            if (isFirstTime)
            {
                bDataChange = true;
                isFirstTime = false;
            }
            else
            if ((System.DateTime.Now - GlobalVar.gpsdata.ControlUpdateTimeStamp).TotalSeconds > 10) bDataChange = true;
            else bDataChange = false;

            // The ids are stamped whenever saving is on. An upload also needs a changed fix and a
            // non-empty device id, and only an upload moves the throttle timestamp.
            if (_SaveGPSData)
            {
                GlobalVar.gpsdata.DeviceUDID = TabbedApp.GlobalVar.deviceId;
                GlobalVar.gpsdata.GUIDMMSS = TabbedApp.AppMemory.Current.GUIDMMSS;
                if (bDataChange && !string.IsNullOrEmpty(TabbedApp.GlobalVar.deviceId))
                {
                    GlobalVar.gpsdata.ControlUpdateTimeStamp = System.DateTime.Now;
                    // getData receives the shared gpsdata object itself, not a snapshot of it.
                    TabbedApp.Platform.Droid.GlobalJsonAndroid.getData(GlobalVar.gpsdata);
                }
            }
        }

        /// <summary>
        /// Removes the fused updates registered for mLocationCallback and attaches a completion
        /// listener that gets this instance. IsLocationRequested and RunThrough are reset right
        /// away, without waiting for the removal to finish.
        /// </summary>
        public void StopLocationUpdates()
        {
            if (!mRequestingLocationUpdates)
            {
                Android.Util.Log.Debug(Tag, "stopLocationUpdates: updates never requested, no-op.");
                return;
            }

            // It is a good practice to remove location requests when the activity is in a paused or
            // stopped state. Doing so helps save battery and resources.
            mFusedLocationClient.RemoveLocationUpdates(mLocationCallback)
                .AddOnCompleteListener(activity, new StopLocationUpdatesOnCompleteListener()
                {
                    Activity = this
                });
            IsLocationRequested = false;
            RunThrough = 0;
        }

        /// <summary>
        /// Tears down any previous connection first, then connects to whichever bonded device the
        /// default adapter's set yields first. With no bonded device it returns with all three
        /// fields null, which printwBluetooth checks. Connect blocks the calling thread. On an IO
        /// failure, the partial socket and streams are closed and the exception is rethrown to the
        /// caller.
        /// </summary>
        private void openbt()
        {
            closebt(mmOutputStream);
            closebt(mmInputStream);
            closebt(mmSocket);
            mmOutputStream = null;
            mmInputStream = null;
            mmSocket = null;
            try
            {
                var device = BluetoothAdapter.DefaultAdapter.BondedDevices
                                            .FirstOrDefault();
                if (device == null)
                    return;

                UUID uuid = UUID.FromString(uuid_bt); // Standard SerialPortService ID
                mmSocket = device.CreateRfcommSocketToServiceRecord(uuid);
                mmSocket.Connect();
                mmOutputStream = mmSocket.OutputStream;
                mmInputStream = mmSocket.InputStream;
            }
            catch (Exception e) when (e is System.IO.IOException || e is Java.IO.IOException)
            {
                closebt(mmSocket);
                closebt(mmOutputStream);
                closebt(mmInputStream);
                throw e;
            }
        }

        /// <summary>
        /// Disposes one connection object and swallows any exception, so that closing the others
        /// still goes ahead. A null argument is ignored.
        /// </summary>
        private void closebt(IDisposable aConnectedObject)
        {
            if (aConnectedObject == null)
                return;
            try
            {
                aConnectedObject.Dispose();
            }
            catch
            {
            }
            aConnectedObject = null;
        }

        public static void Init()
        {
        }

        /// <summary>
        /// Shows a one-button dialog on the main thread and completes when the dialog is dismissed.
        /// Pressing the button dismisses it; the button handler itself does nothing. The context is
        /// captured before the switch to the main thread.
        /// </summary>
        public async System.Threading.Tasks.Task DisplayMessage(string title, string message, string button)
        {
            var messageCompletionSource = new System.Threading.Tasks.TaskCompletionSource<int>();
            var contx = Xamarin.Forms.Forms.Context;
            Device.BeginInvokeOnMainThread(() =>
            {
                var alert = new Android.App.AlertDialog.Builder(contx).Create();

                alert.DismissEvent += (sender, e) =>
                {
                    messageCompletionSource.SetResult(1);
                };

                alert.SetTitle(title);
                alert.SetMessage(message);
                alert.SetButton(button, (s, ev) => {});
                alert.Show();
            });

            await messageCompletionSource.Task;
        }

        /// <summary>
        /// Same as the three-argument overload, with the button label fixed to "OK".
        /// </summary>
        public async System.Threading.Tasks.Task DisplayMessage(string title, string message)
        {
            var messageCompletionSource = new System.Threading.Tasks.TaskCompletionSource<int>();
            var contx = Xamarin.Forms.Forms.Context;
            Device.BeginInvokeOnMainThread(() =>
            {
                var alert = new Android.App.AlertDialog.Builder(contx).Create();

                alert.DismissEvent += (sender, e) =>
                {
                    messageCompletionSource.SetResult(1);
                };

                alert.SetTitle(title);
                alert.SetMessage(message);
                alert.SetButton("OK", (s, ev) => {});
                alert.Show();
            });

            await messageCompletionSource.Task;
        }

        public string getAppName()
        {
            return GlobalVar.AppName;
        }

        public Int64 getAppID()
        {
            return GlobalVar.APPID;
        }

        /// <summary>
        /// Opens a fresh connection on every call, encodes msg as GB18030 and writes all of the
        /// bytes. It returns silently when no bonded device exists, and IO errors from openbt reach
        /// the caller. The connection stays open until the next call closes it.
        /// </summary>
        public void printwBluetooth(string msg)
        {
            openbt();
            if (mmOutputStream == null)
                return;
            var buffer = System.Text.Encoding.GetEncoding("GB18030").GetBytes(msg);
            mmOutputStream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True only for SDK levels strictly above Lollipop, so Lollipop itself returns false.
        /// </summary>
        public bool getCompareOSVer()
        {
            if (Build.VERSION.SdkInt > BuildVersionCodes.Lollipop)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Creates a renderer for the Forms WebView and takes its first child as the native
        /// WebView. A print job starts only when that child is a native WebView and the API level
        /// is 19 or higher; otherwise nothing happens.
        /// </summary>
        public void Print(WebView viewToPrint)
        {
            var renderer = Xamarin.Forms.Platform.Android.Platform.CreateRenderer(viewToPrint);
            var webView = renderer.ViewGroup.GetChildAt(0) as Android.Webkit.WebView;
            if (webView != null && (int)Build.VERSION.SdkInt >= 19)
            {
                PrintManager printManager = (PrintManager)Xamarin.Forms.Forms.Context.GetSystemService("print");
                printManager.Print("Receipt Print", webView.CreatePrintDocumentAdapter(), null);
            }
        }

        /// <summary>
        /// Same as Print but without the API-level check. Any exception is swallowed, and it
        /// returns true whether or not a job started.
        /// </summary>
        public async Task<bool> PrintwPreview(WebView viewToPrint)
        {
            var renderer = Xamarin.Forms.Platform.Android.Platform.CreateRenderer(viewToPrint);
            var webView = renderer.ViewGroup.GetChildAt(0) as Android.Webkit.WebView;
            try
            {
                if (webView != null)
                {
                    PrintManager printManager = (PrintManager)Xamarin.Forms.Forms.Context.GetSystemService("print");
                    printManager.Print("Receipt Print", webView.CreatePrintDocumentAdapter(), null);
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// appId plays no part; the stored GlobalVar.deviceId is returned.
        /// </summary>
        public string getDeviceID(long appId)
        {
            return GlobalVar.deviceId;
        }

        public string getDocumentPathBase()
        {
            return GlobalVar.documentsPathBase;
        }

        public string getDocumentPath()
        {
            return GlobalVar.documentsPath;
        }

        /// <summary>
        /// Performs a blocking WebRequest on the calling thread and returns the whole response body
        /// as one string. Errors from Create, GetResponse or reading propagate to the caller.
        /// </summary>
        public string getHttpData(string strUrl)
        {
            // Create a request for the URL.
            WebRequest request = WebRequest.Create(strUrl);
            // Get the response.
            WebResponse response = request.GetResponse();
            // Get the stream containing content returned by the server.
            Stream dataStream = response.GetResponseStream();
            // Open the stream using a StreamReader for easy access.
            StreamReader reader = new StreamReader(dataStream);
            // Read the content.
            string responseFromServer = reader.ReadToEnd();
            // Clean up the streams.
            reader.Close();
            reader.Dispose();
            response.Close();
            response.Dispose();
            return responseFromServer;
        }

        /// <summary>
        /// Finishes the current Forms activity; this depends on Forms.Context being an Activity.
        /// </summary>
        public void CloseApp()
        {
            (Xamarin.Forms.Forms.Context as Activity).Finish();
        }

        /// <summary>
        /// Needs at least two button labels, since buttons[0] and buttons[1] are indexed. The first
        /// button yields 0, and the second button or any other dismissal yields 1. TrySetResult
        /// keeps the first value set, so a button's result is not replaced by the dismiss handler.
        /// The task is returned unawaited for the caller to await.
        /// </summary>
        public Task<int> ShowAlert(string title, string message, params string[] buttons)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<int>();

            var contx = Xamarin.Forms.Forms.Context;
            Device.BeginInvokeOnMainThread(() =>
            {
                var alert = new Android.App.AlertDialog.Builder(contx).Create();
                alert.DismissEvent += (sender, e) =>
                {
                    tcs.TrySetResult(1);
                };
                alert.SetTitle(title);
                alert.SetMessage(message);
                alert.SetButton(buttons[0], (s, ev) =>
                {
                    tcs.TrySetResult(0);
                });

				alert.SetButton2(buttons[1], (s, ev) => 
				{
					tcs.TrySetResult(1);
				});

				alert.Show();
            });

            return tcs.Task;
        }

        /// <summary>
        /// Needs at least two labels. The first button runs the callback on the UI thread and marks
        /// true without completing the task. The second completes it with ev.Which and marks false.
        /// The dismiss handler completes the task in the other cases, and only then is chkbool
        /// read, so the result is true only when the first button was pressed.
        /// </summary>
        public async Task<bool> ShowAlert(string title, string message, Action callback, params string[] buttons)
        {
            bool chkbool = false;

            var tcs = new System.Threading.Tasks.TaskCompletionSource<int>();

            var contx = Xamarin.Forms.Forms.Context;
            Device.BeginInvokeOnMainThread(() =>
            {
                var alert = new Android.App.AlertDialog.Builder(contx).Create();
                alert.DismissEvent += (sender, e) =>
                {
                    tcs.TrySetResult(1);
                };
                alert.SetTitle(title);
                alert.SetMessage(message);
                alert.SetButton(buttons[0], (s, ev) =>
                {
                    callback.Invoke();
                    chkbool = true;
                });
                alert.SetButton2(buttons[1], (s, ev) =>
                {
                    tcs.TrySetResult(ev.Which);
                    chkbool = false;
                });
                alert.Show();
            });
            await tcs.Task;
            return chkbool;
        }

        /// <summary>
        /// Runs the callback only when the OK button is pressed. It waits for dismissal and then
        /// returns true in every case, including dismissal without a press.
        /// </summary>
        public async Task<bool> ShowAlert(string title, string content, string okButton, Action callback)
        {
            var messageCompletionSource = new System.Threading.Tasks.TaskCompletionSource<int>();
            var contx = Xamarin.Forms.Forms.Context;
            Device.BeginInvokeOnMainThread(() =>
            {
                var alert = new Android.App.AlertDialog.Builder(contx).Create();

                alert.DismissEvent += (sender, e) =>
                {
                    messageCompletionSource.SetResult(1);
                };

                alert.SetTitle(title);
                alert.SetMessage(content);
                alert.SetButton(okButton, (s, ev) => {
                    callback.Invoke();
                });
                alert.Show();
            });

            await messageCompletionSource.Task;
            return true;
        }

        /// <summary>
        /// Disposes the previous completion task if it has finished, creates a new one and records
        /// the cancel label for the handlers. When there is no PrimaryActivity, or building or
        /// showing the dialog throws, the task completes at once with the cancel text.
        /// </summary>
        public Task<string> UseActionSheet(string title, string cancel, params string[] buttons)
        {
            if (this.tcs != null && this.tcs.Task.IsCompleted)
                this.tcs.Task.Dispose();

            tcs = new System.Threading.Tasks.TaskCompletionSource<string>();
            strCancel = cancel;
            try
            {
                if (MainActivity.PrimaryActivity != null)
                {
                    CreateDialog(title, cancel, buttons);
                    if (dlg != null)
                    {
                        dlg.Show();
                    }
                }
                else
                {
                    tcs.TrySetResult(cancel);
                }
            }
            catch (Exception)
            {
                tcs.TrySetResult(cancel);
            }
            return this.tcs.Task;
        }
        /// <summary>
        /// Cancel label from the latest UseActionSheet call, returned by the Cancel button and by
        /// OnItemSelect.
        /// </summary>
        string strCancel;
        /// <summary>
        /// The sheet dialog most recently built by CreateDialog, which the handlers dismiss after
        /// completing tcs.
        /// </summary>
        private AlertDialog dlg = null;

        /// <summary>
        /// Inflates the Menu layout against PrimaryActivity and fills in the title and a list of
        /// the button labels, with the adapter on the application context. It also wires the Cancel
        /// button. Any of these views whose id is missing from the layout is skipped. The dialog is
        /// not cancelable, so it closes only through a list item or the Cancel button.
        /// </summary>
        private void CreateDialog(string title, string cancel, params string[] buttons)
        {
            Context contx = Xamarin.Forms.Forms.Context.ApplicationContext;

            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(MainActivity.PrimaryActivity);
            var view = LayoutInflater.FromContext(MainActivity.PrimaryActivity).Inflate(Resource.Layout.Menu, null);
            var lbl_Title = (TextView)view.FindViewById(Resource.Id.lbl_Title);
            if (lbl_Title != null)
                lbl_Title.Text = title;
            var lv = (Android.Widget.ListView)view.FindViewById(Resource.Id.lv_Menu);
            if (lv != null)
            {
                var adapter = new ArrayAdapter(contx, Resource.Layout.Simple_List_Item, buttons);
                lv.Adapter = adapter;
                lv.ItemClick += lv_ItemClick;
            }
            var btn_Cancel = (Android.Widget.Button)view.FindViewById(Resource.Id.btn_Cancel);
            if (btn_Cancel != null)
            {
                btn_Cancel.Text = cancel;
                btn_Cancel.Click += delegate (object d, EventArgs e)
                {
                    tcs.TrySetResult(strCancel);
                    dlg.Dismiss();
                };
            }
            builder.SetView(view);
            builder.SetCancelable(false);
            dlg = builder.Create();
        }

        /// <summary>
        /// Maps the tapped position back to its label through the adapter, then completes the sheet
        /// with that label and dismisses it. An empty label is ignored and the sheet stays open.
        /// </summary>
        void lv_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Android.Widget.ListView lv = sender as Android.Widget.ListView;
            if (lv != null)
            {
                string item = (lv.GetItemAtPosition(e.Position).ToString());
                System.Diagnostics.Debug.WriteLine(item);
                if (!string.IsNullOrEmpty(item))
                {
                    tcs.TrySetResult(item);
                    dlg.Dismiss();
                }
            }
        }

        /// <summary>
        /// Completes the current sheet with the cancel text and closes it, the same result as the
        /// Cancel button.
        /// </summary>
        private void OnItemSelect(object sender, DialogClickEventArgs e)
        {
            tcs.TrySetResult(strCancel);
            dlg.Dismiss();
        }

        /// <summary>
        /// WebUtility encodes spaces as '+'.
        /// </summary>
        public string URLEncode(string inputString)
        {
            return WebUtility.UrlEncode(inputString);
        }

        public string HTMLEncode(string inputString)
        {
            return WebUtility.HtmlEncode(inputString);
        }

        /// <summary>
        /// Looks up the lower-cased key, so "Save" is looked up as "save". When the entry is null
        /// it falls back to the key as given. The table argument plays no part.
        /// </summary>
        public string getTranslation(string key, string table)
        {
            if (GlobalVar.language[key.ToLower()] != null)
                return GlobalVar.language[key.ToLower()].ToString();
            else
                return key;
        }

        /// <summary>
        /// Only stores the name; GlobalVar.language itself is not reloaded here.
        /// </summary>
        public void ChangeLanguage(string language)
        {
            GlobalVar.LanguageName = language;
        }

        /// <summary>
        /// Reads versionName from the package manager for this app's own package.
        /// </summary>
        public string GetVersion()
        {
            Context context = Android.App.Application.Context; 
            return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
        }

        /// <summary>
        /// Reads skipDisclosure from the private ProtectedApps preferences; it is false until
        /// AcceptDisclosure has run.
        /// </summary>
        public bool StartDisclosure()
        {
            var prefs = Xamarin.Forms.Forms.Context.ApplicationContext.GetSharedPreferences("ProtectedApps", FileCreationMode.Private);
            return prefs.GetBoolean("skipDisclosure", false);
        }

        /// <summary>
        /// Apply writes to disk in the background, but the new value is visible to StartDisclosure
        /// right away.
        /// </summary>
        public void AcceptDisclosure()
        {
            var prefs = Xamarin.Forms.Forms.Context.ApplicationContext.GetSharedPreferences("ProtectedApps", FileCreationMode.Private);
            var editor = prefs.Edit();
            editor.PutBoolean("skipDisclosure", true);
            editor.Apply();
        }

        public double ScreenWidth()
        {
            return GlobalVar.screenWidth;
        }

        public double ScreenHeight()
        {
            return GlobalVar.screenHeight;
        }

        /// <summary>
        /// Returns the same GlobalVar values as ScreenWidth, and ScreenHeightPixel does the same as
        /// ScreenHeight.
        /// </summary>
        public double ScreenWidthPixel()
        {
            return GlobalVar.screenWidth;
        }

        public double ScreenHeightPixel()
        {
            return GlobalVar.screenHeight;
        }

        public string DeviceUserInterface()
        {
            return "";
        }

        public string OSType()
        {
            return "Android";
        }

        /// <summary>
        /// Maps the numeric string in StartUpReq.OsVersion to a version label, for example "21" to
        /// "5.0" and "25" to "7.1.1". Any value outside "1" to "27", including null, falls through
        /// to an empty string.
        /// </summary>
        public string OSVersion()
        {
            var os_version = GlobalVar.StartUpReq.OsVersion;
            if (os_version == "1")
                return "1.0";
            else
            if (os_version == "2")
                return "1.1";
            else
            if (os_version == "3")
                return "1.5";
            else
            if (os_version == "4")
                return "1.6";
            else
            if (os_version == "5")
                return "2.0";
            else
            if (os_version == "6")
                return "2.0.1";
            else
            if (os_version == "7")
                return "2.1";
            else
            if (os_version == "8")
                return "2.2";
            else
            if (os_version == "9")
                return "2.3";
            else
            if (os_version == "10")
                return "2.3.3";
            else
            if (os_version == "11")
                return "3.0";
            else
            if (os_version == "12")
                return "3.1";
            else
            if (os_version == "13")
                return "3.2";
            else
            if (os_version == "14")
                return "4.0";
            else
            if (os_version == "15")
                return "4.0.3";
            else
            if (os_version == "16")
                return "4.1";
            else
            if (os_version == "17")
                return "4.2";
            else
            if (os_version == "18")
                return "4.3";
            else
            if (os_version == "19")
                return "4.4";
            else
            if (os_version == "20")
                return "4.4watch";
            else
            if (os_version == "21")
                return "5.0";
            else
            if (os_version == "22")
                return "5.1";
            else
            if (os_version == "23")
                return "6.0";
            else
            if (os_version == "24")
                return "7.0";
            else
            if (os_version == "25")
                return "7.1.1";
            else
            if (os_version == "26")
                return "8.0";
            else
            if (os_version == "27")
                return "8MR1";

            return "";
        }

        public string ResizeImageKeepRatio(string path, double maxWidth, double maxHeight)
        {
            return path;
        }

        public string URLDecode(string inputString)
        {
            // Reverses URLEncode, turning '+' back into spaces.
            return WebUtility.UrlDecode(inputString);
        }

        /// <summary>
        /// Shows a dialog with a text field and needs at least two labels. The first button returns
        /// the typed text, the second returns the literal "Cancel", and dismissal without a button
        /// returns an empty string. Button handlers run before the dismiss handler, so with
        /// TrySetResult their value wins. Only tcs2 is awaited.
        /// </summary>
        public async Task<string> ShowAlertMessageBox(string title, string message, params string[] buttons)
        {
            string remark = "";

            var tcs = new System.Threading.Tasks.TaskCompletionSource<int>();
            var tcs2 = new System.Threading.Tasks.TaskCompletionSource<string>();

            var contx = Xamarin.Forms.Forms.Context;
            Device.BeginInvokeOnMainThread(() =>
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(contx);

                Android.Widget.EditText userInput = new Android.Widget.EditText(contx);
                userInput.Hint = Translation.Forms.Extension.t("Please fill in remark");

                var alert = builder.Create();
                alert.DismissEvent += (sender, e) =>
                {
                    tcs2.TrySetResult("");
                };
                alert.SetTitle(title);
                alert.SetMessage(message);
                alert.SetView(userInput);
                alert.SetButton(buttons[0], (s, ev) =>
                {
                    remark = userInput.Text;
                    tcs2.TrySetResult(remark);
                });

                alert.SetButton2(buttons[1], (s, ev) =>
                {
                    remark = "Cancel";
                    tcs2.TrySetResult(remark);
                });

                alert.Show();
            });

            await tcs2.Task;
            return remark;
        }

        public async Task<bool> getPushNotification()
        {
            return true;
        }

        /// <summary>
        /// Sends two launcher-specific badge broadcasts; launchers that do not handle them ignore
        /// them. Unlike clearBadge, it leaves GlobalVar.badgeCount unchanged.
        /// </summary>
        public static void setBadge(Android.Content.Context context, int count)
        {
            setBadgeSamsung(context, count);
            setBadgeSony(context, count);
        }

        public static void clearBadge(Android.Content.Context context)
        {
            GlobalVar.badgeCount = 0;
            setBadgeSamsung(context, 0);
            clearBadgeSony(context);
        }

        /// <summary>
        /// The class name comes from Forms.Context, while the package name comes from the context
        /// argument.
        /// </summary>
        private static void setBadgeSamsung(Android.Content.Context context, int count)
        {
            string launcherClassName = Xamarin.Forms.Forms.Context.Class.Name;
            if (launcherClassName == null)
            {
                return;
            }
            Intent intent = new Intent("android.intent.action.BADGE_COUNT_UPDATE");
            intent.PutExtra("badge_count", count);
            intent.PutExtra("badge_count_package_name", context.PackageName);
            intent.PutExtra("badge_count_class_name", launcherClassName);
            context.SendBroadcast(intent);
        }

        /// <summary>
        /// Shows count as text in the badge, with SHOW_MESSAGE set to true.
        /// </summary>
        private static void setBadgeSony(Android.Content.Context context, int count)
        {
            string launcherClassName = Xamarin.Forms.Forms.Context.Class.Name;
            if (launcherClassName == null)
            {
                return;
            }
            Intent intent = new Intent();
            intent.SetAction("com.sonyericsson.home.action.UPDATE_BADGE");
            intent.PutExtra("com.sonyericsson.home.intent.extra.badge.ACTIVITY_NAME", launcherClassName);
            intent.PutExtra("com.sonyericsson.home.intent.extra.badge.SHOW_MESSAGE", true);
            intent.PutExtra("com.sonyericsson.home.intent.extra.badge.MESSAGE", count.ToString());
            intent.PutExtra("com.sonyericsson.home.intent.extra.badge.PACKAGE_NAME", context.PackageName);
            context.SendBroadcast(intent);
        }

        /// <summary>
        /// Uses the context argument's own class name, and hides the badge with SHOW_MESSAGE false
        /// and message "0".
        /// </summary>
        private static void clearBadgeSony(Android.Content.Context context)
        {
            string launcherClassName = context.Class.Name;
            if (launcherClassName == null)
            {
                return;
            }

            Intent intent = new Intent();
            intent.SetAction("com.sonyericsson.home.action.UPDATE_BADGE");
            intent.PutExtra("com.sonyericsson.home.intent.extra.badge.ACTIVITY_NAME", launcherClassName);
            intent.PutExtra("com.sonyericsson.home.intent.extra.badge.SHOW_MESSAGE", false);
            intent.PutExtra("com.sonyericsson.home.intent.extra.badge.MESSAGE", "0");
            intent.PutExtra("com.sonyericsson.home.intent.extra.badge.PACKAGE_NAME", context.PackageName);
            context.SendBroadcast(intent);
        }

        public static void ReloadPublicStaticVar(Android.Content.Context contx, bool downloadAppConfig = false)
        {
            #region
            string filename = global::System.IO.Path.Combine(GlobalVar.documentsPath, "AppConfig.txt");
            int iDownloadAppConfig = 0;
            // iDownloadAppConfig is set to 0 just above, so this branch runs on every call.
            if (iDownloadAppConfig == 0)
            {
                // Start PNS Services
                try
                {
                    // The push-registration service starts only when the startup settings ask for
                    // push, and any exception while starting it is swallowed.
                    if (GlobalVar.StartUp.reqPushNotification)
                    {
                        var intent = new Intent(Xamarin.Forms.Forms.Context, typeof(PNClientApp.RegistrationIntentService));
                        Xamarin.Forms.Forms.Context.StartService(intent);
                    }
                }
                catch
                { }
            }
            #endregion
        }

        //############ START Notification##############
        public static void localNotification(int notificationId, string strTitle, string strMessage)
        {
            // When the app is active, it shows an in-app dialog instead and returns without
            // awaiting it. Otherwise it posts a system notification with sound and vibration that
            // opens MainActivity when tapped and clears itself.
            if (GlobalVar.IsAppActive)
            {
                localDisplayMessage(strTitle, strMessage);
                return;
            }

            // Instantiate the builder and set notification elements:
            Notification.Builder builder = new Notification.Builder(Xamarin.Forms.Forms.Context)
                .SetAutoCancel(true)
                .SetContentTitle(strTitle)
                .SetContentText(strMessage)
                .SetDefaults((NotificationDefaults.Sound | NotificationDefaults.Vibrate))
                .SetSmallIcon(Resource.Drawable.Icon);

            // Create intent that will be called
            // this intent will launch the app when user click the notify. 
            Intent resultIntent = new Intent(Xamarin.Forms.Forms.Context, typeof(MainActivity));

            // Create pending intent to be added where we need it
            PendingIntent resultPendingIntent = PendingIntent.GetActivity (Xamarin.Forms.Forms.Context, 0, resultIntent, PendingIntentFlags.OneShot);

            // Add the content intent and get a notification object ready to go!
            builder.SetContentIntent(resultPendingIntent);
            // The pending intent uses request code 0 with OneShot, so it can be used only once.
            Notification notification = builder.Build();

            // Show notification
            NotificationManager notificationManager = Xamarin.Forms.Forms.Context.GetSystemService(Context.NotificationService) as NotificationManager;
            // A notificationId already in use replaces the earlier notification with that id.
            notificationManager.Notify(notificationId, notification);
        }

        /// <summary>
        /// Static copy of the "OK" DisplayMessage, for the static notification path; it completes
        /// on dismissal.
        /// </summary>
        public static async System.Threading.Tasks.Task localDisplayMessage(string title, string message)
        {
            var messageCompletionSource = new System.Threading.Tasks.TaskCompletionSource<int>();
            var contx = Xamarin.Forms.Forms.Context;
            Device.BeginInvokeOnMainThread(() =>
            {
                var alert = new Android.App.AlertDialog.Builder(contx).Create();

                alert.DismissEvent += (sender, e) =>
                {
                    messageCompletionSource.SetResult(1);
                };

                alert.SetTitle(title);
                alert.SetMessage(message);
                alert.SetButton("OK", (s, ev) => {
                });
                alert.Show();
            });

            await messageCompletionSource.Task;
        }

        public string getAPNSDeviceToken()
        {
            
            return GlobalVar.APNSDeviceToken;
        }

        //############ END Notification##############
        public async void callMap(string url)
        {
            // Picks a target package from substrings of the URL, and the first test takes priority
            // when both match. When neither matches, package stays empty and is checked as it is.
            // async void, so callers cannot await the prompt.
            try
            {
                string package = "";

                var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));

                Android.Content.Context cont = Xamarin.Forms.Forms.Context.ApplicationContext;

                if (url.Contains("waze"))
                    package = "com.waze";
                else if (url.Contains("maps"))
                    package = "com.google.android.apps.maps";

                // An installed and enabled app opens the URL as a new task, because it is started
                // from the application context.
                if (appInstalledOrNot(package))
                {
                    intent.AddFlags(ActivityFlags.NewTask);
                    cont.StartActivity(intent);
                    return;
                }

                // Otherwise it asks whether to install, and the method completes when the prompt
                // is dismissed.
                var tcs = new System.Threading.Tasks.TaskCompletionSource<string>();
                Device.BeginInvokeOnMainThread(() =>
                {
                    var alert = new Android.App.AlertDialog.Builder(Xamarin.Forms.Forms.Context).Create();
                    alert.DismissEvent += (sender, e) =>
                    {
                        tcs.TrySetResult("");
                    };
                    alert.SetTitle(Translation.Forms.Extension.t("Application is not currently installed"));
                    alert.SetMessage(Translation.Forms.Extension.t("Confirm to install now?"));
                    alert.SetButton("OK", (s, ev) =>
                    {
                        if (url.Contains("waze"))
                            package = "com.waze";
                        else if (url.Contains("maps"))
                            package = "com.google.android.apps.maps";

                        // On OK it opens the store details page for the package, again as a new
                        // task from the application context.
                        intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + package));
                        intent.AddFlags(ActivityFlags.NewTask);

                        cont.StartActivity(intent);
                    });

                    alert.SetButton2("Cancel", (s, ev) => {
                    });

                    alert.Show();

                });

                await tcs.Task;
            }
            catch (Android.Content.ActivityNotFoundException ex)
            {
                ex.PrintStackTrace();
            }
        }

        /// <summary>
        /// Returns the application's Enabled flag when the package lookup succeeds, and false when
        /// GetPackageInfo throws NameNotFoundException. app_installed only matters on the exception
        /// path.
        /// </summary>
        bool appInstalledOrNot(string packageName)
        {
            Android.Content.PM.PackageManager pm = Xamarin.Forms.Forms.Context.ApplicationContext.PackageManager;
            bool app_installed = false;
            try
            {
                PackageInfo info = pm.GetPackageInfo(packageName, PackageInfoFlags.Activities);
                app_installed = true;
                return pm.GetApplicationInfo(packageName, PackageInfoFlags.Activities).Enabled;
            }
            catch (Android.Content.PM.PackageManager.NameNotFoundException e)
            {
                app_installed = false;
            }
            return app_installed;
        }

        public void AlertUserNewVersion()
        {
            // Creates a GetVersionCode instance and starts it with no arguments; no result is read
            // here.
            var gvc = new GetVersionCode();
            gvc.Execute();
        }
    }
}
