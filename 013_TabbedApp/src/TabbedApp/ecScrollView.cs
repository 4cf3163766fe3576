/*
 * A ScrollView subclass whose extra members take plain types: a CMSThickness object, a hex colour
 * string and enum_LayoutOptions values. Each setter returns early on an unchanged value, stores
 * the new one, raises PropertyChanged under its own name and then translates it onto the matching
 * Xamarin.Forms base property. WidthRequest, HeightRequest, BackgroundColor, VerticalOptions and
 * HorizontalOptions hide the base members rather than override them. Code that holds the view as a
 * plain ScrollView or View therefore sets the base values directly and bypasses this logic.
 */
using System;
using Xamarin.Forms;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace TabbedApp
{
    /// <summary>
    /// Holds padding as four public fields; it has no Equals override, so two instances are equal
    /// only if they are the same reference.
    /// </summary>
    public class CMSThickness
    {
        public double Bottom;
        public double Left;
        public double Right;
        public double Top;
    }
    public class ecScrollView : ScrollView
    { 
        public bool ShowsVerticalScrollIndicator;
        public bool ShowsHorizontalScrollIndicator;

        public CMSThickness m_TPadding;

        public CMSThickness TPadding
        {
            get { return m_TPadding; }
            set
            {
                // object.Equals compares references here, so changing the fields of the instance
                // already assigned and assigning it again returns early and leaves Padding
                // unchanged.
                if (object.Equals(this.m_TPadding, value)) return;
                this.m_TPadding = value;
                OnPropertyChanged();
                // A null value is stored and announced but keeps the previous Padding.
                if (m_TPadding != null)
                    Padding = new Thickness(m_TPadding.Left, m_TPadding.Top, m_TPadding.Right, m_TPadding.Bottom);
            }
        }
        private double m_WidthRequest;
        public double WidthRequest
        {
            get { return m_WidthRequest; }
            set
            {
                if(this.m_WidthRequest == value)
                    return;

                m_WidthRequest = value;
                OnPropertyChanged();

                // Only positive values reach the base, so setting 0 or -1 is stored and reported
                // but the previous size request stays in effect.
                if(m_WidthRequest > 0)
                    base.WidthRequest = this.m_WidthRequest;
            }

        }

        private double m_HeightRequest;
        public double HeightRequest
        {
            get { return m_HeightRequest; }
            set
            {
                if (this.m_HeightRequest == value)
                    return;

                m_HeightRequest = value;
                OnPropertyChanged();

                // Same rule as WidthRequest: non-positive heights are kept only in this field.
                if (m_HeightRequest > 0)
                    base.HeightRequest = this.m_HeightRequest;
            }
        }


        private string m_BackgroundColor;
        public string BackgroundColor
        {
            get { return m_BackgroundColor; }
            set
            {
                // The comparison ignores case, so assigning "#FFAA00" after "#ffaa00" returns
                // early.
                if (String.Equals(this.m_BackgroundColor, value, StringComparison.CurrentCultureIgnoreCase))
                    return;

                m_BackgroundColor = value;
                OnPropertyChanged();

                // Null, empty or whitespace strings are stored but leave the base colour
                // unchanged; any other string goes to Color.FromHex.
                if (!string.IsNullOrWhiteSpace(m_BackgroundColor))
                    base.BackgroundColor = Xamarin.Forms.Color.FromHex(m_BackgroundColor);
            }

        }

        private enum_LayoutOptions m_VerticalOptions;
        public enum_LayoutOptions VerticalOptions
        {
            get { return m_VerticalOptions; }
            set
            {
                // The field starts at the enum's default value, so assigning that value first
                // returns early and the base keeps the Xamarin.Forms default option.
                if (this.m_VerticalOptions == value)
                    return;

                m_VerticalOptions = value;
                OnPropertyChanged();

                // Each "Expend" member maps to the matching "AndExpand" layout option; a value
                // outside the eight listed ones is stored but changes nothing.
                if (value == enum_LayoutOptions.Start)
                    base.VerticalOptions = Xamarin.Forms.LayoutOptions.Start;
                else if (value == enum_LayoutOptions.StartAndExpend)
                    base.VerticalOptions = Xamarin.Forms.LayoutOptions.StartAndExpand;
                else if (value == enum_LayoutOptions.Center)
                    base.VerticalOptions = Xamarin.Forms.LayoutOptions.Center;
                else if (value == enum_LayoutOptions.CenterAndExpend)
                    base.VerticalOptions = Xamarin.Forms.LayoutOptions.CenterAndExpand;
                else if (value == enum_LayoutOptions.End)
                    base.VerticalOptions = Xamarin.Forms.LayoutOptions.End;
                else if (value == enum_LayoutOptions.EndAndExpend)
                    base.VerticalOptions = Xamarin.Forms.LayoutOptions.EndAndExpand;
                else if (value == enum_LayoutOptions.Fill)
                    base.VerticalOptions = Xamarin.Forms.LayoutOptions.Fill;
                else if (value == enum_LayoutOptions.FillAndExpend)
                    base.VerticalOptions = Xamarin.Forms.LayoutOptions.FillAndExpand;
            }
        }
        private enum_LayoutOptions m_HorizontalOptions;
        public enum_LayoutOptions HorizontalOptions
        {
            get { return m_HorizontalOptions; }
            set
            {
                // Same default-value early return and mapping as VerticalOptions, applied to the
                // horizontal axis.
                if (this.m_HorizontalOptions == value)
                    return;

                m_HorizontalOptions = value;
                OnPropertyChanged();

                if (value == enum_LayoutOptions.Start)
                    base.HorizontalOptions = Xamarin.Forms.LayoutOptions.Start;
                else if (value == enum_LayoutOptions.StartAndExpend)
                    base.HorizontalOptions = Xamarin.Forms.LayoutOptions.StartAndExpand;
                else if (value == enum_LayoutOptions.Center)
                    base.HorizontalOptions = Xamarin.Forms.LayoutOptions.Center;
                else if (value == enum_LayoutOptions.CenterAndExpend)
                    base.HorizontalOptions = Xamarin.Forms.LayoutOptions.CenterAndExpand;
                else if (value == enum_LayoutOptions.End)
                    base.HorizontalOptions = Xamarin.Forms.LayoutOptions.End;
                else if (value == enum_LayoutOptions.EndAndExpend)
                    base.HorizontalOptions = Xamarin.Forms.LayoutOptions.EndAndExpand;
                else if (value == enum_LayoutOptions.Fill)
                    base.HorizontalOptions = Xamarin.Forms.LayoutOptions.Fill;
                else if (value == enum_LayoutOptions.FillAndExpend)
                    base.HorizontalOptions = Xamarin.Forms.LayoutOptions.FillAndExpand;
            }
        }
    }
}
