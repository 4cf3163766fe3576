/*
 * Attaches one tap action to a view and, walking ILayoutController children, to each nested view,
 * so a tap anywhere in the subtree runs it.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace ButtonGroup
{
    public static class ViewExtensions
    {
        public static void OnTapRecursively(this View view, Action<object, EventArgs> action)
        {
            OnTap(view, action);
            var container = view as ILayoutController;
            if (container == null)
                return;

            foreach (var subview in container.Children)
                OnTapRecursively((View)subview, action);
        }

        public static void OnTap(this View view, Action<object, EventArgs> action)
        {
            var recognizer = view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            // Views already holding a tap recognizer are left unchanged, so repeated calls never
            // add a second handler.
            if (recognizer == null)
            {
                recognizer = new TapGestureRecognizer();
                recognizer.Tapped += action.Invoke;
                view.GestureRecognizers.Add(recognizer);
            }
        }
    }
}
