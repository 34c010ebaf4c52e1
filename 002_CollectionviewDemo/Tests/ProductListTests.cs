/*
 * Checks the product list's paging on the end-of-list event and its pull to refresh, each test on
 * a fresh app.
 */
using Xamarin.Forms;
using Xunit;

namespace CollectionviewDemo.Tests
{
    public class ProductListTests
    {
        readonly Driver _app = new Driver();

        [Fact]
        public void Scrolling_to_the_end_raises_the_threshold_by_ten_and_adds_at_most_the_one_next_product()
        {
            // Each pair is the threshold and the product count after one more end-of-list event.
            // From the twenty shown at start, the count reaches 21 on the second event and then
            // stays, while the threshold climbs by ten each time.
            foreach (var (threshold, count) in new[] { (10, 20), (20, 21), (30, 21) })
            {
                Driver.Run(_app.Products.SendRemainingItemsThresholdReached);
                Assert.Equal(threshold, _app.Products.RemainingItemsThreshold);
                Assert.Equal(count, _app.Names.Length);
            }

            // A category shows only its own products, and scrolling adds none from another.
            Driver.Run(() => _app.NavigationBar.CustomSegmented.SelectedIndex = 1);
            Driver.Run(() => _app.NavigationBar.CustomSegmented.SelectedIndex = 3);
            Driver.Run(_app.Products.SendRemainingItemsThresholdReached);
            Assert.Equal(new[] { "Republic - Yellow" }, _app.Names);
        }

        [Fact]
        public void Pull_to_refresh_shows_twenty_products_again_and_stops_the_spinner()
        {
            var refresh = (RefreshView)_app.Products.Parent;
            Driver.Run(() => _app.NavigationBar.CustomSegmented.SelectedIndex = 1);
            Driver.Run(() => _app.NavigationBar.CustomSegmented.SelectedIndex = 3);

            // Setting IsRefreshing plays the user's pull; twenty products come back even though
            // the category picks had narrowed the list to one.
            Driver.Run(() => refresh.IsRefreshing = true);

            Assert.Equal(20, _app.Names.Length);
            Assert.False(refresh.IsRefreshing);
        }
    }
}
