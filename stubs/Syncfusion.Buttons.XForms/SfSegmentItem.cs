// Stand-in for Syncfusion's segment item (Syncfusion.Buttons.XForms), which the registry does not
// serve: one entry of the segmented bar.
namespace Syncfusion.XForms.Buttons
{
    public class SfSegmentItem
    {
        public string Text { get; set; }
    }
}
