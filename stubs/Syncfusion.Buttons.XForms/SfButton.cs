// Stand-in for Syncfusion's SfButton (Syncfusion.Buttons.XForms), which the registry does not serve.
// A Xamarin.Forms Button, so Text, TextColor and Clicked work; the extra members are only held.
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public class SfButton : Button
    {
        public ImageSource BackgroundImage { get; set; }

        public bool ShowIcon { get; set; }

        public double ImageWidth { get; set; }

        public TextAlignment HorizontalTextAlignment { get; set; }
    }
}
