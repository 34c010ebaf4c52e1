using System;
using System.Linq;
using CollectionviewDemo.Renderers;
using Models;
using PhoneStandIn;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;

// The app lives in Xamarin.Forms' static state (Application.Current, the main loop): one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CollectionviewDemo.Tests
{
    /// <summary>Starts the app on the phone stand-in and reads what its page shows.</summary>
    class Driver
    {
        public Driver()
        {
            Page = (ContentPage)Phone.Start(() => new App()).MainPage;
        }

        public ContentPage Page { get; }

        public CustomNavigationBar NavigationBar => Page.FindByName<CustomNavigationBar>("customNavigationBar");

        public StaggeredCollectionView Products => Page.FindByName<StaggeredCollectionView>("collectionView");

        public SearchBar SearchBar => Page.FindByName<SearchBar>("searchBar");

        public string[] Suggestions => Page.FindByName<CollectionView>("searchList").ItemsSource.Cast<string>().ToArray();

        public string[] Names => Products.ItemsSource.Cast<AllProductModel>().Select(p => p.Name).ToArray();

        public string[] Segments => NavigationBar.CustomSegmented.ItemsSource.Cast<SfSegmentItem>().Select(s => s.Text).ToArray();

        /// <summary>Runs a user's action on the main loop, then all the work it starts.</summary>
        public static void Run(Action action) => Phone.Loop.Run(action);
    }
}
