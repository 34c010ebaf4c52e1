/*
 * Code-behind for a page that owns one ShellViewModel and routes its XAML events to it. The
 * constructor creates the view model and sets its nav to "Main", but the view model becomes the
 * BindingContext only in OnAppearing. Search, pull-to-refresh and category-button events call into
 * the view model. The menu button animates Header between heights of 51 and 104. Image events size
 * and tint the SfBorder cards.
 */
using CollectionviewDemo.Data;
using CollectionviewDemo.ViewModels;
using Models;
using Syncfusion.SfAutoComplete.XForms;
using System;
using System.Collections.Generic;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.XForms.Border;

namespace CollectionviewDemo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShellView : ContentPage
    {
        /// <summary>
        /// The page keeps this single view model for its lifetime, so its state survives the page
        /// appearing again.
        /// </summary>
        ShellViewModel _bindingContext;
        public List<string> CurrentNavList { get => _currentNavList; set => _currentNavList = value; }
        public List<Syncfusion.XForms.Buttons.SfSegmentItem> NavCollection { get => _navViewCollection; set => _navViewCollection = value; }
        private List<string> _currentNavList = new List<string>();
        private List<Syncfusion.XForms.Buttons.SfSegmentItem> _navViewCollection = new List<Syncfusion.XForms.Buttons.SfSegmentItem>();
        IRepository repository;
        
        /// <summary>
        /// The last category button highlighted, or null before the first click; NavCatagoryClicked
        /// uses it to restore that button's colours.
        /// </summary>
        Syncfusion.XForms.Buttons.SfButton preNavButton;
        public ShellView()
        {
            InitializeComponent();
            repository = new Repository();
            _bindingContext = new ShellViewModel();
            _bindingContext.ChangeNav("Main");
        }
        protected override void OnAppearing()
        {
            // Runs on every appearance, but it always assigns the same instance created in the
            // constructor.
            BindingContext = _bindingContext;
        }


        private void ImageBackground(object sender, EventArgs e)
        {
            (sender as SfBorder).BackgroundColor = Color.FromHex(GetColor());
        }
        private void CachedImage_Success(object sender, FFImageLoading.Forms.CachedImageEvents.SuccessEventArgs e)
        {
            var img = sender as FFImageLoading.Forms.CachedImage;
            // Only images whose parent is an SfBorder are resized; other images keep their size.
            if (img.Parent is SfBorder border)
            {
                img.HeightRequest = e.ImageInformation.OriginalHeight;
                // The border is 30.8% shorter than the image. For example, an original height of
                // 500 gives 500 - 5 × 30.8 = 346.
                border.HeightRequest = img.HeightRequest - ((img.HeightRequest / 100) * 30.8);
            }
        }
        readonly Random rand = new Random();
        /// <summary>
        /// Returns one of the hex strings below, picked by one Random for the page, so cards sized
        /// at the same moment still get different colours.
        /// </summary>
        private string GetColor()
        {
            // The upper bound is exclusive, so rn is 0 to 11, one index for each of the twelve
            // colours.
            int rn = rand.Next(0, 12);
            var colors = new string[] { "#C2D2CA", "#F6E2A5", "#B2B8A3", "#D2C3A8", "#E9DAD5", "#DEB774", "#444C57", "#A4937D", "#686763", "#8B2829", "#524B59", "#4A4B4C" };
            return colors[rn];
        }
        private void SearchSelectionChanged(object sender, Syncfusion.SfAutoComplete.XForms.SelectionChangedEventArgs e)
        {
            
            // The chosen suggestion is stored before SearchQuery runs, so the query uses the
            // picked item rather than the typed text.
            _bindingContext.SearchText = e.Value.ToString();
            _bindingContext.SearchQuery();


        }
        private void SearchTextChanged(object sender, Syncfusion.SfAutoComplete.XForms.ValueChangedEventArgs e)
        {
            // Suggestions are rebuilt on every keystroke.
            _bindingContext.UpdateSearchList();
        }
        private void Searched(object sender, EventArgs e)
        {
            _bindingContext.SearchQuery();
        }
        private void ToggleDrawer(object sender, EventArgs e)
        {
            navigationDrawer.IsOpen = !navigationDrawer.IsOpen;  
        }
        private async void CatagoryTapped(object sender, EventArgs e)
        {
        }

     
        private void StaggeredCollectionView_Scrolled(object sender, ItemsViewScrolledEventArgs e)
        {
            

        }

        private void pullToRefresh_Refreshing(object sender, EventArgs e)
        {
            // A pull-to-refresh reloads the view model's values from scratch.
            _bindingContext.IntializeValues();
        }

        private void Menu_Clicked(object sender, EventArgs e)
        {
            // A tap while either animation is still running does nothing, so a second tap cannot
            // start an overlapping animation.
            if(!(Header.AnimationIsRunning("collapsed") || Header.AnimationIsRunning("Expanded")))
            {
                double height = Header.Height;
                // The heights are compared exactly, so any height other than 51 or 104 makes the
                // tap do nothing.
                if (height == 51)
                {
                    // This expands the header from 51 by 53 units over 250 ms, with a 16 ms frame
                    // step, to the 104 that the check below collapses from.
                    Header.Animate("collapsed", x =>
                    {
                        Header.HeightRequest = x * 53 + height;
                    }, 16, 250, Easing.SpringOut);
                    // BottomNav appears when expansion starts, before the animation finishes.
                    BottomNav.IsVisible = true;
                }
                if (height == 104)
                {

                    // This shrinks the header from 104 by 53 units, back to 51, with the default
                    // timing.
                    Header.Animate("Expanded", x =>
                    {
                        Header.HeightRequest = height - 53 * x;
                    });
                    // BottomNav is hidden at once, while the header is still shrinking.
                    BottomNav.IsVisible = false;

                }
            }
            
        }
   
        private void NavCatagoryClicked(object sender, EventArgs e)
        {
            // Before the first click there is no previous button to reset.
            if(preNavButton != null)
            {
                preNavButton.BackgroundColor = Xamarin.Forms.Color.White;
                preNavButton.TextColor = Xamarin.Forms.Color.Gray;
            }

            SfButton button = sender as SfButton;
            button.TextColor = Xamarin.Forms.Color.FromHex("#404040");
            button.BackgroundColor = Xamarin.Forms.Color.FromHex("#d9d9d9");
            string selectedButtonText = button.Text;
            // The button's visible text is the nav key passed to the view model.
            _bindingContext.ChangeNav(selectedButtonText);
            // Remembered so the next click can return this button to white and gray.
            preNavButton = button;

        }

    }
}
