/*
 * Subclasses the Xamarin.Forms button without adding any behaviour.
 */
using Xamarin.Forms;

namespace CalneRen.CustomControls {
	public class CustomButton : Button {
		public CustomButton() {

		}
	}
}
