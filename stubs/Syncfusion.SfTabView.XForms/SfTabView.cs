// Stand-in for Syncfusion's SfTabView (Syncfusion.SfTabView.XForms), which the registry does not
// serve. It holds its tab items (each holding its content) as children, handing on Parent and
// BindingContext; no tab header is drawn.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Syncfusion.XForms.TabView
{
    /// <summary>
    /// Holds tab items as children: an added item gets the view as Parent, and BindingContext
    /// passes from view to items to each item's Content.
    /// </summary>
    public enum TabHeaderPosition { Bottom }

    public enum OverflowMode { DropDown }

    public enum TabDisplayMode { ImageWithText }

    public class SelectionIndicatorSettings
    {
        public Color Color { get; set; }
    }

    [ContentProperty(nameof(Items))]
    public class SfTabView : View
    {
        public SfTabView()
        {
            Items.CollectionChanged += (sender, e) =>
            {
                foreach (SfTabItem item in e.NewItems)
                    item.Parent = this;
            };
        }

        public ObservableCollection<SfTabItem> Items { get; } = new ObservableCollection<SfTabItem>();

        /// <summary>
        /// Only stored; unlike Syncfusion's control, nothing here draws headers or swipes.
        /// </summary>
        public int VisibleHeaderCount { get; set; }

        public bool EnableSwiping { get; set; }

        public TabHeaderPosition TabHeaderPosition { get; set; }

        public OverflowMode OverflowMode { get; set; }

        public TabDisplayMode DisplayMode { get; set; }

        public SelectionIndicatorSettings SelectionIndicatorSettings { get; set; }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            foreach (var item in Items)
                SetInheritedBindingContext(item, BindingContext);
        }
    }

    public class SfTabItem : View
    {
        View _content;

        public string Title { get; set; }

        public ImageSource ImageSource { get; set; }

        public Color TitleFontColor { get; set; }

        public Color SelectionColor { get; set; }

        public string TitleFontFamily { get; set; }

        public View Content
        {
            get { return _content; }
            set
            {
                _content = value;
                value.Parent = this;
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (_content != null)
                SetInheritedBindingContext(_content, BindingContext);
        }
    }
}
