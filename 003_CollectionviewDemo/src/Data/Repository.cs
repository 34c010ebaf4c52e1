/*
 * Implements IRepository over one Database instance that the constructor creates and the
 * repository keeps for its whole lifetime. Every method runs its Database call inside Task.Run, so
 * the work happens on a thread-pool thread rather than on the caller's, and it copies the result
 * into a new List or ObservableCollection. Product paging and both search methods read from
 * db.GETCollection(). Each category method forwards to the one Database method with the matching
 * name.
 */
using CollectionviewDemo.Data;
using Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace CollectionviewDemo.Data
{
    public class Repository : IRepository
    {
        Database db;
        public Repository()
        {
            db = new Database();
        }
        public async Task<List<string>> GetMajorNavCatagories()
        {
            return await Task.Run(() => {
                
                // The new List is a copy, so a caller can add to or remove from it without
                // changing the sequence the Database returned.
                return new List<string>(db.GetMajorNavCatagories());
            });
        }

        public async Task<List<string>> GetMajorClothCatagories()
        {
            return await Task.Run(() => {
                
                return new List<string>(db.GetMajorClothCatagories());
            });
        }

        public async Task<List<string>> GetWomenClothNavCatagories()
        {
            return await Task.Run(() => {
                return new List<string>(db.GetWomenClothNavCatagories());
            });
        }

        public async Task<List<string>> GetMenClothNavCatagories()
        {
            return await Task.Run(() => {
                
                return new List<string>(db.GetMenClothNavCatagories());
            });
        }
        public async Task<List<string>> GetMenStitchedNavCatagories()
        {
            return await Task.Run(() => {
                
                return new List<string>(db.GetMenStitchedNavCatagories());
            });
        }
        public async Task<List<string>> GetWomenStitchedNavCatagories()
        {
            return await Task.Run(() => {
                
                return new List<string>(db.GetWomenStitchedNavCatagories());
            });
        }
        /// <summary>
        /// offset is the number of products to skip, so paging goes 0, 8, 16, and so on. Past the
        /// end the result is an empty collection.
        /// </summary>
        public async Task<ObservableCollection<AllProductModel>> GetAllProductsAsyc(int offset)
        {
            return await Task.Run(() =>
            {
                // Each call builds its own collection, so calls running at the same time never
                // share one.
                return new ObservableCollection<AllProductModel>(db.GETCollection().Skip(offset).Take(8).ToList());
            });
        }
        public async Task<ObservableCollection<AllProductModel>> GetSearchedResult(string searchText)
        {
            // Both sides are lowercased, so "Shirt" matches a search for "shi". A null searchText
            // (an untouched box) is taken as empty.
            var search = (searchText ?? "").ToLower();
            return await Task.Run(() =>
            {
                var Collection = db.GETCollection();
                // Unlike GetSearchSuggestions, this has no Take limit, so every product whose name
                // matches comes back.
                return new ObservableCollection<AllProductModel>(Collection.Where(m => m.Name.ToLower().Contains(search)).ToList());
            });
        }
         public async Task<List<string>> GetSearchSuggestions(string searchText)
        {
            // The list is created before the task starts, but only the task adds to it, and the
            // task returns it once the loop has finished.
            List<string> names=new List<string>();
            // This uses the same null and lowercase handling as GetSearchedResult, so a suggestion
            // always names a product that a full search would also find.
            var search = (searchText ?? "").ToLower();
            return await Task.Run(() =>
            {
                var Collection = db.GETCollection();
                // Take(5) stops at the first five matches in collection order. If seven product
                // names contain "dress", the five found first are suggested and the other two
                // appear only in GetSearchedResult.
                foreach (var e in Collection.Where(m => m.Name.ToLower().Contains(search)).Take(5))
                {
                    names.Add(e.Name);
                }
                return names;
            });
        }
    }
}
