using System.Linq;
using Models;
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
            var names = app.Products.ItemsSource.Cast<AllProductModel>().Select(p => p.Name).ToList();
            Assert.Equal(20, names.Count);
            Assert.Equal("Aksohay - Black N Mustard", names.First());
        }
    }
}
