/*
 * Builds an in-memory product catalog and fixed lists of navigation labels, keeping no state
 * between calls. GETCollection creates 26 AllProductModel entries in a fixed order, 11 men's items
 * first and then 15 women's and kids' items, and returns a new collection on each call. The other
 * methods each build a new list of labels. Those strings match field values in the catalog and the
 * case labels that ShellViewModel.ChangeNav switches on, so renaming a label in one place breaks
 * the match with the other.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Models;
using CollectionviewDemo.ViewModels;
using Xamarin.Forms;
namespace CollectionviewDemo.Data
{
    /// <summary>
    /// Has no fields, so every instance gives the same results and each method builds its data from
    /// scratch on every call.
    /// </summary>
    public class Database
    {
       /// <summary>
       /// Adds 26 object initializers in order and returns the filled collection. Index 0 is the
       /// black lawn fabric and index 25 is "Female Kids Cloth 3". Each call makes new item
       /// objects, so a caller that adds, removes or edits items does not change what later calls
       /// return.
       /// </summary>
       public ObservableCollection<AllProductModel> GETCollection() {


            // Each Add raises a collection-changed event, but the list is returned only once it is
            // full, so nothing outside sees these events during the build.
            ObservableCollection<AllProductModel> list = new ObservableCollection<AllProductModel>();

            // ImageUrl is a full web address, while LargeImageUrl and ImageGallery hold bare file
            // names. In all 26 entries LargeImageUrl equals the first ImageGallery name. Tags is
            // one space-separated string that repeats words from MainCatagory, Gender, Matureness,
            // StitchType and ClothType. Size is left as an empty string, not null.
            list.Add(new AllProductModel { MainCatagory="Cloth", 
                                            Name= "BLACK GUL RUBIA LAWN FABRIC", 
                                            ImageUrl= "https://i.pinimg.com/236x/09/84/5a/09845af34fc86b0ef28225d91838cd10.jpg",
                                            Tags= "Cloth Male Men Unstitched Fabric Shalwar Kameez",
                                            LargeImageUrl= "UnstitchFabricMen1Large1.jpg",
                                            Gender= "Male",
                                            Matureness= "Men",
                                            StitchType= "Unstitched",
                                            ClothType= "Shalwar Kameez",
                                            Color="Black",
                                            Size="",
                                            Discount="15",
                                            IsDiscount=true,
                                            Price= 2360,
                                            Detail= "Cotton USA Mix and Match: Package includes 6.5 meters of fabric Suit",
                                            ImageGallery= new List<string>() { "UnstitchFabricMen1Large1.jpg", "UnstitchFabricMen1Large2.jpg", "UnstitchFabricMen1Large3.jpg" }
            });

            // ClothType "Dress Shirts" is the second label of GetMenStitchedNavCatagories. The 11
            // men's entries follow that list's order, one entry for each label. Discount is stored
            // as text ("30") next to IsDiscount true.
            list.Add(new AllProductModel
            {
                MainCatagory = "Cloth",
                Name = "WHITE YARN DYED",
                ImageUrl = "https://i.pinimg.com/236x/96/94/39/9694396d66b919a5ff32ae97d3cd2ade.jpg",
                Tags = "Cloth Male Men Stitched Dress Shirts",
                LargeImageUrl = "StitchedDressShirtMen1Large1.jpg",
                Gender = "Male",
                Matureness = "Men",
                StitchType = "Stitched",
                ClothType = "Dress Shirts",
                Color = "White",
                Size = "",
                Discount = "30",
                IsDiscount = true,
                Price = 2256,
                Detail = "Cotton Yarn Dyed Formal Mr. Blue Shirt Modern SlimFit",
                ImageGallery = new List<string>() { "StitchedDressShirtMen1Large1.jpg", "StitchedDressShirtMen1Large2.jpg", "StitchedDressShirtMen1Large3.jpg" }
            });

            // IsDiscount false is paired with an empty Discount. Across all 26 entries, IsDiscount
            // is true exactly when Discount is non-empty, so either field tells whether an item is
            // on sale.
            list.Add(new AllProductModel
            {
                MainCatagory = "Cloth",
                Name = "Sky Dobby CM-YD-2648",
                ImageUrl = "https://3.bp.blogspot.com/-99UI03fcv-M/Xgh0COhq1pI/AAAAAAAABV8/IoSPv_Om3R0sAHWxegeklHlfKwcTHmn6gCLcBGAsYHQ/s320/video.gif",
                Tags = "Cloth Male Men Stitched Casual Shirts",
                LargeImageUrl = "StitchedCasualShirtMen1Large1.jpg",
                Gender = "Male",
                Matureness = "Men",
                StitchType = "Stitched",
                ClothType = "Casual Shirts",
                Color = "Blue",
                Size = "",
                Discount = "",
                IsDiscount = false,
                Price = 1932,
                Detail = "Sky Cotton Dobby Modern Classic Fit Casual Shirt",
                ImageGallery = new List<string>() { "StitchedCasualShirtMen1Large1.jpg", "StitchedCasualShirtMen1Large2.jpg", "StitchedCasualShirtMen1Large3.jpg" }
            });

            // This is the first entry with a non-empty Size. Sizes are free text ("M", "XM", "L",
            // "SM", "40") and are not checked against any list. Its gallery holds two names, and
            // galleries here hold two or three.
            list.Add(new AllProductModel
            {
                MainCatagory = "Cloth",
                Name = "Plum Fashion Polo",
                ImageUrl = "https://i.pinimg.com/236x/54/20/65/542065619b89421caa6da0dfc75635ee.jpg",
                Tags = "Cloth Male Men Stitched Polo Shirts",
                LargeImageUrl = "StitchedPoloShirtMen1Large1.jpg",
                Gender = "Male",
                Matureness = "Men",
                StitchType = "Stitched",
                ClothType = "Polo Shirts",
                Color = "Purple",
                Size = "M",
                Discount = "",
                IsDiscount = false,
                Price = 1110,
                Detail = "95% Cotton 5% Spandex Urban Single Tuck Pique Fashion Polo Reqular Fit",
                ImageGallery = new List<string>() { "StitchedPoloShirtMen1Large1.jpg", "StitchedPoloShirtMen1Large2.jpg"}
            });

            // ClothType uses the hyphenated "T-Shirts" from GetMenStitchedNavCatagories, while
            // Tags carries "TShirts". An exact string comparison against one of them will not
            // match the other.
            list.Add(new AllProductModel
            {
                MainCatagory = "Cloth",
                Name = "Navy Urban Graphic",
                ImageUrl = "https://i.pinimg.com/236x/da/2f/a4/da2fa4aa464e83b73641131e0375fe3a.jpg",
                Tags = "Cloth Male Men Stitched TShirts",
                LargeImageUrl = "StitchedTShirtMen1Large1.jpg",
                Gender = "Male",
                Matureness = "Men",
                StitchType = "Stitched",
                ClothType = "T-Shirts",
                Color = "Blue",
                Size = "XM",
                Discount = "",
                IsDiscount = false,
                Price = 771,
                Detail = "Reqular Fit 100% Cotton Single Jersey",
                ImageGallery = new List<string>() { "StitchedTShirtMen1Large1.jpg", "StitchedTShirtMen1Large2.jpg", "StitchedTShirtMen1Large3.jpg" }
            });

            // Discount is kept as text, so any arithmetic needs parsing first. int.Parse("50")
            // gives 50, but int.Parse on an entry whose Discount is "" throws a FormatException.
            list.Add(new AllProductModel
            {
                MainCatagory = "Cloth",
                Name = "Mustard Fashion Sweater",
                ImageUrl = "https://i.pinimg.com/236x/b6/a0/f7/b6a0f7b4fc2dfac762313096de396a99.jpg",
                Tags = "Cloth Male Men Stitched Sweaters",
                LargeImageUrl = "StitchedSweaterMen1Large1.jpg",
                Gender = "Male",
                Matureness = "Men",
                StitchType = "Stitched",
                ClothType = "Sweaters",
                Color = "Yellow",
                Size = "L",
                Discount = "50",
                IsDiscount = true,
                Price = 1775,
                Detail = "100% Cotton Jacquard Sweater Regular Fit",
                ImageGallery = new List<string>() { "StitchedSweaterMen1Large1.jpg", "StitchedSweaterMen1Large2.jpg", "StitchedSweaterMen1Large3.jpg" }
            });

            // Price 7250 is the highest in the catalog. Prices are whole numbers with no currency
            // field. This gallery also has only two names.
            list.Add(new AllProductModel
            {
                MainCatagory = "Cloth",
                Name = "Black Fashion Jacket",
                ImageUrl = "https://i.pinimg.com/236x/9a/25/e7/9a25e79406bfac15d12e6856f2ed0edd.jpg",
                Tags = "Cloth Male Men Stitched Black Fashion Jacket",
                LargeImageUrl = "StitchedJacketMen1Large1.jpg",
                Gender = "Male",
                Matureness = "Men",
                StitchType = "Stitched",
                ClothType = "Jackets",
                Color = "Black",
                Size = "SM",
                Discount = "",
                IsDiscount = false,
                Price = 7250,
                Detail = "100% Leather Natural Skin Fashion Jecket Regular Fit",
                ImageGallery = new List<string>() { "StitchedJacketMen1Large1.jpg", "StitchedJacketMen1Large2.jpg" }
            });

            // Size "40" is a number written as text, in the same field that holds letter sizes
            // elsewhere. Detail is left empty, as it is for several entries further down.
            list.Add(new AllProductModel
            {
                MainCatagory = "Cloth",
                Name = "Black Fashion Jacket",
                ImageUrl = "https://i.pinimg.com/236x/da/ab/a7/daaba7c79cb5c7ba451df7d1f2cb35b0.jpg",
                Tags = "Cloth Male Men Stitched Dress Pants",
                LargeImageUrl = "StitchedDressPantMen1Large1.jpg",
                Gender = "Male",
                Matureness = "Men",
                StitchType = "Stitched",
                ClothType = "Dress Pants",
                Color = "Brown",
                Size = "40",
                Discount = "40",
                IsDiscount = true,
                Price = 2256,
                Detail = "",
                ImageGallery = new List<string>() { "StitchedDressPantMen1Large1.jpg", "StitchedDressPantMen1Large2.jpg", "StitchedDressPantMen1Large3.jpg" }
            });

            // ClothType "Khaki's" includes the apostrophe, matching the label in
            // GetMenStitchedNavCatagories character for character.
            list.Add(new AllProductModel
            {
                MainCatagory = "Cloth",
                Name = "Green Khaki Pant",
                ImageUrl = "https://i.pinimg.com/236x/b8/6d/84/b86d847ad27d081832bbb432da75c106.jpg",
                Tags = "Cloth Male Men Stitched Green Khaki Pant",
                LargeImageUrl = "StitchedKhakiMen1Large1.jpg",
                Gender = "Male",
                Matureness = "Men",
                StitchType = "Stitched",
                ClothType = "Khaki's",
                Color = "Green",
                Size = "",
                Discount = "",
                IsDiscount = false,
                Price = 1740,
                Detail = "",
                ImageGallery = new List<string>() { "StitchedKhakiMen1Large1.jpg", "StitchedKhakiMen1Large2.jpg", "StitchedKhakiMen1Large3.jpg" }
            });

            // ClothType "Jeans" is the tenth label of GetMenStitchedNavCatagories, in the same
            // position as this entry among the men's items.
            list.Add(new AllProductModel
            {
                MainCatagory = "Cloth",
                Name = "Flag Green Non-Denim Colored Jeans",
                ImageUrl = "https://i.pinimg.com/236x/29/6b/22/296b22696cd6d922d1aee5ff5594e761.jpg",
                Tags = "Cloth Male Men Stitched Flag Green Non-Denim Colored Jeans",
                LargeImageUrl = "StitchedJeansMen1Large1.jpg",
                Gender = "Male",
                Matureness = "Men",
                StitchType = "Stitched",
                ClothType = "Jeans",
                Color = "Gray",
                Size = "",
                Discount = "",
                IsDiscount = false,
                Price = 1611,
                Detail = "",
                ImageGallery = new List<string>() { "StitchedJeansMen1Large1.jpg", "StitchedJeansMen1Large1.jpg", "StitchedJeansMen1Large1.jpg" }
            });

            // The last men's entry, with ClothType "Shorts" matching the eleventh and last men's
            // stitched label. From here on each entry is written on a single line.
            list.Add(new AllProductModel
            {
                MainCatagory = "Cloth",
                Name = "Khaki Solid Dyed",
                ImageUrl = "https://i.pinimg.com/236x/13/bf/44/13bf447f237ad1f46bc8ce6a4ebf6c3f.jpg",
                Tags = "Cloth Male Men Stitched Flag Green Non-Denim Colored Jeans",
                LargeImageUrl = "StitchedShortsMen1Large1.jpg",
                Gender = "Male",
                Matureness = "Men",
                StitchType = "Stitched",
                ClothType = "Shorts",
                Color = "Brown",
                Size = "",
                Discount = "30",
                IsDiscount = true,
                Price = 1020,
                Detail = "100% Cotton Mens Chino Solid Dyed Slim Fit Short",
                ImageGallery = new List<string>() { "StitchedShortsMen1Large1.jpg" , "StitchedShortsMen1Large2.jpg" , "StitchedShortsMen1Large3.jpg"  }
            });
            // The remaining 15 entries come in five groups of three that share LargeImageUrl,
            // gallery, Price 1020 and most fields, differing mainly in Name and ImageUrl.
            // Unstitched women's entries leave ClothType and Color empty.
            list.Add(new AllProductModel { MainCatagory = "Cloth", Name = "Female Unstitched Cloth 1", ImageUrl = "https://i.pinimg.com/236x/fd/9f/d9/fd9fd91d07e88f08fcaad6f58c40ab72.jpg", Tags = "Cloth Female Unstitched Cloth", LargeImageUrl = "FemaleUnstitchedSuits.png", Gender = "Female", Matureness = "Women", StitchType = "Unstitched", ClothType = "", Color = "", Size = "", Discount = "", IsDiscount = false, Price = 1020, Detail = "", ImageGallery = new List<string>() { "FemaleUnstitchedSuits.png", "FemaleUnstitchedSuits.png", "FemaleUnstitchedSuits.png" } });
            list.Add(new AllProductModel { MainCatagory = "Cloth", Name = "Female Unstitched Cloth 2", ImageUrl = "https://i.pinimg.com/236x/98/2b/5e/982b5ea09065ab2797ec3dd0cf712544.jpg", Tags = "Cloth Female Unstitched Cloth", LargeImageUrl = "FemaleUnstitchedSuits.png", Gender = "Female", Matureness = "Women", StitchType = "Unstitched", ClothType = "", Color = "", Size = "", Discount = "", IsDiscount = false, Price = 1020, Detail = "", ImageGallery = new List<string>() { "FemaleUnstitchedSuits.png", "FemaleUnstitchedSuits.png", "FemaleUnstitchedSuits.png" } });
            list.Add(new AllProductModel { MainCatagory = "Cloth", Name = "Female Unstitched Cloth 3", ImageUrl = "https://i.pinimg.com/236x/9e/0b/7e/9e0b7e22db317e7b5861143ce8f66071.jpg", Tags = "Cloth Female Unstitched Cloth", LargeImageUrl = "FemaleUnstitchedSuits.png", Gender = "Female", Matureness = "Women", StitchType = "Unstitched", ClothType = "", Color = "", Size = "", Discount = "", IsDiscount = false, Price = 1020, Detail = "", ImageGallery = new List<string>() { "FemaleUnstitchedSuits.png", "FemaleUnstitchedSuits.png", "FemaleUnstitchedSuits.png" } });
            // ClothType "Suits" matches the first label of GetWomenStitchedNavCatagories, and the
            // three stitched suit entries share it.
            list.Add(new AllProductModel { MainCatagory = "Cloth", Name = "Female Stitched Suits 1", ImageUrl = "https://i.pinimg.com/236x/ce/36/b6/ce36b6dba1d4b0c4d63a7650676f482a.jpg", Tags = "Cloth Female Stitched Suits", LargeImageUrl = "FemaleStitchedSuits.png", Gender = "Female", Matureness = "Women", StitchType = "Stitched", ClothType = "Suits", Color = "", Size = "", Discount = "", IsDiscount = false, Price = 1020, Detail = "", ImageGallery = new List<string>() { "FemaleStitchedSuits.png", "FemaleStitchedSuits.png", "FemaleStitchedSuits.png" } });
            list.Add(new AllProductModel { MainCatagory = "Cloth", Name = "Female Stitched Suits 2", ImageUrl = "https://i.pinimg.com/236x/4e/49/bb/4e49bb228fe362b518328495d8616517.jpg", Tags = "Cloth Female Stitched Suits", LargeImageUrl = "FemaleStitchedSuits.png", Gender = "Female", Matureness = "Women", StitchType = "Stitched", ClothType = "Suits", Color = "", Size = "", Discount = "", IsDiscount = false, Price = 1020, Detail = "", ImageGallery = new List<string>() { "FemaleStitchedSuits.png", "FemaleStitchedSuits.png", "FemaleStitchedSuits.png" } });
            list.Add(new AllProductModel { MainCatagory = "Cloth", Name = "Female Stitched Suits 3", ImageUrl = "https://i.pinimg.com/236x/13/bb/c9/13bbc97e4e88bbe9549c3ea87121c60d.jpg", Tags = "Cloth Female Stitched Suits", LargeImageUrl = "FemaleStitchedSuits.png", Gender = "Female", Matureness = "Women", StitchType = "Stitched", ClothType = "Suits", Color = "", Size = "", Discount = "", IsDiscount = false, Price = 1020, Detail = "", ImageGallery = new List<string>() { "FemaleStitchedSuits.png", "FemaleStitchedSuits.png", "FemaleStitchedSuits.png" } });
            // ClothType "Kurtis" matches the second label of GetWomenStitchedNavCatagories.
            list.Add(new AllProductModel { MainCatagory = "Cloth", Name = "Female Stitched Kurtis 1", ImageUrl = "https://i.pinimg.com/236x/b5/a0/75/b5a075cd41cdc8e3e7f4797d22cfb83b.jpg", Tags = "Cloth Female Stitched Kurtis", LargeImageUrl = "FemaleStitchedSuitsKurti.png", Gender = "Female", Matureness = "Women", StitchType = "Stitched", ClothType = "Kurtis", Color = "", Size = "", Discount = "", IsDiscount = false, Price = 1020, Detail = "", ImageGallery = new List<string>() { "FemaleStitchedSuitsKurti.png", "FemaleStitchedSuitsKurti.png", "FemaleStitchedSuitsKurti.png" } });
            list.Add(new AllProductModel { MainCatagory = "Cloth", Name = "Female Stitched Kurtis 2", ImageUrl = "https://i.pinimg.com/236x/5b/82/f7/5b82f7d8c5ba5b1c41dcde28de4da17b.jpg", Tags = "Cloth Female Stitched Kurtis", LargeImageUrl = "FemaleStitchedSuitsKurti.png", Gender = "Female", Matureness = "Women", StitchType = "Stitched", ClothType = "Kurtis", Color = "", Size = "", Discount = "", IsDiscount = false, Price = 1020, Detail = "", ImageGallery = new List<string>() { "FemaleStitchedSuitsKurti.png", "FemaleStitchedSuitsKurti.png", "FemaleStitchedSuitsKurti.png" } });
            list.Add(new AllProductModel { MainCatagory = "Cloth", Name = "Female Stitched Kurtis 3", ImageUrl = "https://3.bp.blogspot.com/-99UI03fcv-M/Xgh0COhq1pI/AAAAAAAABV8/IoSPv_Om3R0sAHWxegeklHlfKwcTHmn6gCLcBGAsYHQ/s320/video.gif", Tags = "Cloth Female Stitched Kurtis", LargeImageUrl = "FemaleStitchedSuitsKurti.png", Gender = "Female", Matureness = "Women", StitchType = "Stitched", ClothType = "Kurtis", Color = "", Size = "", Discount = "", IsDiscount = false, Price = 1020, Detail = "", ImageGallery = new List<string>() { "FemaleStitchedSuitsKurti.png", "FemaleStitchedSuitsKurti.png", "FemaleStitchedSuitsKurti.png" } });
            // Kids entries use Matureness "Kids" and rely on Gender to tell the male and female
            // groups apart. Their Tags ("Cloth Male Stitched") carry no Matureness word; only the
            // men's entries put "Men" in Tags.
            list.Add(new AllProductModel { MainCatagory = "Cloth", Name = "Male Kids Cloth 1", ImageUrl = "https://i.pinimg.com/236x/66/64/96/666496ae4ca2835920072801d034562a.jpg", Tags = "Cloth Male Stitched", LargeImageUrl = "MaleKidClothes.png", Gender = "Male", Matureness = "Kids", StitchType = "Stitched", ClothType = "", Color = "", Size = "", Discount = "", IsDiscount = false, Price = 1020, Detail = "", ImageGallery = new List<string>() { "MaleKidClothes.png", "MaleKidClothes.png", "MaleKidClothes.png" } });
            list.Add(new AllProductModel { MainCatagory = "Cloth", Name = "Male Kids Cloth 2", ImageUrl = "https://i.pinimg.com/236x/5c/57/fd/5c57fd4a721bdf18fb789bf82b0df194.jpg", Tags = "Cloth Male Stitched", LargeImageUrl = "MaleKidClothes.png", Gender = "Male", Matureness = "Kids", StitchType = "Stitched", ClothType = "", Color = "", Size = "", Discount = "", IsDiscount = false, Price = 1020, Detail = "", ImageGallery = new List<string>() { "MaleKidClothes.png", "MaleKidClothes.png", "MaleKidClothes.png" } });
            // The only kids entry on sale: Discount "30" with IsDiscount true, while the other 14
            // single-line entries have none.
            list.Add(new AllProductModel { MainCatagory = "Cloth", Name = "Male Kids Cloth 3", ImageUrl = "https://i.pinimg.com/236x/2b/07/37/2b07376c870308602e97a830659f94d5.jpg", Tags = "Cloth Male Stitched", LargeImageUrl = "MaleKidClothes.png", Gender = "Male", Matureness = "Kids", StitchType = "Stitched", ClothType = "", Color = "", Size = "", Discount = "30", IsDiscount = true, Price = 1020, Detail = "", ImageGallery = new List<string>() { "MaleKidClothes.png", "MaleKidClothes.png", "MaleKidClothes.png" } });
            list.Add(new AllProductModel { MainCatagory = "Cloth", Name = "Female Kids Cloth 1", ImageUrl = "https://i.pinimg.com/236x/f4/c2/ae/f4c2ae4e15a8f0f8b48e2b9bf3a8349d.jpg", Tags = "Cloth Female Stitched", LargeImageUrl = "FemaleKidClothes.png", Gender = "Female", Matureness = "Kids", StitchType = "Stitched", ClothType = "", Color = "", Size = "", Discount = "", IsDiscount = false, Price = 1020, Detail = "", ImageGallery = new List<string>() { "FemaleKidClothes.png", "FemaleKidClothes.png", "FemaleKidClothes.png" } });
            list.Add(new AllProductModel { MainCatagory = "Cloth", Name = "Female Kids Cloth 2", ImageUrl = "https://i.pinimg.com/236x/dd/df/ea/dddfeac49940e2b0a47f28b5b176a2f0.jpg", Tags = "Cloth Female Stitched", LargeImageUrl = "FemaleKidClothes.png", Gender = "Female", Matureness = "Kids", StitchType = "Stitched", ClothType = "", Color = "", Size = "", Discount = "", IsDiscount = false, Price = 1020, Detail = "", ImageGallery = new List<string>() { "FemaleKidClothes.png", "FemaleKidClothes.png", "FemaleKidClothes.png" } });
            list.Add(new AllProductModel { MainCatagory = "Cloth", Name = "Female Kids Cloth 3", ImageUrl = "https://i.pinimg.com/236x/b2/b5/6f/b2b56f1f268caba2bb878c6082906aa2.jpg", Tags = "Cloth Female Stitched", LargeImageUrl = "FemaleKidClothes.png", Gender = "Female", Matureness = "Kids", StitchType = "Stitched", ClothType = "", Color = "", Size = "", Discount = "", IsDiscount = false, Price = 1020, Detail = "", ImageGallery = new List<string>() { "FemaleKidClothes.png", "FemaleKidClothes.png", "FemaleKidClothes.png" } });
            // The caller receives this new instance; no reference is kept here.
            return list;
        }

        /// <summary>
        /// The Add order sets display order. In ChangeNav, "Clothes" leads to the cloth list, while
        /// "All", "Jewelery" and "Shoes" return without changing NavCollection.
        /// </summary>
        public List<string> GetMajorNavCatagories() {
            List<string> Cata = new List<string>();

            Cata.Add("All");
            Cata.Add("Clothes");
            Cata.Add("Jewelery");
            Cata.Add("Shoes");

            return Cata;
        }
        /// <summary>
        /// These three strings are the same as the Matureness values in the catalog. ChangeNav has
        /// further lists for "Women" and "Men", and returns at once for "Kids".
        /// </summary>
        public List<string> GetMajorClothCatagories()
        {
            List<string> Cata = new List<string>();


            Cata.Add("Women");
            Cata.Add("Men");
            Cata.Add("Kids");

            return Cata;
        }

        /// <summary>
        /// In ChangeNav, "Stitched Suits" moves on to the women's stitched list, while "Unstitched
        /// Suits" breaks without loading another list.
        /// </summary>
        public List<string> GetWomenClothNavCatagories()
        {
            List<string> Cata = new List<string>();


            Cata.Add("Unstitched Suits");
            Cata.Add("Stitched Suits");

            return Cata;
        }

        /// <summary>
        /// In ChangeNav, "Stitched Fabrics" moves on to the men's stitched list, while "Unstitched
        /// Fabrics" breaks without loading another list.
        /// </summary>
        public List<string> GetMenClothNavCatagories()
        {
            List<string> Cata = new List<string>();


            Cata.Add("Unstitched Fabrics");
            Cata.Add("Stitched Fabrics");

            return Cata;
        }

        /// <summary>
        /// Eleven labels in the same order as the ClothType values of the 11 men's catalog entries.
        /// None of them is a case in ChangeNav, so picking one falls to default and leaves
        /// NavCollection unchanged.
        /// </summary>
        public List<string> GetMenStitchedNavCatagories()
        {
            List<string> Cata = new List<string>();


            Cata.Add("Shalwar Kameez");
            Cata.Add("Dress Shirts");
            Cata.Add("Casual Shirts");
            Cata.Add("Polo Shirts");
            Cata.Add("T-Shirts");
            Cata.Add("Sweaters");
            Cata.Add("Jackets");
            Cata.Add("Dress Pants");
            Cata.Add("Khaki's");
            Cata.Add("Jeans");
            Cata.Add("Shorts");

            return Cata;
        }
        /// <summary>
        /// "Suits" and "Kurtis" match the ClothType of the six stitched women's entries. Like the
        /// men's leaf labels, they reach ChangeNav's default branch.
        /// </summary>
        public List<string> GetWomenStitchedNavCatagories()
        {
            List<string> Cata = new List<string>();

            Cata.Add("Suits");
            Cata.Add("Kurtis");

            return Cata;
        }
    }
}
