/*
 * Checks what picking an entry in the top bar's segmented control does to the title, the product
 * span and the entries the bar offers. Each test starts its own app through the Driver field. Each
 * pick goes through Driver.Run, so the asserts read the page only after all the work the pick
 * starts is done.
 */
using Xunit;

namespace CollectionviewDemo.Tests
{
    public class NavigationTests
    {
        readonly Driver _app = new Driver();

        void Pick(int index) => Driver.Run(() => _app.NavigationBar.CustomSegmented.SelectedIndex = index);

        [Fact]
        public void Picking_a_segment_sets_span_and_title_and_the_bar_follows_the_new_entries()
        {
            // Index 1 of the start entries is New Arrivals: the span becomes 2 and the bar is
            // refilled with it and six cloth entries.
            Pick(1);
            Assert.Equal(2, _app.Products.CustSpan);
            Assert.Equal("New Arrivals", _app.NavigationBar.TitleLabel.Text);
            Assert.Equal(new[] { "New Arrivals", "Men's Cotton", "Men's Stitched Outfit", "Men's Lawn", "Women's Cotton",
                "Women's Stitched Outfit", "Women's Lawn" }, _app.Segments);
            Assert.Equal(20, _app.Names.Length);

            Pick(3);
            Assert.Equal(1, _app.Products.CustSpan);
            Assert.Equal("M Lawn", _app.NavigationBar.TitleLabel.Text);
            Assert.Equal(new[] { "Republic - Yellow" }, _app.Names);

            // The page is left and shown again: a segment picked then is handled once.
            Driver.Run(() => { _app.Page.SendDisappearing(); _app.Page.SendAppearing(); });
            Pick(1);
            Assert.Equal("M Cotton", _app.NavigationBar.TitleLabel.Text);
            Assert.Equal(new[] { "Aksohay - Maroon" }, _app.Names);
        }

        [Fact]
        public void A_long_cloth_name_is_shortened_to_the_name_that_opens_its_entries()
        {
            Pick(1);
            Pick(2);

            Assert.Equal("M Stitched", _app.NavigationBar.TitleLabel.Text);
            Assert.Equal(new[] { "M New", "M Stitched" }, _app.Segments);
            Assert.Equal(new[] { "Republic - Amber" }, _app.Names);
        }

        [Fact]
        public void An_index_past_the_entries_leaves_the_title_as_it_was()
        {
            Pick(2);
            // Index 9 is past the four start entries, so the span set by the earlier pick also
            // stays.
            Pick(9);

            Assert.Equal("Women's Clothing", _app.NavigationBar.TitleLabel.Text);
            Assert.Equal(1, _app.Products.CustSpan);
        }
    }
}
