/*
 * Checks the SfAutoComplete in the header: typing fills its suggestion source, and the return key
 * (SendCompleted) or a picked suggestion replaces the product list. Emptying the box restores the
 * first page in one case only. The constructor starts a fresh app for each test and keeps the list
 * and the search box it finds there.
 */
using System.Linq;
using Models;
using Syncfusion.SfAutoComplete.XForms;
using Xamarin.Forms;
using Xunit;

namespace CollectionviewDemo.Tests
{
    public class SearchTests
    {
        readonly CollectionView _products;
        readonly SfAutoComplete _search;

        public SearchTests()
        {
            var page = Driver.Start();
            _products = page.FindByName<CollectionView>("CustomCollectionView");
            _search = page.FindByName<StackLayout>("Header").Descendants().OfType<SfAutoComplete>().Single();
        }

        string[] Names() => _products.ItemsSource.Cast<AllProductModel>().Select(p => p.Name).ToArray();

        [Fact]
        public void Typing_suggests_at_most_five_names_containing_the_text_in_any_case()
        {
            // Suggestions stop at five and ignore case, so fem matches Female.
            Driver.Run(() => _search.Text = "fem");

            var suggestions = _search.AutoCompleteSource.Cast<string>().ToList();
            Assert.Equal(new[] { "Female Unstitched Cloth 1", "Female Unstitched Cloth 2", "Female Unstitched Cloth 3",
                "Female Stitched Suits 1", "Female Stitched Suits 2" }, suggestions);
        }

        [Fact]
        public void The_return_key_shows_the_products_whose_names_contain_the_text_in_any_case()
        {
            // With the box still empty, the return key shows all 26 products.
            Driver.Run(_search.SendCompleted);
            Assert.Equal(26, Names().Length);

            Driver.Run(() => _search.Text = "black");
            Driver.Run(_search.SendCompleted);

            Assert.Equal(new[] { "BLACK GUL RUBIA LAWN FABRIC", "Black Fashion Jacket", "Black Fashion Jacket" }, Names());
            // The results are all there is: paging stays off while they are shown.
            Assert.Equal(-1, _products.RemainingItemsThreshold);
        }

        [Fact]
        public void A_picked_suggestion_shows_its_products()
        {
            Driver.Run(() => _search.Text = "polo");
            // Polo gives a single suggestion, and picking it shows the one product with that name.
            Driver.Run(() => _search.PickSuggestion(_search.AutoCompleteSource.Cast<string>().Single()));

            Assert.Equal(new[] { "Plum Fashion Polo" }, Names());
        }

        [Fact]
        public void Clearing_the_box_brings_the_first_page_back_only_after_a_search_that_found_nothing()
        {
            Driver.Run(() => _search.Text = "jacket");
            Driver.Run(_search.SendCompleted);
            Driver.Run(() => _search.Text = "");
            // The two products a search found stay after the box is emptied. The first page comes
            // back only when the last search found nothing.
            Assert.Equal(2, Names().Length);

            Driver.Run(() => _search.Text = "nothing like this");
            Driver.Run(_search.SendCompleted);
            Assert.Empty(Names());
            Driver.Run(() => _search.Text = "");
            Assert.Equal(8, Names().Length);
        }
    }
}
