// Stand-in for Syncfusion's segmented control (Syncfusion.Buttons.XForms), which the registry does
// not serve. It holds its segments; picking one (setting SelectedIndex) raises SelectionChanged.
// No segment is drawn.
using System;
using System.Collections;
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(int newIndex)
        {
            NewIndex = newIndex;
        }

        public int NewIndex { get; }
    }

    public class SfSegmentedControl : View
    {
        int _selectedIndex;

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public IEnumerable ItemsSource { get; set; }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                _selectedIndex = value;
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(value));
            }
        }
    }
}
