/*
 * Checks the page as it first appears: the four top segments, twenty products and which of them
 * comes first.
 */
using System.Linq;
using Xunit;

namespace CollectionviewDemo.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_shows_twenty_products_and_the_top_segments()
        {
            var app = new Driver();

            Assert.Equal(new[] { "Hottest", "New Arrivals", "Women's Clothing", "Men's Clothing" }, app.Segments);
            Assert.Equal(20, app.Names.Length);
            Assert.Equal("Aksohay - Black N Mustard", app.Names.First());
        }
    }
}
