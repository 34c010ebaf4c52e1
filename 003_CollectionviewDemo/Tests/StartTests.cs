/*
 * Checks the page as it first appears: the four top categories, the first page of eight products
 * with its first and last names, and the threshold of 1 that leaves paging on. The assembly
 * attribute here serves every test in the project.
 */
using System.Linq;
using Models;
using Xamarin.Forms;
using Xunit;

// The app lives in Xamarin.Forms' static state (Application.Current, the main loop): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CollectionviewDemo.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_shows_the_first_page_and_the_top_categories()
        {
            var page = Driver.Start();

            var products = page.FindByName<CollectionView>("CustomCollectionView");
            Assert.Equal(new[] { "All", "Clothes", "Jewelery", "Shoes" }, page.FindByName<CollectionView>("BottomNav").ItemsSource.Cast<string>());
            var names = products.ItemsSource.Cast<AllProductModel>().Select(p => p.Name).ToList();
            Assert.Equal(8, names.Count);
            Assert.Equal("BLACK GUL RUBIA LAWN FABRIC", names.First());
            Assert.Equal("Black Fashion Jacket", names.Last());
            Assert.Equal(1, products.RemainingItemsThreshold);
        }
    }
}
