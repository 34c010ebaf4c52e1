/*
 * Code-behind of the main page. It creates the ShellViewModel and copies the model's NavCollection
 * into a Syncfusion segmented control whenever that property changes. It turns segment selection,
 * search typing and the search button into view-model calls. The label of a selected segment is
 * shortened where needed, written to the title label, and then passed from there to ChangeNav, so
 * the title text carries the chosen category. The selection handler is kept in a field, so
 * OnDisappearing can detach the same delegate.
 */
using CollectionviewDemo.ViewModels;
using Syncfusion.XForms.Buttons;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CollectionviewDemo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShellView : ContentPage
    {
        /// <summary>
        /// Labels in segment order; the selection handler reads them by NewIndex.
        /// </summary>
        public List<string> CurrentNavList { get; set; } = new List<string>();
        public List<SfSegmentItem> NavCollection { get; set; } = new List<SfSegmentItem>();

        public ShellView()
        {
            InitializeComponent();
            // The handler is attached before IntializeValues, so the labels set during start-up
            // already reach the bar while the constructor runs.
            var viewModel = new ShellViewModel();
            // The segmented bar follows the view model's entries whenever they change.
            viewModel.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(ShellViewModel.NavCollection))
                    ShowNavCollection(viewModel.NavCollection);
            };
            viewModel.IntializeValues();
            BindingContext = viewModel;
        }

        private void ShowNavCollection(List<string> entries)
        {
            CurrentNavList = entries;
            // Builds a new list each time, so ItemsSource gets a new reference rather than a
            // changed copy of the old one.
            NavCollection = new List<SfSegmentItem>();
            foreach (var entry in entries)
                NavCollection.Add(new SfSegmentItem { Text = entry });
            customNavigationBar.CustomSegmented.ItemsSource = NavCollection;
        }

        /// <summary>
        /// Holds the exact delegate added in OnAppearing; a new lambda would not match it on
        /// removal.
        /// </summary>
        EventHandler<Syncfusion.XForms.Buttons.SelectionChangedEventArgs> segmentSelectionChanged;

        protected override void OnAppearing()
        {
            // The handler is added on every appearance and removed when the page disappears, so
            // each tab change runs once.
            customNavigationBar.CustomSegmented.SelectionChanged += segmentSelectionChanged = async (sender, e) =>
            {
                await Task.Delay(10);
                // Segment index 1 gets two columns; every other segment gets one.
                collectionView.CustSpan = 1;
                if (e.NewIndex == 1)
                    collectionView.CustSpan = 2;

                // An index outside CurrentNavList throws and is caught, so the title keeps its old
                // text and ChangeNav receives that text again.
                try
                {
                    customNavigationBar.TitleLabel.Text = CurrentNavList[e.NewIndex];
                    if (customNavigationBar.TitleLabel.Text == "Men's Stitched Outfit")
                        customNavigationBar.TitleLabel.Text = "M Stitched";
                    else if (customNavigationBar.TitleLabel.Text == "Men's Cotton")
                        customNavigationBar.TitleLabel.Text = "M Cotton";
                    else if (customNavigationBar.TitleLabel.Text == "Men's Lawn")
                        customNavigationBar.TitleLabel.Text = "M Lawn";
                    else if (customNavigationBar.TitleLabel.Text == "Women's Stitched Outfit")
                        customNavigationBar.TitleLabel.Text = "W Stitched";
                    else if (customNavigationBar.TitleLabel.Text == "Women's Cotton")
                        customNavigationBar.TitleLabel.Text = "W Cotton";
                    else if (customNavigationBar.TitleLabel.Text == "Women's Lawn")
                        customNavigationBar.TitleLabel.Text = "W Lawn";
                }
                catch(Exception ex)
                {

                }

                var viewModel = BindingContext as ShellViewModel;

                // The title text, not the index, selects the category, so ChangeNav must accept
                // these shortened labels.
                viewModel.ChangeNav(customNavigationBar.TitleLabel.Text);

            };
        }

        protected override void OnDisappearing()
        {
            customNavigationBar.CustomSegmented.SelectionChanged -= segmentSelectionChanged;
        }

        /// <summary>
        /// Passes each new text to the command, which stores it after a one-second delay.
        /// </summary>
        private void SearchTextChanged(object sender, TextChangedEventArgs e)
        {
            (BindingContext as ShellViewModel).SearchTextChangedCommand.Execute(e.NewTextValue);
        }

        /// <summary>
        /// Uses the SearchText stored by the latest finished text-changed run, which can trail the
        /// box by up to a second.
        /// </summary>
        private void SearchButtonPressed(object sender, EventArgs e)
        {
            (BindingContext as ShellViewModel).SearchQuery();
        }
    }
}
