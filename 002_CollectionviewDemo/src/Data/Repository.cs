/*
 * Wraps Database behind IRepository and returns each query as a Task. Every method builds its own
 * Database and reads freshly built data, so no state is kept between calls and each result is a
 * new collection. Each task is already complete when it is returned, because it comes from
 * Task.FromResult. The two search methods filter products by substring over their names.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Linq;

namespace CollectionviewDemo.Data
{
    public class Repository : IRepository
    {
        public async Task<List<string>> GetMajorNavCatagories() 
        {
            Database database = new Database();

            return await Task.FromResult(database.GetMajorNavCatagories());
        }

        public async Task<List<string>> GetMajorClothCatagories()
        {
            Database database = new Database();

            return await Task.FromResult(database.GetMajorClothCatagories());
        }

        public async Task<List<string>> GetWomenClothNavCatagories()
        {
            Database database = new Database();

            return await Task.FromResult(database.GetWomenClothNavCatagories());
        }

        public async Task<List<string>> GetMenClothNavCatagories()
        {
            Database database = new Database();

            return await Task.FromResult(database.GetMenClothNavCatagories());
        }

        public async Task<List<string>> GetMenStitchedNavCatagories()
        {
            Database database = new Database();

            return await Task.FromResult(database.GetMenStitchedNavCatagories());
        }

        public async Task<List<string>> GetWomenStitchedNavCatagories()
        {
            Database database = new Database();

            return await Task.FromResult(database.GetWomenStitchedNavCatagories());
        }

        /// <summary>
        /// Take returns at most count items from the front. For example, 20 gives the first 20 of
        /// 21 products, int.MaxValue gives all 21, and zero or a negative count gives an empty
        /// collection.
        /// </summary>
        public async Task<ObservableCollection<AllProductModel>> GetAllProductsAsyc(int count)
        {
            Database database = new Database();

            var returnVals = database.GETCollection().Take(count);

            return await Task.FromResult(new ObservableCollection<AllProductModel>(returnVals));
        }

        /// <summary>
        /// Keeps catalog order. For example, "Mustard" matches the eight products whose names
        /// contain it, and an empty or null text matches all 21.
        /// </summary>
        public async Task<ObservableCollection<AllProductModel>> GetSearchedResult(string searchText)
        {
            Database database = new Database();

            var dataObj = database.GETCollection();

            ObservableCollection<AllProductModel> SendList = new ObservableCollection<AllProductModel>();
            foreach (var x in dataObj)
            {
                // Contains is case-sensitive and ordinal; a null searchText (a cleared box) is
                // taken as empty.
                if (x.Name.Contains(searchText ?? ""))
                    SendList.Add(x);
            }

            return await Task.FromResult(SendList); 
        }

        /// <summary>
        /// Adds one name for each matching product, so duplicate names appear repeatedly. For
        /// example, "Pink" gives the same name six times.
        /// </summary>
        public async Task<List<string>> GetSearchSuggestions(string searchText)
        {
            Database database = new Database();

            var dataObj = database.GETCollection();

            List<string> list = new List<string>();
            foreach (var x in dataObj)
            {
                if (x.Name.Contains(searchText ?? ""))
                    list.Add(x.Name);
            }

            return await Task.FromResult(list);
        }
    }
}
