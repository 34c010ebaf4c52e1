/*
 * Holds a fixed in-memory product catalog and the navigation label lists that Repository passes to
 * the view model. Each call builds a new collection or list, so callers can clear or change what
 * they get without affecting later calls. Product order matters: paging in the view model takes
 * items from the front, and category views pick single items by ImageUrl.
 */
using Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CollectionviewDemo.Data
{ 
    public class Database
    {
        /// <summary>
        /// Returns 21 products in a fixed order, with new model objects built on each call. Each
        /// ImageUrl is unique, but many Names repeat, so one name search can match several items.
        /// </summary>
        public ObservableCollection<AllProductModel> GETCollection()
        {
            // The view model's category filters match the exact ImageUrl strings used here, so
            // renaming one changes what a category shows.
            var currCollection = new ObservableCollection<AllProductModel>{
             new AllProductModel { ImageUrl = "hotProd1", Name = "Aksohay - Black N Mustard", Price = 250, PackOf = 0 },
             new AllProductModel { ImageUrl = "hotProd2", Name = "Aksohay - Mustard", Price = 250, PackOf = 0 },
             new AllProductModel { ImageUrl = "topCotton", Name = "Aksohay - Supreme Color", Price = 190, PackOf = 0 },
             new AllProductModel { ImageUrl = "topCotton2", Name = "Aksohay - Supreme Color", Price = 190, PackOf = 0 },
             new AllProductModel { ImageUrl = "womensLawnOutfit", Name = "Republic - Amber", Price = 2200, PackOf = 3 },
             new AllProductModel { ImageUrl = "womensStitchedOutfit", Name = "Republic - Violet", Price = 2800, PackOf = 0 },
             new AllProductModel { ImageUrl = "mensStitchedOutfit", Name = "Republic - Amber", Price = 1400, PackOf = 0 },
             new AllProductModel { ImageUrl = "mensCottonSemiStitch", Name = "Aksohay - Maroon", Price = 950, PackOf = 0 },
             new AllProductModel { ImageUrl = "mensLawn", Name = "Republic - Yellow", Price = 1800, PackOf = 3 },
             new AllProductModel { ImageUrl = "womensCottonSemiStitch", Name = "Aksohay - Pink", Price = 1250, PackOf = 0 },
             new AllProductModel { ImageUrl = "high1", Name = "Aksohay - Pink", Price = 1250, PackOf = 0 },
             new AllProductModel { ImageUrl = "high2", Name = "Aksohay - Pink", Price = 1250, PackOf = 0 },
             new AllProductModel { ImageUrl = "high3", Name = "Aksohay - Pink", Price = 1250, PackOf = 0 },
             new AllProductModel { ImageUrl = "high4", Name = "Aksohay - Pink", Price = 1250, PackOf = 0 },
             new AllProductModel { ImageUrl = "high5", Name = "Aksohay - Pink", Price = 1250, PackOf = 0 },
             new AllProductModel { ImageUrl = "new1", Name = "Aksohay - Black N Mustard", Price = 320, PackOf = 0 },
             new AllProductModel { ImageUrl = "new2", Name = "Aksohay - Black N Mustard", Price = 320, PackOf = 0 },
             new AllProductModel { ImageUrl = "new3", Name = "Aksohay - Black N Mustard", Price = 320, PackOf = 0 },
             new AllProductModel { ImageUrl = "new4", Name = "Aksohay - Black N Mustard", Price = 320, PackOf = 0 },
             new AllProductModel { ImageUrl = "new5", Name = "Aksohay - Black N Mustard", Price = 320, PackOf = 0 },
             new AllProductModel { ImageUrl = "new6", Name = "Aksohay - Black N Mustard", Price = 320, PackOf = 0 },

            };

            // The first 20 entries form the initial page; the 21st is reached only through
            // threshold paging.
            return currCollection;
        }

        /// <summary>
        /// Top-level segment labels. ChangeNav compares against these exact strings, so editing one
        /// here needs the same change there.
        /// </summary>
        public List<string> GetMajorNavCatagories() => new List<string> { "Hottest", "New Arrivals", "Women's Clothing", "Men's Clothing" };

        /// <summary>
        /// Long category names. ShellView shortens the stitched, cotton and lawn entries to their
        /// short forms before calling ChangeNav, which accepts either form.
        /// </summary>
        public List<string> GetMajorClothCatagories() => new List<string> { "New Arrivals", "Men's Cotton","Men's Stitched Outfit", "Men's Lawn", 
                                                                            "Women's Cotton", "Women's Stitched Outfit", "Women's Lawn"};

        /// <summary>
        /// Short labels that ChangeNav matches together with the long names.
        /// </summary>
        public List<string> GetWomenClothNavCatagories() => new List<string> { "W New", "W Lawn", "W Cotton", "W Stitched" };

        public List<string> GetMenClothNavCatagories() => new List<string> { "M New", "M Lawn", "M Cotton", "M Stitched" };

        public List<string> GetMenStitchedNavCatagories() => new List<string> { "M New", "M Stitched" };

        public List<string> GetWomenStitchedNavCatagories() => new List<string> { "W New", "W Stitched"};
    }
}
