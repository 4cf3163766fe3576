/*
 * Android renderers for Xamarin.Forms, bound by the assembly attributes below, swap the default
 * platform views for custom looks: round and flat buttons, a rounded bordered frame, list views
 * without dividers, and a navigation page that draws numeric badges on toolbar icons. Most
 * renderers do their work when the element is attached or when one of its properties changes. The
 * navigation renderer keeps the current page's toolbar items, listens to them, and redraws badges
 * after each layout. A small blocking HTTP client that returns response bodies as strings is also
 * here.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using CalneRen.Droid.CustomControls;
using Android.Content;
using CustomMaps.Droid;
using TabbedApp;
using Xamarin.Forms;
using Xamarin.Forms.Maps.Android;
using Xamarin.Forms.Platform.Android;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Graphics.Drawables;
using TabbedApp.Droid;
using Xamarin.Forms.Platform.Android.AppCompat;
using System.Collections.Generic;
using Android.Net;
using Android.Graphics;
using TabbedApp.Android;
using LoginModule;

[assembly: Xamarin.Forms.ExportRenderer(typeof(RoundButtonView), typeof(RoundedButtonRenderer))]
[assembly: ExportRenderer(typeof(CustomFrame), typeof(CustomFrameRenderer))]
[assembly: ExportRenderer(typeof(Button), typeof(FlatButtonRenderer))]
[assembly: ExportRenderer(typeof(shoppingcartListView), typeof(shoppingCartListViewRenderer))]
[assembly: ExportRenderer(typeof(myListView02), typeof(myListView02Renderer))]
[assembly: ExportRenderer(typeof(NavigationPage), typeof(PageWithToolbarItemsRenderer))]

namespace TabbedApp.Droid {
	public class RoundedButtonRenderer : Xamarin.Forms.Platform.Android.ButtonRenderer {

		GradientDrawable _normal;
		GradientDrawable _pressed;

		/// <summary>
		/// Runs whenever a child's drawable state changes, such as on press, so the 5-pixel
		/// horizontal padding and zero vertical padding are put back each time.
		/// </summary>
		public override void ChildDrawableStateChanged(global::Android.Views.View child)
		{
			base.ChildDrawableStateChanged(child);
			if (Control != null)
			{
				Control.Text = Control.Text;
                Control.SetPadding(5, 0, 5, 0);
			}

		}
		protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Button> e)
		{
			// The cast needs the element to be a RoundButtonView, which the assembly registration
			// for this renderer provides.
			var rbv = (RoundButtonView)Element;
            base.OnElementChanged(e);

			if (Control != null) {
				var button = (RoundButtonView)e.NewElement;
				// Width and Height are only known after layout, so the radius is worked out in a
				// SizeChanged handler instead of here.
				button.SizeChanged += (object s, EventArgs args) => {
					_normal = new GradientDrawable();
                    // A Forms color with R, G and B all -1 is Color.Default, which has no Android
                    // value, so a fixed dark color is used instead.
                    if (button.BackgroundColor.R == -1 
                        && button.BackgroundColor.G == -1 
                        && button.BackgroundColor.B == -1 ) {
                        _normal.SetColor(global::Android.Graphics.Color.ParseColor("#ff2c2e2f"));
                    }
                        else {
                        _normal.SetColor(button.BackgroundColor.ToAndroid());
					}

					// Half the shorter side gives fully round ends: a 120 by 40 button gets radius
					// 20.
					rbv.BorderRadius = (int)(System.Math.Min(button.Width, button.Height) / 2f);
				};
			}

		}
	}

	/// <summary>
	/// Draws a CustomFrame as a GradientDrawable with its background color, corner radius and a
	/// border whose width is scaled by screen density.
	/// </summary>
	public class CustomFrameRenderer : Xamarin.Forms.Platform.Android.ViewRenderer<CustomFrame, TabbedApp.Android.RoundedBoxViewRenderer> {
		public CustomFrameRenderer(Context context) : base(context) {
        }

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<CustomFrame> e) {
            // Any exception during setup is swallowed, so a failure leaves the frame's default
            // look in place instead of crashing.
            try {
                base.OnElementChanged(e);
                var CustomFrame = Element;
                if (CustomFrame == null) {
                    return;
                }

                // A solid ColorDrawable on the view group would paint square corners, so it is
                // made transparent and only the rounded drawable shows color.
                if (ViewGroup != null) {
                    var colorDrawable = ViewGroup.Background as ColorDrawable;
                    if (colorDrawable != null) {
                        colorDrawable.Color = Xamarin.Forms.Platform.Android.ColorExtensions.ToAndroid(Xamarin.Forms.Color.Transparent);
                    }
                }
                //把框設成圓角
                var g = new GradientDrawable();
                // The corner radius is passed as is, in pixels, while the stroke width below is
                // scaled by density.
                g.SetColor(Element.BackgroundColor.ToAndroid());
                g.SetCornerRadius(CustomFrame.CornerRadius);
                Background = g;

                // UpdateStroke casts Background to GradientDrawable, so it has to run after
                // Background is assigned above.
                UpdateStroke();
            } catch (Exception aa) {
            }
        }

        void UpdateStroke() {
            var CustomFrame = Element;
            if (CustomFrame == null) {
                return;
            }
            // Ceiling rounds partial pixels up: width 1.5 at density 3 gives 4.5, drawn as 5
            // pixels.
            int strokeWidth = (int)Math.Ceiling(CustomFrame.BorderWidth * Context.Resources.DisplayMetrics.Density);

            ((GradientDrawable)Background).SetStroke(strokeWidth, CustomFrame.BorderColor.ToAndroid());
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.OnElementPropertyChanged(sender, e);

            if (Element == null) {
                return;
            }

            // Only border color and width changes redraw the stroke. Background color and corner
            // radius are read once, when the element is attached.
            if (e.PropertyName == Frame.BorderColorProperty.PropertyName ||
             e.PropertyName == CustomFrame.BorderWidthProperty.PropertyName) {
                UpdateStroke();
            }
        }
    }

    /// <summary>
    /// Sends one synchronous HTTP request per MakeRequest call and returns the body as a string.
    /// Every constructor uses a JSON content type, and any value not given defaults to GET and an
    /// empty endpoint or body.
    /// </summary>
    public class RestClientAndroid {
        public string EndPoint { get; set; }
        public HttpVerb Method { get; set; }
        public string ContentType { get; set; }
        public string PostData { get; set; }
        public RestClientAndroid() {
            EndPoint = "";
            Method = HttpVerb.GET;
            ContentType = "application/json";
            PostData = "";
        }
        public RestClientAndroid(string endpoint) {
            EndPoint = endpoint;
            Method = HttpVerb.GET;
            ContentType = "application/json";
            PostData = "";
        }
        public RestClientAndroid(string endpoint, HttpVerb method) {
            EndPoint = endpoint;
            Method = method;
            ContentType = "application/json";
            PostData = "";
        }
        public RestClientAndroid(string endpoint, HttpVerb method, string postData) {
            EndPoint = endpoint;
            Method = method;
            ContentType = "application/json";
            PostData = postData;
        }
        public string MakeRequest() {
            return MakeRequest("");
        }
        /// <summary>
        /// Parameters are joined straight onto EndPoint with no separator or encoding, so the
        /// caller must supply a leading "?" and escaped values.
        /// </summary>
        public string MakeRequest(string parameters) {
            var request = (HttpWebRequest)WebRequest.Create(EndPoint + parameters);

            request.Method = Method.ToString();
            // Zero is the default length, so bodyless requests declare an empty body. The POST
            // branch overwrites it with the real byte count.
            request.ContentLength = 0;
            request.ContentType = ContentType;

            // A body is written only for POST with non-empty PostData. Other verbs send nothing
            // even when PostData is set.
            if (!string.IsNullOrEmpty(PostData) && Method == HttpVerb.POST) {
                // The body is encoded as UTF-8, the encoding JSON uses.
                var encoding =  System.Text.Encoding.UTF8;
                 var bytes = encoding.GetBytes(PostData);
                request.ContentLength = bytes.Length;

                using (var writeStream = request.GetRequestStream()) {
                    writeStream.Write(bytes, 0, bytes.Length);
                }
            }

            using (var response = (HttpWebResponse)request.GetResponse()) {
                var responseValue = string.Empty;

                // GetResponse already throws WebException for 4xx and 5xx statuses. This check
                // also rejects other non-200 results, such as 201 or 204.
                if (response.StatusCode != HttpStatusCode.OK) {
                    throw new ApplicationException(string.Format("Request failed. Received HTTP {0}", response.StatusCode));
                }

                // grab the response
                using (var responseStream = response.GetResponseStream()) {
                    // With no response stream, the empty string is returned.
                    if (responseStream != null)
                        using (var reader = new StreamReader(responseStream)) {
                            responseValue = reader.ReadToEnd();
                        }
                }

                return responseValue;
            }
        }
    }

    /// <summary>
    /// Hides the vertical scroll bar and removes row dividers. Exceptions are swallowed, and
    /// nothing is changed when no native list exists.
    /// </summary>
    public class shoppingCartListViewRenderer : Xamarin.Forms.Platform.Android.ListViewRenderer {
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<ListView> e) {

            try {
                base.OnElementChanged(e);

                if (Control != null) {
                    Control.VerticalScrollBarEnabled = false;
                } else { return; }

                var listView = this.Control;
                listView.Divider = null;
                listView.DividerHeight = 0;
            } catch (Exception ex) { }

        }

    }

    public class myListView02Renderer : Xamarin.Forms.Platform.Android.ListViewRenderer {

        /// <summary>
        /// The handle-and-ownership signature is the one the Xamarin.Android runtime calls when it
        /// must build a managed peer for an existing Java object.
        /// </summary>
        public myListView02Renderer(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) {
        }

        public myListView02Renderer() {
        }


        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<ListView> e) {

            base.OnElementChanged(e);

            if (Control != null) {
                var listView = this.Control;
                listView.Divider = null;
            }

            // A list created here gets no divider change, because the divider step above has
            // already run.
            if (Control == null) {
                SetNativeControl(new global::Android.Widget.ListView(Xamarin.Forms.Forms.Context));
            }
        }
    }



    public class ListButtonRenderer : Xamarin.Forms.Platform.Android.ButtonRenderer {

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Button> e) {
            // A focusable button inside an Android ListView row takes focus and stops the row
            // itself from getting item clicks.
            base.OnElementChanged(e);

            //因為list的button的行為 去除focusable
            Control.Focusable = false;
        }

    }





    //Average Renderer
    public class FlatButtonRenderer : Xamarin.Forms.Platform.Android.ButtonRenderer {

        /// <summary>
        /// Registered for every Xamarin.Forms Button in the app, giving flat buttons with a border
        /// and no shadow.
        /// </summary>
        public FlatButtonRenderer(Context context) : base(context) {
        }
        protected override void OnDraw(global::Android.Graphics.Canvas canvas) {
            base.OnDraw(canvas);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {

            // The background is rebuilt from the element's current values on each property change,
            // before the base renderer handles it.
            if (Control != null) {
                GradientDrawable gd = new GradientDrawable();
                gd.SetShape(ShapeType.Rectangle);
                gd.SetStroke((int)Element.BorderWidth, Element.BorderColor.ToAndroid());
                gd.SetColor(Element.BackgroundColor.ToAndroid());
                // The corner radius is scaled by density (radius 5 at density 3 is 15 pixels),
                // while the border width is cast to int without scaling.
                gd.SetCornerRadius(Element.BorderRadius * this.Resources.DisplayMetrics.Density);
                Control.Background = gd;
                // A null transformation method turns off the default all-caps text.
                Control.TransformationMethod = null;

                if ((int)global::Android.OS.Build.VERSION.SdkInt > 19) {
                    // Elevation exists from API 21, and setting it to zero removes the button's
                    // shadow.
                    Control.Elevation = 0;
                }

            }
            base.OnElementPropertyChanged(sender, e);

        }
    }


    /// <summary>
    /// Draws count badges on toolbar icons for items of type ToolBarItemsWithBadge on the
    /// navigation page's current page.
    /// </summary>
    public class PageWithToolbarItemsRenderer : Xamarin.Forms.Platform.Android.AppCompat.NavigationPageRenderer {
        public PageWithToolbarItemsRenderer(Context context) : base(context) {
        }
        /// <summary>
        /// Toolbar items of the current page, each subscribed to ToolbarItemPropertyChanged.
        /// Replaced whenever CurrentPage changes.
        /// </summary>
        IEnumerable<ToolbarItem> items;


        global::Android.Support.V7.Widget.Toolbar Toolbar {
            // Reads the base renderer's private _toolbar field through reflection. If no such
            // field exists, GetField returns null and this getter throws.
            get { return (global::Android.Support.V7.Widget.Toolbar)typeof(Xamarin.Forms.Platform.Android.AppCompat.NavigationPageRenderer).GetField("_toolbar", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this); }
        }

        void UpdateActionBar() {
            // access the platform menu
            var menu = Toolbar.Menu;


            // Skips the update while the native menu and the items don't match in count. A null
            // items list also counts as a mismatch, since a count compared with null is unequal.
            if (menu.Size() != items?.Count()) { return; }

            var activity = (MainActivity)this.Context;



            for (int i = 0; i < menu.Size(); i++) {
                // Menu entries are taken in reverse order of ToolbarItems: with three items, menu
                // entry 0 maps to item 2 and entry 2 maps to item 0.
                var index = items.Count() - 1 - i;

                var item = items.ElementAt(index) as ToolBarItemsWithBadge;

                if (item != null) {
                    var menuItem = menu.GetItem(i);
                    var icon = menuItem.Icon as global::Android.Graphics.Drawables.LayerDrawable;
                    BadgeDrawable badge;

                    // The badge resource name defaults to "ic_badge" and is looked up as an "id"
                    // resource in the app's package.
                    var badgeId = item.BadgeResource ?? "ic_badge";
                    var id = activity.Resources.GetIdentifier(badgeId, "id", activity.PackageName);
                    // On the first pass the icon is wrapped in a LayerDrawable with the original
                    // icon and the badge. Layer 1 is tagged with the id so later passes find the
                    // same badge through FindDrawableByLayerId.
                    if (icon == null) {
                        badge = new BadgeDrawable();
                        icon = new global::Android.Graphics.Drawables.LayerDrawable(new global::Android.Graphics.Drawables.Drawable[] { menuItem.Icon, badge });
                        icon.SetId(1, id);
                        menuItem.SetIcon(icon);
                    } else {
                        badge = icon.FindDrawableByLayerId(id) as BadgeDrawable;
                    }

                    badge.SetCount(item.Badge);

                    // The layer drawable is invalidated so the new count is drawn at once.
                    icon.InvalidateSelf();
                }
            }
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
            base.OnLayout(changed, left, top, right, bottom);

            // Running after every layout applies badges once the toolbar menu has been built for
            // the current page.
            UpdateActionBar();

        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.OnElementPropertyChanged(sender, e);

            // AFAIK, this is the closest you can come to figuring out if anything has changed
            if (e.PropertyName == "CurrentPage") {
                // unregister for property change notification from previously selected page's toolbar items (if any).
                if (items != null) {
                    // Handlers come off the previous page's items before the new set is stored, so
                    // badge changes on a page no longer shown don't trigger updates.
                    foreach (var dtItem in items) {
                        dtItem.PropertyChanged -= ToolbarItemPropertyChanged;
                    }
                }

                // update property change registrations of Toolbar items (if any)
                items = Element?.CurrentPage?.ToolbarItems;

                // register for property change notification for Toolbar items (if any)
                if (items != null) {
                    foreach (var dtItem in items) {
                        dtItem.PropertyChanged += ToolbarItemPropertyChanged;
                    }
                }
            }

        }

        /// <summary>
        /// Only changes to Badge refresh the icons. Other item changes wait for the next layout.
        /// </summary>
        private void ToolbarItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == ToolBarItemsWithBadge.BadgeProperty.PropertyName) {
                UpdateActionBar();
            }
        }

    }


    /// <summary>
    /// Same treatment as the shopping cart list: no scroll bar, no dividers, and exceptions
    /// swallowed.
    /// </summary>
    public class myListView03Renderer : Xamarin.Forms.Platform.Android.ListViewRenderer {
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<ListView> e) {
            try {

                base.OnElementChanged(e);

                if (Control != null) {
                    Control.VerticalScrollBarEnabled = false;
                } else { return; }

                var listView = this.Control;
                listView.Divider = null;
                listView.DividerHeight = 0;
            } catch (Exception ex) { }

        }

    }
}
