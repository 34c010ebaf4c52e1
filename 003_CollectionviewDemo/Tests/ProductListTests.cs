/*
 * Checks the product list's paging: pages of eight from 26 products, and a RemainingItemsThreshold
 * of 1 while paging is on and -1 once it is off. It also checks that pull to refresh or a cleared
 * search brings back the first page. Each test gets its own app from the _page field.
 */
using System.Linq;
using Syncfusion.SfAutoComplete.XForms;
using Xamarin.Forms;
using Xunit;

namespace CollectionviewDemo.Tests
{
    public class ProductListTests
    {
        readonly ContentPage _page = Driver.Start();

        CollectionView Products => _page.FindByName<CollectionView>("CustomCollectionView");

        int Count() => Products.ItemsSource.Cast<object>().Count();

        [Fact]
        public void Scrolling_to_the_end_adds_pages_of_eight_until_all_are_shown_then_stops_paging()
        {
            // Start shows 8, and each event adds a page: 16, 24, then the last 2 for 26, with
            // paging still on.
            foreach (var expected in new[] { 16, 24, 26 })
            {
                Driver.Run(Products.SendRemainingItemsThresholdReached);
                Assert.Equal(expected, Count());
                Assert.Equal(1, Products.RemainingItemsThreshold);
            }

            // One more event with all 26 shown adds nothing and sets the threshold to -1.
            Driver.Run(Products.SendRemainingItemsThresholdReached);
            Assert.Equal(26, Count());
            Assert.Equal(-1, Products.RemainingItemsThreshold);
        }

        [Fact]
        public void A_second_threshold_event_while_a_page_loads_adds_nothing()
        {
            Driver.Run(() =>
            {
                // Both events are raised in one Run, so the second comes before the work the first
                // started has finished. Only one page is added.
                Products.SendRemainingItemsThresholdReached();
                Products.SendRemainingItemsThresholdReached();
            });

            Assert.Equal(16, Count());
        }

        [Fact]
        public void Showing_the_first_page_again_stops_the_spinner_and_turns_paging_back_on()
        {
            var refresh = (RefreshView)_page.FindByName<ContentView>("Body").Content;
            var search = _page.FindByName<StackLayout>("Header").Descendants().OfType<SfAutoComplete>().Single();

            PageToTheEnd();
            Driver.Run(() => refresh.IsRefreshing = true);
            Assert.Equal(8, Count());
            Assert.Equal(1, Products.RemainingItemsThreshold);
            Assert.False(refresh.IsRefreshing);

            PageToTheEnd();
            // A search that finds nothing, followed by an emptied box, brings back the first page
            // just as refresh does.
            Driver.Run(() => search.Text = "nothing like this");
            Driver.Run(search.SendCompleted);
            Driver.Run(() => search.Text = "");
            Assert.Equal(8, Count());
            Assert.Equal(1, Products.RemainingItemsThreshold);
        }

        void PageToTheEnd()
        {
            // Four events: three add pages and the fourth finds nothing left.
            for (var page = 0; page < 4; page++)
                Driver.Run(Products.SendRemainingItemsThresholdReached);
            Assert.Equal(26, Count());
            Assert.Equal(-1, Products.RemainingItemsThreshold);
        }
    }
}
