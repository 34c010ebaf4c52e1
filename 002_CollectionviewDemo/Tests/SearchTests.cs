/*
 * Checks the search bar: suggestions follow each change of its text, and the search button
 * replaces the product list. Each test uses a fresh app.
 */
using Xunit;

namespace CollectionviewDemo.Tests
{
    public class SearchTests
    {
        readonly Driver _app = new Driver();

        [Fact]
        public void Typing_suggests_the_titles_containing_the_text_in_the_same_case()
        {
            Driver.Run(() => _app.SearchBar.Text = "yellow");
            // Case counts: lower-case yellow matches no title.
            Assert.Empty(_app.Suggestions);

            Driver.Run(() => _app.SearchBar.Text = "Yellow");
            Assert.Equal(new[] { "Republic - Yellow" }, _app.Suggestions);
        }

        [Fact]
        public void The_search_button_shows_the_products_whose_titles_contain_the_text()
        {
            Driver.Run(() => _app.SearchBar.Text = "Republic");
            Driver.Run(_app.SearchBar.OnSearchButtonPressed);

            // Republic - Amber appears twice, so products that share a title are each kept.
            Assert.Equal(new[] { "Republic - Amber", "Republic - Violet", "Republic - Amber", "Republic - Yellow" }, _app.Names);
        }

        [Fact]
        public void Clearing_the_box_after_a_search_brings_all_products_back()
        {
            Driver.Run(() => _app.SearchBar.Text = "Republic");
            Driver.Run(_app.SearchBar.OnSearchButtonPressed);
            Assert.Equal(4, _app.Names.Length);

            Driver.Run(() => _app.SearchBar.Text = "");

            Assert.Equal(20, _app.Names.Length);

            Driver.Run(() => _app.SearchBar.Text = "Republic");
            Driver.Run(_app.SearchBar.OnSearchButtonPressed);
            // Null text brings all twenty back, just as the empty string does.
            Driver.Run(() => _app.SearchBar.Text = null);

            Assert.Equal(20, _app.Names.Length);
        }
    }
}
