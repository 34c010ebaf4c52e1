// Stand-in for Syncfusion's SfAutoComplete (Syncfusion.SfAutoComplete.XForms), which the registry
// does not serve. It holds the typed text and the suggestion source; typing (setting Text), picking
// a suggestion and the return key raise the events the page listens to. No drop-down is drawn.
using System;
using System.Collections;
using Xamarin.Forms;

namespace Syncfusion.SfAutoComplete.XForms
{
    public enum MultiSelectMode { Token }

    public enum AutoCompleteMode { Suggest }

    public enum SuggestionMode { StartsWith }

    public enum TextHighlightMode { MultipleOccurrence }

    public class ValueChangedEventArgs : EventArgs
    {
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    public class SfAutoComplete : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string),
            typeof(SfAutoComplete), null, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((SfAutoComplete)bindable).ValueChanged?.Invoke(bindable, new ValueChangedEventArgs()));

        public static readonly BindableProperty AutoCompleteSourceProperty = BindableProperty.Create(nameof(AutoCompleteSource),
            typeof(IEnumerable), typeof(SfAutoComplete));

        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public event EventHandler Completed;

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public IEnumerable AutoCompleteSource
        {
            get { return (IEnumerable)GetValue(AutoCompleteSourceProperty); }
            set { SetValue(AutoCompleteSourceProperty, value); }
        }

        public string FontFamily { get; set; }

        public Color TextColor { get; set; }

        public Color ClearButtonColor { get; set; }

        public Color DropDownTextColor { get; set; }

        public MultiSelectMode MultiSelectMode { get; set; }

        public int SelectedIndex { get; set; }

        public Color WatermarkColor { get; set; }

        public string Watermark { get; set; }

        public bool ShowBorder { get; set; }

        public AutoCompleteMode AutoCompleteMode { get; set; }

        public SuggestionMode SuggestionMode { get; set; }

        public TextHighlightMode TextHighlightMode { get; set; }

        public Color HighlightedTextColor { get; set; }

        public FontAttributes HighlightedTextFontAttributes { get; set; }

        /// <summary>The user picks a suggestion: it becomes the text and is handed to SelectionChanged.</summary>
        public void PickSuggestion(object value)
        {
            Text = value.ToString();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(value));
        }

        /// <summary>The user presses the return key.</summary>
        public void SendCompleted()
        {
            Completed?.Invoke(this, EventArgs.Empty);
        }
    }
}
