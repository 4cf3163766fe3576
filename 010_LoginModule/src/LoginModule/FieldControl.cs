/*
 * Wraps a Label and an Entry in one horizontal row so that a page binds a single Text property.
 * The entry is bound two-way to this control's own Text, so typing updates Text and any binding on
 * it, and setting Text updates the entry. The entry's Completed is raised again with this control
 * as sender. The write-only properties pass settings straight through to the label or the entry.
 */
using System;
using Xamarin.Forms;

namespace LoginModule
{
    /// <summary>
    /// A form row: a label of LabelWidth beside an entry whose text is Text.
    /// </summary>
    public class FieldControl : ContentView
    {
        /// <summary>
        /// Two-way by default, so a plain SetBinding on Text also writes typed text back to the
        /// source.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(FieldControl), null, BindingMode.TwoWay);

        readonly Label _label = new Label { VerticalTextAlignment = TextAlignment.Center };
        readonly Entry _entry = new Entry { HorizontalOptions = LayoutOptions.FillAndExpand };

        public event EventHandler Completed;

        public FieldControl()
        {
            // source: this binds to the control itself rather than to the inherited
            // BindingContext, which is the page's view model when the page sets one.
            _entry.SetBinding(Entry.TextProperty, new Binding("Text", BindingMode.TwoWay, source: this));
            _entry.Completed += (sender, e) => Completed?.Invoke(this, e);
            Padding = new Thickness(10, 0);
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { _label, _entry } };
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string LabelText { set { _label.Text = value; } }
        public double LabelWidth { set { _label.WidthRequest = value; } }
        public string Placeholder { set { _entry.Placeholder = value; } }
        public Keyboard Keyboard { set { _entry.Keyboard = value; } }
        public bool IsPassword { set { _entry.IsPassword = value; } }

        public void FocusOnEntry()
        {
            _entry.Focus();
        }
    }
}
