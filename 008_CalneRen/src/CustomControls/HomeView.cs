/*
 * Builds a view showing a centered black label whose text is bound to the binding context's Title.
 */
using Xamarin.Forms;

namespace CalneRen.CustomControls {
	public class HomeView : ContentView {
		public HomeView () {
			this.BackgroundColor = Color.White;
			Label titleLbl = new Label {
				XAlign = TextAlignment.Center,
				TextColor = Color.Black
			};
			titleLbl.SetBinding (Label.TextProperty, "Title");
			// Once a binding context supplies Background, this binding replaces the white default
			// set above.
			this.SetBinding (ContentView.BackgroundColorProperty, "Background");
			StackLayout st = new StackLayout {
				VerticalOptions = LayoutOptions.CenterAndExpand,
			};
			st.Children.Add (titleLbl);
			this.Content = st;
		}
	}
}
