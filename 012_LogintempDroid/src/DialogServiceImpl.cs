/*
 * Supplies the Android side of the dialog service: DialogServiceImpl hands out ProgressDialog
 * instances, which drive an AndHUD overlay whose progress value advances every 0.2 seconds until
 * Hide cancels it. MyProgressWheel is a ProgressWheel whose sizes and colors are set in its
 * constructor.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using LoginModule;
using AndroidHUD;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Logintemp.Droid
{
    public class DialogServiceImpl : DialogService
    {
        /// <summary>
        /// Each call creates a new ProgressDialog, so each dialog has its own cancellation source.
        /// </summary>
        protected override IProgressDialog CreateProgressDialog()
        {
            return new ProgressDialog();
        }
    }

    public class MyProgressWheel : ProgressWheel
    {
        public MyProgressWheel(Context context, IAttributeSet attrs)
            : this(context, attrs, 0)
        {
        }

        public MyProgressWheel(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            // Fixed look: a pink bar on a light gray rim, with a transparent circle and white
            // text.
            CircleRadius = 80;
            BarLength = 60;
            BarWidth = 4;
            RimWidth = 2;
            TextSize = 20;
            WheelPaddingTop = 5;
            WheelPaddingBottom = 5;
            WheelPaddingLeft = 5;
            WheelPaddingRight = 5;
            BarColor = Colors.Pink.ToAndroid();
            CircleColor = Android.Graphics.Color.Transparent;
            RimColor = Colors.LightLightGray.ToAndroid();
            TextColor = Android.Graphics.Color.White;
        }
    }
    public class ProgressDialog : IProgressDialog
    {
        /// <summary>
        /// Read by the background loop and by Hide; replaced on each Show.
        /// </summary>
        System.Threading.CancellationTokenSource _cts;

        public void Show(bool showBorder = false)
        {
            StartShowingProgress();
        }

        void StartShowingProgress()
        {
            // Cancels the previous source before it is replaced.
            if (_cts != null)
                _cts.Cancel();

            _cts = new System.Threading.CancellationTokenSource();

            Task.Run(async () =>
            {
                var progress = 0;
                while (true)
                {
                    if (_cts.IsCancellationRequested)
                        break;

                    await Task.Delay(TimeSpan.FromSeconds(0.2));

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Checked again on the main thread because Hide may cancel during the
                        // delay, after which the HUD must not reappear.
                        if (!_cts.IsCancellationRequested)
                            AndHUD.Shared.Show(Forms.Context, null, progress, maskType: MaskType.Clear);

                        // Progress steps by 10 and wraps after 100, e.g. 90, 100, 0, giving eleven
                        // values per cycle.
                        if (progress == 100)
                            progress = 0;
                        else
                            progress += 10;
                    });
                }
            });
        }

        public void Hide()
        {
            if (_cts != null)
                _cts.Cancel();

            AndHUD.Shared.Dismiss();
        }
    }
}
