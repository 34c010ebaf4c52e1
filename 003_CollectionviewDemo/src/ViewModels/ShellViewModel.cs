/*
 * Holds the state a product page binds to: the product list, navigation labels, search
 * suggestions, and flags for refreshing, busy paging and the paging threshold. The constructor
 * creates a Repository and starts the first load. Later batches come through
 * ItemTresholdReachedCommand, which passes the count already shown as the offset, so each request
 * continues where the last one ended. Refresh and SearchQuery replace the list, and ChangeNav
 * swaps NavCollection by label. The data methods are async void, so callers cannot await them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Xamarin.Forms;
using System.Runtime.CompilerServices;
using System.Linq;
using Syncfusion.SfAutoComplete.XForms;
using CollectionviewDemo.Data;
using Models;

namespace CollectionviewDemo.ViewModels
{
    class ShellViewModel : INotifyPropertyChanged
    {
        IRepository repository;
        private ObservableCollection<AllProductModel> _allProducts;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills propertyName when no argument is given. The setters here pass
        /// nameof explicitly, which yields the same string.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        }
        public Command SearchTextChangedCommand { get; }
        public Command ItemTresholdReachedCommand { get; set; }
        public Command RefreshCommand { get; set; }
        /// <summary>
        /// Assigned only in the constructor. Later code clears and refills this same instance, so
        /// views track ObservableCollection's per-item change events rather than this setter.
        /// </summary>
        public ObservableCollection<AllProductModel> AllProducts {
            get { return _allProducts; }
            set { _allProducts = value; OnPropertyChanged(nameof(AllProducts)); }
        }
        private List<string> _navCollection;
        public List<string> NavCollection {
            get { return _navCollection; }
            set
            {
                _navCollection = value;

                OnPropertyChanged(nameof(NavCollection));

            }
        }
        private List<string> _searchList;
        public List<string> SearchList
        {
            get { return _searchList; }
            set
            {
                _searchList = value;

                OnPropertyChanged(nameof(SearchList));

            }
        }
        private bool _isRefreshing;
        public bool IsRefreshing {
            get { return _isRefreshing; }
            set
            {
                _isRefreshing = value;

                OnPropertyChanged(nameof(IsRefreshing));

            }
        }

        private string _searchText;
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                _searchText = value;

                // Example: a search that returned nothing leaves AllProducts empty, and clearing
                // the text then reloads the first page. If items are still shown, clearing the
                // text reloads nothing.
                if (string.IsNullOrWhiteSpace(SearchText)&& AllProducts.Count == 0)
                {
                    IntializeValues();
                   
                }
                OnPropertyChanged(nameof(SearchText));

            }
        }
        /// <summary>
        /// Set to 1 at start, so the next batch is requested when one item is left unseen. It
        /// becomes -1 once a fetch returns no items or search results are shown, which turns the
        /// threshold off so paging stops.
        /// </summary>
        public int _itemTreshold;
        public int ItemTreshold
        {
            get { return _itemTreshold; }
            set
            {
                _itemTreshold = value;
                OnPropertyChanged(nameof(ItemTreshold));
            }
        }
        private bool _isBusy = false;
        public bool IsBusy
        {
            get { return _isBusy; }
            set
            {
                _isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
            }
        }

        public ShellViewModel()
        {
            // AllProducts and repository must exist before IntializeValues runs, because it reads
            // AllProducts.Count and calls repository. Moving this after the call would throw a
            // NullReferenceException.
            AllProducts = new ObservableCollection<AllProductModel>();
            
            repository = new Repository();

            // Because the method is async void, the constructor continues at its first await, so
            // ItemTreshold is already 1 before any items arrive.
            IntializeValues();
            ItemTreshold = 1;
            SearchTextChangedCommand = new Command(UpdateSearchList);
            ItemTresholdReachedCommand = new Command(ItemsTresholdReached);
            RefreshCommand = new Command(Refresh);
        }
        /// <summary>
        /// Loads only when the list is empty, asking from offset 0. Clearing after the await drops
        /// anything paging appended meanwhile. A null result changes nothing, and IsRefreshing
        /// keeps its value.
        /// </summary>
        public async void IntializeValues() {
            if (AllProducts.Count == 0)
            {
                    ObservableCollection<AllProductModel> AllItems = await repository.GetAllProductsAsyc(AllProducts.Count);
                    if (AllItems != null)
                    {
                        AllProducts.Clear();

                        foreach (var item in AllItems)
                        {
                            AllProducts.Add(item);
                        }

                        IsRefreshing = false;
                        ItemTreshold = 1;
                    }
             
            }
        }
        public async void Refresh()
        {
            // Clearing before the fetch makes the offset 0, so refresh reloads from the first
            // page, and ItemTreshold goes back to 1 so paging works again after the end was reached.
            AllProducts.Clear();
            ObservableCollection<AllProductModel> AllItems = await repository.GetAllProductsAsyc(AllProducts.Count);

            if (AllItems != null)
            {
                foreach (var item in AllItems)
                {
                    AllProducts.Add(item);
                }

                IsRefreshing = false;
                ItemTreshold = 1;
            }
        }
        /// <summary>
        /// Replaces SearchList with a whole new list and raises PropertyChanged once. SearchText is
        /// still null until something has been typed.
        /// </summary>
        public async void UpdateSearchList() {
            
            SearchList = await repository.GetSearchSuggestions(SearchText);
        }
        /// <summary>
        /// Replaces the list with the results for SearchText. It clears both before and after the
        /// await, so items added by paging during the fetch are dropped. The results are all there
        /// is, so paging stays off until the first page is shown again.
        /// </summary>
        public async void  SearchQuery()
        {
            AllProducts.Clear();
            ObservableCollection<AllProductModel> AllItems = await repository.GetSearchedResult(SearchText);

            if (AllItems != null)
            {
                AllProducts.Clear();

                foreach (var item in AllItems)
                {
                    AllProducts.Add(item);
                }

                ItemTreshold = -1;
            }
        }
        /// <summary>
        /// IsBusy allows one fetch at a time: a threshold event during a load returns at once. With
        /// 20 items shown, the call passes 20 and appends what comes back. An empty batch sets
        /// ItemTreshold to -1. Exceptions are swallowed, and finally clears IsBusy so the next
        /// event can try again.
        /// </summary>
        public async void ItemsTresholdReached() {
            if (IsBusy)
                return;
            IsBusy = true;
            try
            {
                
                    var items = await repository.GetAllProductsAsyc(AllProducts.Count);
                    if (items.Count == 0)
                        ItemTreshold = -1;
                    else
                    {
                        foreach (var item in items)
                        {
                            AllProducts.Add(item);
                        }
                    }
            }
            catch (Exception)
            {
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Exact, case-sensitive matching. "All", "Kids", "Jewelery", "Shoes" and any unlisted
        /// label, such as "Suits" or "Jeans", return at once. The two unstitched labels break
        /// without a change. Only the other six cases replace NavCollection through its notifying
        /// setter.
        /// </summary>
        public async void ChangeNav(string val = "") {

            if (string.IsNullOrWhiteSpace(val))
                return;

            switch (val)
            {
                case "All":
                case "Kids":
                case "Jewelery":
                case "Shoes":
                    return;
                    
                case "Main":
                    NavCollection = await repository.GetMajorNavCatagories();
                    break;
                case "Clothes":
                    NavCollection = await repository.GetMajorClothCatagories();
                    break;
                case "Women":
                    NavCollection = await repository.GetWomenClothNavCatagories();
                    break;
                case "Unstitched Suits":
                    break;
                case "Stitched Suits":
                    NavCollection = await repository.GetWomenStitchedNavCatagories();
                    break;
                case "Men":
                    NavCollection = await repository.GetMenClothNavCatagories();
                    break;
                case "Unstitched Fabrics":
                    break;
                case "Stitched Fabrics":
                    NavCollection = await repository.GetMenStitchedNavCatagories();
                    break;
                default:
                    return;
            }
        }
    }
}
