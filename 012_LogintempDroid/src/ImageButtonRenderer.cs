/*
 * Turns touches on a blank native view into press and tap events on a LoginModule.ImageButton. The
 * renderer owns a GestureDetector whose listener holds a reference back to the renderer.
 * HandleTouch raises touched-down and touched-up on the element for Down and Up actions, then
 * passes the event to the detector. The detector raises Tapped through the listener once a single
 * tap is confirmed.
 */
using System;
using Android.Views;
using Android.Support.V4.View;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Logintemp;
using Logintemp.Droid;
using LoginModule;

[assembly: ExportRenderer(typeof(LoginModule.ImageButton), typeof(ImageButtonRenderer))]
namespace Logintemp.Droid
{
    public class FancyGestureListener : GestureDetector.SimpleOnGestureListener
    {
        private GestureDetectorCompat mDetector;
        // Keep a reference to the renderer
        private readonly ImageButtonRenderer _renderer;

        public FancyGestureListener(ImageButtonRenderer renderer)
        {
            _renderer = renderer;
        }

        /// <summary>
        /// Android calls this only after ruling out a double tap, so Tapped comes a little after
        /// the finger lifts.
        /// </summary>
        public override bool OnSingleTapConfirmed(MotionEvent e)
        {
            _renderer.Element.RaiseTapped();
            return base.OnSingleTapConfirmed(e);
        }

        public bool onDown(MotionEvent e)
        {
            return true;
        }
    }

    public class ImageButtonRenderer : ViewRenderer<LoginModule.ImageButton, Android.Views.View>
    {
        private readonly FancyGestureListener _listener;
        private readonly GestureDetector _detector;

        public static void Init()
        {
            // Must ensure that this gets linked
            var linkerPlease = DateTime.Now;
        }

        public ImageButtonRenderer() : base()
        {
            _listener = new FancyGestureListener(this);
            _detector = new GestureDetector(_listener);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            return base.OnTouchEvent(e);
        }

        private void HandleTouch(object sender, Android.Views.View.TouchEventArgs e)
        {
            switch (e.Event.Action)
            {
                case Android.Views.MotionEventActions.Down:
                    Element.RaiseTouchedDown();
                    break;

                case Android.Views.MotionEventActions.Up:
                    Element.RaiseTouchedUp();
                    break;
            }
            // The detector gets Down and Up too, after the element's own events, because
            // confirming a tap needs the whole sequence.
            _detector.OnTouchEvent(e.Event);
        }

        private void HandleGenericMotion(object sender, Android.Views.View.GenericMotionEventArgs e)
        {
            // Generic motion events go to the same detector as touches.
            _detector.OnTouchEvent(e.Event);
        }

        protected override Android.Views.View CreateNativeControl()
        {
            return new Android.Views.View(Context);
        }
    }
}
