/*
 * Adds to CollectionView one bindable integer, CustSpan, stored through CustSpanProprty with
 * default 2 and one-way binding, so XAML can set or bind it.
 */
using Xamarin.Forms;
namespace CollectionviewDemo.Renderers
{
    public class StaggeredCollectionView : CollectionView
    {
        public static readonly BindableProperty CustSpanProprty
                                            = BindableProperty.Create(nameof(CustSpan), typeof(int),
                                            typeof(StaggeredCollectionView), 2, BindingMode.OneWay);

        public int CustSpan
        {
            get { return (int)GetValue(CustSpanProprty); }
            set { SetValue(CustSpanProprty, value); }
        }
    }
}
