/*
 * A CollectionView with one added bindable integer, CustSpan, which defaults to 2. ShellView sets
 * it to 1 or 2 when the selected tab changes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;



namespace CollectionviewDemo.Renderers
{
    public class StaggeredCollectionView : CollectionView
    {
        public static readonly BindableProperty CustSpanProprty =
          BindableProperty.Create("CustSpan", typeof(int), typeof(StaggeredCollectionView), 2);

        public int CustSpan
        {
            get => (int)GetValue(CustSpanProprty);
            set => SetValue(CustSpanProprty, value);
        }
    }
}
