/*
 * Declares the asynchronous data contract the app reads from: a pageable product list, a name
 * search that returns either matching products or short suggestion strings, and several lists of
 * navigation category names.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace CollectionviewDemo.Data
{
    public interface IRepository
    {
       
        /// <summary>
        /// offset is how many products to skip; each page holds at most eight.
        /// </summary>
        Task<ObservableCollection<AllProductModel>> GetAllProductsAsyc(int offset);
        /// <summary>
        /// Returns product names as plain strings for a suggestion list, while GetSearchedResult
        /// returns the full product models.
        /// </summary>
        Task<List<string>> GetSearchSuggestions(String searchText);
        Task<ObservableCollection<AllProductModel>> GetSearchedResult(String searchText);
        Task<List<string>> GetMajorNavCatagories();
        Task<List<string>> GetMajorClothCatagories();
        Task<List<string>> GetWomenClothNavCatagories();
        Task<List<string>> GetMenClothNavCatagories();
        Task<List<string>> GetMenStitchedNavCatagories();
        Task<List<string>> GetWomenStitchedNavCatagories();
    }
}
