/*
 * Shows a web address in a full-page CustomWebView2, with a thin colored progress bar laid over
 * its top edge inside an AbsoluteLayout. The page is its own binding context and raises its own
 * PropertyChanged when ProgressBar is assigned. On each appearance the bar animates toward 0.9.
 * The hardware back button steps back through web history before leaving the page, and on iOS,
 * when requested, toolbar items give back and forward navigation.
 */
using System;
using Xamarin.Forms;
using CalneRen;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace TabbedApp
{
    public class UriWebPage : BaseContentPage, INotifyPropertyChanged
    {
        /// <summary>
        /// Created in InitMain during construction; the handlers that use it still check for null.
        /// </summary>
        public CustomWebView2 webpage;

        /// <summary>
        /// Set by either constructor before InitMain reads it to load the view.
        /// </summary>
        private string m_Url = "";
        public ProgressBar ProgressBar
        {
            get
            {
                return _progressBar;
            }

            // A bar assigned while its Progress is exactly 0.9 is reset to 0 and hidden before it
            // is stored; any other bar is stored unchanged. In both cases a change notification is
            // raised.
            set
            {
                if(value.Progress == 0.9)
                {
                    value.Progress = 0;
                    value.IsVisible = false;
                }

                _progressBar = value;
                RaisePropertyChanged();
            }
        }

        private ProgressBar _progressBar;
        private bool m_ShowCloseButton;

        /// <summary>
        /// The hardware back button steps back in web history while there is history, and
        /// otherwise falls through to the default handling, which pops this page.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (webpage != null && webpage.CanGoBack)
            {
                webpage.GoBack();
                return true;
            }
            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// BindingContext is set to the page before InitMain, so the bindings resolve against this
        /// page's own properties.
        /// </summary>
        public UriWebPage(string strUrl, string _title, bool needNavigator = false)
        {                          
            BindingContext = this;

            m_Url = strUrl;

            this.Title = _title;

            InitMain();

            if (needNavigator)
            {
                // OnPlatform runs the action only on iOS and does nothing on other platforms,
                // which have a hardware back button handled by OnBackButtonPressed. The
                // ToolbarItem arguments are the text, the icon file, the action, the order and the
                // priority.
                Device.OnPlatform(iOS: () =>
                {
                    ToolbarItems.Add(new ToolbarItem("Back", "browserback.png", () =>
                    {
                        if (webpage != null)
                        {
                            webpage.GoBack();
                        }
                    }, ToolbarItemOrder.Default, 0));

                    ToolbarItems.Add(new ToolbarItem("Forward", "browserforward.png", () =>
                    {
                        if (webpage != null)
                        {
                            webpage.GoForward();
                        }
                    }, ToolbarItemOrder.Default, 0));
                });                                           
            }
        }

        /// <summary>
        /// Does the same as the other constructor but leaves the page Title unset.
        /// </summary>
        public UriWebPage(string strUrl, bool needNavigator = false)
        {            
            BindingContext = this;

            m_Url = strUrl;

            InitMain();

            if (needNavigator)
            {
                // Adds the same iOS-only back and forward toolbar items as the titled constructor.
                Device.OnPlatform(iOS: () =>
                {
                    ToolbarItems.Add(new ToolbarItem("Back", "browserback.png", () =>
                    {
                        if (webpage != null)
                        {
                            webpage.GoBack();
                        }
                    }, ToolbarItemOrder.Default, 0));

                    ToolbarItems.Add(new ToolbarItem("Forward", "browserforward.png", () =>
                    {
                        if (webpage != null)
                        {
                            webpage.GoForward();
                        }
                    }, ToolbarItemOrder.Default, 0));
                });
            }
        }

        /// <summary>
        /// Builds the whole page content: the web view, the progress bar, and an AbsoluteLayout
        /// that stacks them.
        /// </summary>
        private void InitMain()
        {            
            webpage = new CustomWebView2()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };
          
            // A null or empty URL leaves the view with no Uri. A relative or malformed string
            // makes new Uri throw UriFormatException and aborts construction.
            if (!String.IsNullOrEmpty(m_Url))
            {     
                webpage.Uri = new Uri(m_Url);
            }

            // Assigned through the property, so the setter runs and raises PropertyChanged.
            ProgressBar = new ColorProgressBar
            {
                BarColor = Color.FromHex("#3498db"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsVisible = true
            };            
         
            var layout = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };

            // Order matters here: AbsoluteLayout draws later children on top, so adding the bar
            // second keeps it visible over the web view.
            layout.Children.Add(webpage);
            layout.Children.Add(ProgressBar);            

            ((WebView)webpage).PropertyChanged += WebView_PropertyChanged;    

            int otherMarginTop = 0;

            if (m_ShowCloseButton == true)
            {
                otherMarginTop = 29;
            }
            

            // Only the width is proportional. A width of 1 spans the full layout, while x, y and
            // the height of 1 are absolute, so the bar is one unit tall at the top offset.
            AbsoluteLayout.SetLayoutFlags(ProgressBar, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(ProgressBar, new Rectangle(0, otherMarginTop, 1, 1));

            // Width and height are proportional, so 1 by 1 fills the layout. The position is
            // absolute at the same top offset as the bar.
            AbsoluteLayout.SetLayoutFlags(webpage, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(webpage, new Rectangle(0, otherMarginTop, 1, 1));

            this.Content = layout;
        }

        /// <summary>
        /// ProgressTo animates Progress from its current value to 0.9 over 900 ms with SinIn
        /// easing. Awaiting it delays only the end of this async void method, not the showing of
        /// the page.
        /// </summary>
        protected async override void OnAppearing()
        {
            base.OnAppearing();
            
            await ProgressBar.ProgressTo(0.9, 900, Easing.SinIn);
        }

        StackLayout getCloseButton()
        {
            StackLayout Wide = new StackLayout
            {
                Padding = 0,
                Spacing = 0,
                
                WidthRequest = GlobalVar.ScreenWidth,
                HeightRequest = 28,
                Orientation = StackOrientation.Horizontal,
            };


            var image = new Image { Source = "close.png", HeightRequest = 26, VerticalOptions=LayoutOptions.CenterAndExpand };
            var closeText = new Label { Text = Translation.Forms.Extension.t("close"), VerticalOptions = LayoutOptions.CenterAndExpand };

            var gestureRecognizer = new TapGestureRecognizer();
            gestureRecognizer.Tapped += async (sender, e) =>
            {
                if (Navigation.ModalStack.Count >= 1)
                {
                    await Navigation.PopModalAsync();
                }
                else
                {
                    await Navigation.PopAsync();
                }
            };
            image.GestureRecognizers.Add(gestureRecognizer);
            closeText.GestureRecognizers.Add(gestureRecognizer);

            Wide.Children.Add(image);
            Wide.Children.Add(closeText);

            StackLayout closeButton = new StackLayout
            {                
                Padding = 0,
                Spacing = 0,
                
                WidthRequest = GlobalVar.ScreenWidth,
                HeightRequest = 29,
                
                BackgroundColor = Color.FromHex("#30808080")
            };

            closeButton.Children.Add(Wide);

            return closeButton;
        }

        /// <summary>
        /// The page declares its own PropertyChanged event, and RaisePropertyChanged raises it with
        /// the calling member's name when no name is given. With no subscribers, the call does
        /// nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private void WebView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
    }   
}
