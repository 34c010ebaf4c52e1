/*
 * Asynchronous contract for reading products, name-search matches and navigation label lists. The
 * view model creates a new Repository through it for each operation.
 */
using Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace CollectionviewDemo.Data
{
    public interface IRepository
    {
        /// <summary>
        /// count limits how many products are taken from the front of the catalog.
        /// </summary>
        Task<ObservableCollection<AllProductModel>> GetAllProductsAsyc(int count);

        /// <summary>
        /// Returns product names rather than products, one entry for each match.
        /// </summary>
        Task<List<string>> GetSearchSuggestions(string searchText);

        Task<ObservableCollection<AllProductModel>> GetSearchedResult(string searchText);

        Task<List<string>> GetMajorNavCatagories();
        Task<List<string>> GetMajorClothCatagories();

        Task<List<string>> GetWomenClothNavCatagories();
        Task<List<string>> GetMenClothNavCatagories();

        Task<List<string>> GetMenStitchedNavCatagories();
        Task<List<string>> GetWomenStitchedNavCatagories();
    }
}
