/*
 * Extends the Xamarin.Forms Button with a bindable padding, optional colors for the disabled
 * state, and a Click method that triggers the button from code. When a Command is bound, Click
 * runs it. Otherwise Click finds the base class's click-sending method through reflection and
 * calls it.
 */
using System;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace LoginModule
{
    public class CustomButton : Button
    {
        
        /// <summary>
        /// Padding falls back to 2 on every side when it is never set.
        /// </summary>
        private static Thickness DefaultPadding = new Thickness(2.0);
        public static readonly BindableProperty PaddingProperty = BindableProperty.Create("Padding", typeof(Thickness), typeof(CustomButton), CustomButton.DefaultPadding, BindingMode.TwoWay, null, null, null, null, null);
      
        public Thickness Padding
        {
            get
            {
                return (Thickness)base.GetValue(CustomButton.PaddingProperty);
            }
            set
            {
                base.SetValue(CustomButton.PaddingProperty, value);
            }
        }

        /// <summary>
        /// The null default means that no disabled text color has been chosen;
        /// DisabledBackgroundColor works the same way.
        /// </summary>
        public static readonly BindableProperty DisabledTextColorProperty = BindableProperty.Create("DisabledTextColor", typeof(Color?), typeof(CustomButton), null, BindingMode.TwoWay, null, null, null, null, null);
        public Color? DisabledTextColor
        {
            get
            {
                return (Color?)base.GetValue(CustomButton.DisabledTextColorProperty);
            }
            set
            {
                base.SetValue(CustomButton.DisabledTextColorProperty, value);
            }
        }
        public static readonly BindableProperty DisabledBackgroundColorProperty = BindableProperty.Create("DisabledBackgroundColor", typeof(Color?), typeof(CustomButton), null, BindingMode.TwoWay, null, null, null, null, null);
        public Color? DisabledBackgroundColor
        {
            get
            {
                return (Color?)base.GetValue(CustomButton.DisabledBackgroundColorProperty);
            }
            set
            {
                base.SetValue(CustomButton.DisabledBackgroundColorProperty, value);
            }
        }
        public void Click()
        {
            if (base.Command == null)
            {
                // Takes the first runtime method of Button whose name contains SendClicked; if no
                // method matches, Click does nothing.
                var sendClickedMethod = typeof(Button).GetRuntimeMethods().FirstOrDefault((MethodInfo m) => m.Name.Contains("SendClicked"));
                if (sendClickedMethod != null)
                {
                    // The method is invoked with an empty argument array, so the matched method
                    // must take no parameters.
                    sendClickedMethod.Invoke(this, new object[0]);
                }
            }
            else
            {
                // CommandParameter is not consulted: null goes to both CanExecute and Execute, and
                // Execute is skipped whenever CanExecute returns false.
                if (base.Command.CanExecute(null))
                {
                    base.Command.Execute(null);
                }
            }
        }
    }
}
