// Stand-in for Syncfusion's SfNavigationDrawer (Syncfusion.SfNavigationDrawer.XForms), which the
// registry does not serve. It holds the main view and the drawer view as its children (Parent and
// BindingContext handed on); IsOpen shows and hides the drawer view. Nothing slides or is drawn.
using Xamarin.Forms;

namespace Syncfusion.SfNavigationDrawer.XForms
{
    public enum Position { Bottom }

    public class SfNavigationDrawer : View
    {
        View _contentView;
        View _drawerContentView;
        bool _isOpen;

        public bool EnableSwipeGesture { get; set; }

        public double DrawerHeight { get; set; }

        public Position Position { get; set; }

        public double DrawerFooterHeight { get; set; }

        public double DrawerHeaderHeight { get; set; }

        public View ContentView
        {
            get { return _contentView; }
            set { _contentView = Adopt(value); }
        }

        public View DrawerContentView
        {
            get { return _drawerContentView; }
            set
            {
                _drawerContentView = Adopt(value);
                value.IsVisible = _isOpen;
            }
        }

        public bool IsOpen
        {
            get { return _isOpen; }
            set
            {
                _isOpen = value;
                if (_drawerContentView != null)
                    _drawerContentView.IsVisible = value;
            }
        }

        View Adopt(View child)
        {
            child.Parent = this;
            return child;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (_contentView != null)
                SetInheritedBindingContext(_contentView, BindingContext);
            if (_drawerContentView != null)
                SetInheritedBindingContext(_drawerContentView, BindingContext);
        }
    }
}
