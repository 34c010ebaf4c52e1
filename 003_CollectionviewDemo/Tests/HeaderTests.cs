/*
 * Checks the header. Its menu button grows and shrinks it and shows or hides the category bar, and
 * the bar's category buttons step down through nested category lists. Buttons are built from the
 * bar's item template for the category named, as the platform would for a shown item, so a click
 * reaches the handler a real item has. Each test starts its own app.
 */
using System.Linq;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xunit;

namespace CollectionviewDemo.Tests
{
    public class HeaderTests
    {
        /// <summary>The category button the platform makes from the bar's own ItemTemplate.</summary>
        static SfButton CategoryButton(CollectionView bar, string category) => (SfButton)((StackLayout)bar.ItemView(category)).Children[0];

        [Fact]
        public void Menu_button_expands_the_header_to_show_the_category_bar_and_collapses_it_again()
        {
            var page = Driver.Start();
            var header = page.FindByName<StackLayout>("Header");
            var bar = page.FindByName<CollectionView>("BottomNav");
            var menu = header.Descendants().OfType<SfButton>().First();

            Driver.Run(() =>
            {
                // The layout and the click run in one Run, so the header already has its height of
                // 51 when the menu is pressed.
                header.Layout(new Rectangle(0, 0, 360, 51));
                menu.SendClicked();
            });
            Assert.Equal(104, header.HeightRequest);
            Assert.True(bar.IsVisible);

            // The platform lays the header out at the height it asks for.
            Driver.Run(() =>
            {
                header.Layout(new Rectangle(0, 0, 360, header.HeightRequest));
                menu.SendClicked();
            });
            Assert.Equal(51, header.HeightRequest);
            Assert.False(bar.IsVisible);
        }

        [Fact]
        public void Category_buttons_walk_down_the_menus_and_highlight_the_one_picked()
        {
            var page = Driver.Start();
            var bar = page.FindByName<CollectionView>("BottomNav");
            SfButton Click(string category)
            {
                var button = CategoryButton(bar, category);
                Driver.Run(button.SendClicked);
                return button;
            }

            var clothes = Click("Clothes");
            Assert.Equal(new[] { "Women", "Men", "Kids" }, bar.Strings());
            // The picked button gets a light grey back and dark grey text. Picking another turns
            // it back to white with gray text.
            Assert.Equal(Color.FromHex("#d9d9d9"), clothes.BackgroundColor);
            Assert.Equal(Color.FromHex("#404040"), clothes.TextColor);

            var men = Click("Men");
            Assert.Equal(new[] { "Unstitched Fabrics", "Stitched Fabrics" }, bar.Strings());
            Assert.Equal(Color.White, clothes.BackgroundColor);
            Assert.Equal(Color.Gray, clothes.TextColor);
            Assert.Equal(Color.FromHex("#d9d9d9"), men.BackgroundColor);

            Click("Stitched Fabrics");
            Assert.Equal(new[] { "Shalwar Kameez", "Dress Shirts", "Casual Shirts", "Polo Shirts", "T-Shirts", "Sweaters",
                "Jackets", "Dress Pants", "Khaki's", "Jeans", "Shorts" }, bar.Strings());

            // Kids is clicked on a button made for it, though the bar now shows the Stitched
            // Fabrics list; the bar still switches to eleven entries.
            Click("Kids");
            Assert.Equal(11, bar.Strings().Count);
        }

        [Theory]
        [InlineData("")]
        [InlineData("Unstitched Fabrics")]
        [InlineData("Sunglasses")]
        public void A_blank_leaf_or_unknown_category_leaves_the_bar_as_it_is(string category)
        {
            var page = Driver.Start();
            var bar = page.FindByName<CollectionView>("BottomNav");
            // The button is built even for a name the bar does not list, so only the click's
            // handling of that name is tested.
            Driver.Run(CategoryButton(bar, category).SendClicked);

            Assert.Equal(new[] { "All", "Clothes", "Jewelery", "Shoes" }, bar.Strings());
        }
    }
}
