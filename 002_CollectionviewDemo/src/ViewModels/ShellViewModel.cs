/*
 * Drives the product page. It loads products and navigation labels from a new Repository for each
 * operation, and exposes them through properties that raise PropertyChanged for the view.
 * IntializeValues must run first, because it creates RefreshCommand and ItemTresholdReachedCommand
 * and loads the first 20 products. Refresh, SearchQuery, ItemsTresholdReached and ChangeNav each
 * set IsBusy while they work and replace or extend AllProducts. They are async void methods, so
 * callers start them without waiting for them to finish.
 */
using CollectionviewDemo.Data;
using CollectionviewDemo.Views;
using Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CollectionviewDemo.ViewModels
{
    class ShellViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Public backing field for ItemTreshold. It starts at 0 and grows by 10 on each threshold
        /// hit.
        /// </summary>
        public int _itemTreshold;

        /// <summary>
        /// Reaches the view model through the app's main page, because an instance field
        /// initializer cannot refer to this. The call needs MainPage to be a ShellView whose
        /// BindingContext is a ShellViewModel. Each keystroke starts its own delayed run, so typing
        /// "ab" makes two runs that store "a" and then "ab".
        /// </summary>
        public Command SearchTextChangedCommand { get; } = new Command(async (currentEntry) =>
        {
            await Task.Delay(1000);
            string newText = currentEntry as string;

            var viewModel = (((Application.Current as App).MainPage as ShellView).BindingContext as ShellViewModel);

            viewModel.SearchText = newText;

            viewModel.UpdateSearchList();

            // An empty search text means the box was cleared, so the full list is reloaded.
            if (string.IsNullOrEmpty(viewModel.SearchText))
                viewModel.Refresh();
        });

        /// <summary>
        /// Stays null until IntializeValues assigns it, as does RefreshCommand.
        /// </summary>
        public Command ItemTresholdReachedCommand { get; set; }
        public Command RefreshCommand { get; set; }
        private ObservableCollection<AllProductModel> _allProducts = new ObservableCollection<AllProductModel>();
        public ObservableCollection<AllProductModel> AllProducts
        {
            get { return _allProducts; }
            set { _allProducts = value; OnPropertyChanged(nameof(AllProducts)); }
        }

        private List<string> _navCollection = new List<string>();
        public List<string> NavCollection
        {
            get { return _navCollection; }
            set { _navCollection = value; OnPropertyChanged(nameof(NavCollection)); }
        }

        private bool _isRefreshing;
        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            set { _isRefreshing = value; OnPropertyChanged(nameof(IsRefreshing)); }
        }

        private List<string> _searchList = new List<string>();
        public List<string> SearchList
        {
            get { return _searchList; }
            set { _searchList = value; OnPropertyChanged(nameof(SearchList)); }
        }

        /// <summary>
        /// Plain auto-property, so bound views are not told when it changes. UpdateSearchList and
        /// SearchQuery read it.
        /// </summary>
        public string SearchText { get; set; }

        /// <summary>
        /// Raises PropertyChanged only when the new value differs from the old one.
        /// </summary>
        public int ItemTreshold
        {
            get { return _itemTreshold; }
            set
            {
                if (value != _itemTreshold)
                {
                    _itemTreshold = value;

                    OnPropertyChanged("ItemTreshold");
                }
            }
        }

        private bool _isBusy;
        public bool IsBusy
        {
            get { return _isBusy; }
            set { _isBusy = value; OnPropertyChanged(nameof(IsBusy)); }
        }

        /// <summary>
        /// The repository tasks are already complete, so every await here continues at once and the
        /// whole method finishes before ShellView assigns BindingContext.
        /// </summary>
        public async void IntializeValues()
        {
            IsBusy = true;

            RefreshCommand = new Command(async () =>
            {
                Refresh();
            });

            ItemTresholdReachedCommand = new Command(async () =>
            {
                ItemsTresholdReached();
            });

            IRepository repo = new Repository();
            // Loads 20 of the 21 products and leaves the last one for threshold paging.
            AllProducts = await repo.GetAllProductsAsyc(20);

            NavCollection = await repo.GetMajorNavCatagories();

            IsBusy = false;
        }

        public async void Refresh()
        {
            IsBusy = true;

            IRepository repo = new Repository();

            AllProducts.Clear();

            // A new collection instance is assigned, and the change notification hands it to the
            // view.
            AllProducts = await repo.GetAllProductsAsyc(20);

            NavCollection = await repo.GetMajorNavCatagories();

            IsBusy = false;
            // Ends the pull-to-refresh indicator. No other method sets IsRefreshing.
            IsRefreshing = false;
        }

        /// <summary>
        /// Results go to SearchList. A null SearchText matches every product name.
        /// </summary>
        public async void UpdateSearchList()
        {
            IRepository repo = new Repository();
            SearchList = await repo.GetSearchSuggestions(SearchText);
        }

        /// <summary>
        /// Searches with the text stored by the latest finished text-changed run. An unmatched text
        /// leaves AllProducts empty.
        /// </summary>
        public async void SearchQuery()
        {
            IsBusy = true;

            await Task.Delay(1000);

            IRepository repo = new Repository();

            AllProducts.Clear();

            AllProducts = await repo.GetSearchedResult(SearchText);

            IsBusy = false;
        }

        /// <summary>
        /// The threshold is raised before the fetch. With 20 shown, the first hit asks for 11 and
        /// adds nothing. The second hit asks for 21, gets all 21 and adds the last one. The third
        /// hit asks for 31, gets 21, which is not more than the 21 shown, so nothing is added.
        /// </summary>
        public async void ItemsTresholdReached()
        {
            IsBusy = true;

            ItemTreshold += 10;

            await Task.Delay(1000);

            IRepository repo = new Repository();

            // Fetching threshold + 1 items and comparing counts adds the last item only when the
            // source has more than is shown; for example, with 20 shown and a threshold of 10,
            // Take(11) returns 11, so nothing is added. A category or search shows other products
            // than the start of the list, so nothing is added to it.
            var products = await repo.GetAllProductsAsyc(ItemTreshold + 1);

            // Compares by ImageUrl that the shown items are exactly the front of the catalog, so a
            // filtered list never gains an unrelated product.
            if (products.Count > AllProducts.Count
                && products.Take(AllProducts.Count).Select(p => p.ImageUrl).SequenceEqual(AllProducts.Select(p => p.ImageUrl)))
            {
                AllProducts.Add(products.Last());
            }

            IsBusy = false;
        }

        /// <summary>
        /// "Hottest" goes through Refresh. Any other label loads the first 20 products, and a
        /// cotton, lawn or stitched label then replaces them with its single matching product; for
        /// example, "W Lawn" shows only the womensLawnOutfit item. A label with no branch, such as
        /// "M New", keeps the current NavCollection and shows the first 20 products.
        /// </summary>
        public async void ChangeNav(string val = "")
        {
            if (val == "Hottest")
                Refresh();
            else
            {
                IsBusy = true;

                IRepository repo = new Repository();

                AllProducts.Clear();

                // The lawn labels have no branch in this chain, so choosing one keeps the current
                // segment labels.
                if (val == "Women's Clothing")
                    NavCollection = await repo.GetWomenClothNavCatagories();
                else if (val == "Men's Clothing")
                    NavCollection = await repo.GetMenClothNavCatagories();
                else if (val == "New Arrivals")
                    NavCollection = await repo.GetMajorClothCatagories();
                else if (val == "Women's Cotton" || val == "W Cotton")
                    NavCollection = await repo.GetWomenClothNavCatagories();
                else if (val == "Men's Cotton" || val == "M Cotton")
                    NavCollection = await repo.GetMenClothNavCatagories();
                else if (val == "Men's Stitched Outfit" || val == "M Stitched")
                    NavCollection = await repo.GetMenStitchedNavCatagories();
                else if (val == "Women's Stitched Outfit" || val == "W Stitched")
                    NavCollection = await repo.GetWomenStitchedNavCatagories();

                // Runs for every label other than "Hottest"; the category branches below then
                // overwrite it.
                AllProducts = await repo.GetAllProductsAsyc(20);

                if (val == "Men's Cotton" || val == "M Cotton")
                {
                    // int.MaxValue takes the whole catalog, so the filter sees all 21 products.
                    var dataObj = await repo.GetAllProductsAsyc(int.MaxValue);

                    // The empty collection is assigned before it is filled, so PropertyChanged
                    // fires once and each later Add reaches the view through the collection's own
                    // change events.
                    AllProducts = new ObservableCollection<AllProductModel>();
                    foreach (var x in dataObj)
                    {
                        if (x.ImageUrl == "mensCottonSemiStitch")
                            AllProducts.Add(x);
                    }
                }
                else if (val == "Women's Cotton" || val == "W Cotton")
                {
                    var dataObj = await repo.GetAllProductsAsyc(int.MaxValue);

                    AllProducts = new ObservableCollection<AllProductModel>();
                    foreach (var x in dataObj)
                    {
                        if (x.ImageUrl == "womensCottonSemiStitch")
                            AllProducts.Add(x);
                    }
                }
                else if (val == "Women's Lawn" || val == "W Lawn")
                {
                    var dataObj = await repo.GetAllProductsAsyc(int.MaxValue);

                    AllProducts = new ObservableCollection<AllProductModel>();
                    foreach (var x in dataObj)
                    {
                        if (x.ImageUrl == "womensLawnOutfit")
                            AllProducts.Add(x);
                    }
                }
                else if (val == "Men's Lawn" || val == "M Lawn")
                {
                    var dataObj = await repo.GetAllProductsAsyc(int.MaxValue);

                    AllProducts = new ObservableCollection<AllProductModel>();
                    foreach (var x in dataObj)
                    {
                        if (x.ImageUrl == "mensLawn")
                            AllProducts.Add(x);
                    }
                }
                else if (val == "Men's Stitched Outfit" || val == "M Stitched")
                {
                    var dataObj = await repo.GetAllProductsAsyc(int.MaxValue);

                    AllProducts = new ObservableCollection<AllProductModel>();
                    foreach (var x in dataObj)
                    {
                        if (x.ImageUrl == "mensStitchedOutfit")
                            AllProducts.Add(x);
                    }
                }
                else if (val == "Women's Stitched Outfit" || val == "W Stitched")
                {
                    var dataObj = await repo.GetAllProductsAsyc(int.MaxValue);

                    AllProducts = new ObservableCollection<AllProductModel>();
                    foreach (var x in dataObj)
                    {
                        if (x.ImageUrl == "womensStitchedOutfit")
                            AllProducts.Add(x);
                    }
                }

                IsBusy = false;
            }
        }
    }
}
