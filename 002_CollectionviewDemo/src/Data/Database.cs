using Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CollectionviewDemo.Data
{ 
    public class Database
    {
        /// <summary>
        /// Each call builds a fresh collection, so callers never share instances.
        /// </summary>
        public ObservableCollection<AllProductModel> GETCollection()
        {
            // The image keys double as category tags for ChangeNav, and several titles repeat, so
            // titles cannot identify a product.
            var currCollection = new ObservableCollection<AllProductModel>{
             new AllProductModel { Image = "hotProd1", Title = "Aksohay - Black N Mustard", Price = 250, PackOf = 0 },
             new AllProductModel { Image = "hotProd2", Title = "Aksohay - Mustard", Price = 250, PackOf = 0 },
             new AllProductModel { Image = "topCotton", Title = "Aksohay - Supreme Color", Price = 190, PackOf = 0 },
             new AllProductModel { Image = "topCotton2", Title = "Aksohay - Supreme Color", Price = 190, PackOf = 0 },
             new AllProductModel { Image = "womensLawnOutfit", Title = "Republic - Amber", Price = 2200, PackOf = 3 },
             new AllProductModel { Image = "womensStitchedOutfit", Title = "Republic - Violet", Price = 2800, PackOf = 0 },
             new AllProductModel { Image = "mensStitchedOutfit", Title = "Republic - Amber", Price = 1400, PackOf = 0 },
             new AllProductModel { Image = "mensCottonSemiStitch", Title = "Aksohay - Maroon", Price = 950, PackOf = 0 },
             new AllProductModel { Image = "mensLawn", Title = "Republic - Yellow", Price = 1800, PackOf = 3 },
             new AllProductModel { Image = "womensCottonSemiStitch", Title = "Aksohay - Pink", Price = 1250, PackOf = 0 },
             new AllProductModel { Image = "high1", Title = "Aksohay - Pink", Price = 1250, PackOf = 0 },
             new AllProductModel { Image = "high2", Title = "Aksohay - Pink", Price = 1250, PackOf = 0 },
             new AllProductModel { Image = "high3", Title = "Aksohay - Pink", Price = 1250, PackOf = 0 },
             new AllProductModel { Image = "high4", Title = "Aksohay - Pink", Price = 1250, PackOf = 0 },
             new AllProductModel { Image = "high5", Title = "Aksohay - Pink", Price = 1250, PackOf = 0 },
             new AllProductModel { Image = "new1", Title = "Aksohay - Black N Mustard", Price = 320, PackOf = 0 },
             new AllProductModel { Image = "new2", Title = "Aksohay - Black N Mustard", Price = 320, PackOf = 0 },
             new AllProductModel { Image = "new3", Title = "Aksohay - Black N Mustard", Price = 320, PackOf = 0 },
             new AllProductModel { Image = "new4", Title = "Aksohay - Black N Mustard", Price = 320, PackOf = 0 },
             new AllProductModel { Image = "new5", Title = "Aksohay - Black N Mustard", Price = 320, PackOf = 0 },
             new AllProductModel { Image = "new6", Title = "Aksohay - Black N Mustard", Price = 320, PackOf = 0 },

            };

            return currCollection;
        }

        /// <summary>
        /// The segment order matters: the shell view treats index 1 as the two-column tab.
        /// </summary>
        public List<string> GetMajorNavCatagories() => new List<string> { "Hottest", "New Arrivals", "Women's Clothing", "Men's Clothing" };

        public List<string> GetMajorClothCatagories() => new List<string> { "New Arrivals", "Men's Cotton","Men's Stitched Outfit", "Men's Lawn", 
                                                                            "Women's Cotton", "Women's Stitched Outfit", "Women's Lawn"};

        public List<string> GetWomenClothNavCatagories() => new List<string> { "W New", "W Lawn", "W Cotton", "W Stitched" };

        public List<string> GetMenClothNavCatagories() => new List<string> { "M New", "M Lawn", "M Cotton", "M Stitched" };

        public List<string> GetMenStitchedNavCatagories() => new List<string> { "M New", "M Stitched" };

        public List<string> GetWomenStitchedNavCatagories() => new List<string> { "W New", "W Stitched"};
    }
}
