/*
 * Checks one product card, built from the list's own item template and bound to a product made
 * here. One test opens and closes the options drawer through the card's only SfButton and the
 * drawer's first icon button. The other gives the card a size and then reports an image load
 * through CachedImage.ReportSuccess.
 */
using System.Linq;
using FFImageLoading.Forms;
using Models;
using Syncfusion.SfNavigationDrawer.XForms;
using Syncfusion.XForms.Border;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xunit;

namespace CollectionviewDemo.Tests
{
    public class CardTests
    {
        readonly ContentPage _page = Driver.Start();

        StackLayout Card() => (StackLayout)_page.FindByName<CollectionView>("CustomCollectionView").ItemView(new AllProductModel
        {
            Name = "Plum Fashion Polo",
            ImageUrl = "https://i.pinimg.com/236x/plum.jpg",
        });

        [Fact]
        public void The_dots_button_opens_the_options_drawer_and_its_close_button_closes_it()
        {
            var drawer = _page.FindByName<SfNavigationDrawer>("navigationDrawer");
            var dots = Card().Descendants().OfType<SfButton>().Single();
            var close = drawer.DrawerContentView.Descendants().OfType<SfButton>().First(b => b.ShowIcon);

            Driver.Run(dots.SendClicked);
            Assert.True(drawer.IsOpen);
            Assert.True(drawer.DrawerContentView.IsVisible);

            Driver.Run(close.SendClicked);
            Assert.False(drawer.IsOpen);
            Assert.False(drawer.DrawerContentView.IsVisible);
        }

        [Fact]
        public void A_card_gets_a_palette_colour_when_sized_and_its_border_follows_the_loaded_image()
        {
            var border = Card().Descendants().OfType<SfBorder>().Single();
            var image = (CachedImage)border.Content;
            var palette = new[] { "#C2D2CA", "#F6E2A5", "#B2B8A3", "#D2C3A8", "#E9DAD5", "#DEB774", "#444C57", "#A4937D",
                "#686763", "#8B2829", "#524B59", "#4A4B4C" }.Select(Color.FromHex);

            // Laying the border out at 180 by 230 plays the platform sizing the card. Its
            // background must then be one of the twelve palette colours.
            Driver.Run(() => border.Layout(new Rectangle(0, 0, 180, 230)));
            Assert.Contains(border.BackgroundColor, palette);

            Driver.Run(() => image.ReportSuccess(new ImageInformation { OriginalHeight = 1000 }));
            Assert.Equal(1000, image.HeightRequest);
            // The border ends at 692, neither the image's 1000 nor the 230 it was laid out at.
            Assert.Equal(692, border.HeightRequest);
        }
    }
}
