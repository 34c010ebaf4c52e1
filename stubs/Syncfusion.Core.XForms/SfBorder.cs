// Stand-in for Syncfusion's SfBorder (Syncfusion.Core.XForms), which the registry does not serve.
// A ContentView, so its content gets it as Parent and inherits its BindingContext; the border
// itself is not drawn.
using Xamarin.Forms;

namespace Syncfusion.XForms.Border
{
    public class SfBorder : ContentView
    {
        public double CornerRadius { get; set; }

        public double BorderWidth { get; set; }
    }
}
