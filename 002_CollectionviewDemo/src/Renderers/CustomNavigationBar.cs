using Syncfusion.XForms.Buttons;
using Xamarin.Forms;

namespace CollectionviewDemo.Renderers
{
    /// <summary>
    /// The page's top bar: the title of the picked entry over the segmented bar of entries.
    /// </summary>
    public class CustomNavigationBar : StackLayout
    {
        public Label TitleLabel { get; } = new Label();

        public SfSegmentedControl CustomSegmented { get; } = new SfSegmentedControl();

        public CustomNavigationBar()
        {
            Children.Add(TitleLabel);
            Children.Add(CustomSegmented);
        }
    }
}
