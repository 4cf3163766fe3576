/*
 * Renders an ImageButton on Android as the native view of its Content and turns single taps on it
 * into a call to the element's RaiseTapped. The renderer is its own GestureDetector listener and
 * passes every touch it receives to that detector. FancyGestureListener, set as the detector's
 * double-tap listener, calls RaiseTapped once a single tap is confirmed. OnInterceptTouchEvent
 * takes Move events away from the content's child views, while Down, Up and Cancel pass on to
 * them.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Support.V4.View;
using Android.Views;
using LoginModule.Droid.CustomControls.Button;
using System;
using Android.Runtime;
using Android.Util;
using Android.Animation;
using Java.Lang;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(LoginModule.ImageButton),
typeof(LoginModule.Droid.CustomControls.Button.ImageButtonRenderer))]
namespace LoginModule.Droid.CustomControls.Button
{
    public class FancyGestureListener : GestureDetector.SimpleOnGestureListener
    {

        GestureDetectorCompat mDetector;

        /// <summary>
        /// Renderer whose current Element is raised. It is read when the tap happens, so it follows
        /// element changes.
        /// </summary>
        private readonly ImageButtonRenderer _renderer;
        public FancyGestureListener(ImageButtonRenderer renderer) { _renderer = renderer; }
        /// <summary>
        /// Called only after the detector has ruled out a second tap, so a double tap does not call
        /// RaiseTapped.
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

    public class ImageButtonRenderer : Xamarin.Forms.Platform.Android.ViewRenderer<ImageButton, Android.Views.View>, GestureDetector.IOnGestureListener
    {
        public static void Init()
        {
            var now = DateTime.Now;
        }

        

        GestureDetector detector;

        public ImageButtonRenderer()
        {
            detector = new GestureDetector(Xamarin.Forms.Forms.Context, this);
            detector.SetOnDoubleTapListener(new FancyGestureListener(this));
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // Up and Cancel are handled before the switch, so the switch only decides Down and
            // Move. Returning true for Move sends the rest of the gesture to this renderer's
            // OnTouchEvent and a Cancel to the children.
            if(ev.Action==MotionEventActions.Cancel|| ev.Action == MotionEventActions.Up) return false;
            switch (ev.Action)
            {
                case MotionEventActions.Down:
                    return false;
                case MotionEventActions.Move:
                    return true;
                default:
                    return false;
            }

        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // The detector's answer becomes the handled flag. On Down this is OnDown's true,
            // without which Android would send no further events of the gesture here.
            return detector.OnTouchEvent(e);
        }

        public bool OnDown(MotionEvent e)
        {

            return true;
        }
        public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            Console.WriteLine("Renderer: Fling");
            return true;
        }

        public void OnLongPress(MotionEvent e)
        {

        }

        public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
        {

            // Scrolls and tap-ups are left unconsumed; single taps come through the double-tap
            // listener instead.
            return false;
        }

        public void OnShowPress(MotionEvent e)
        {

        }

        public bool OnSingleTapUp(MotionEvent e)
        {

            return false;
        }

        
        

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<ImageButton> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null) return;
            // Children from an earlier element are removed before the new content's renderer is
            // added, so exactly one content view remains.
            ViewGroup.RemoveAllViews();
            // A null NewElement has already returned above, so Element is set here and its Content
            // gets the renderer the platform picks for it.
            var nativeElement = Xamarin.Forms.Platform.Android.Platform.CreateRenderer(Element.Content);
            ViewGroup.AddView(nativeElement.ViewGroup);
        }
    }
}
