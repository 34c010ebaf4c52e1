/*
 * Holds one product's catalogue data as plain settable values, with no logic, defaults or checks
 * linking its members, so a caller must keep paired values such as Discount and IsDiscount
 * consistent.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    public class AllProductModel
    {
        public string MainCatagory { get; set; }
        public string Video { get; set; }
        public string Name { get; set; }
        public string ImageUrl { get; set; }
        public string Tags { get; set; }
        /// <summary>
        /// Unlike the other members this is a public field rather than a property, and it stays
        /// null until a caller assigns a list.
        /// </summary>
        public List<String> ImageGallery;
        public string LargeImageUrl { get; set; }
        public string Gender { get; set; }
        public string Matureness { get; set; }
        public string StitchType { get; set; }
        public string ClothType { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
        public string Discount { get; set; }
        public bool IsDiscount { get; set; }
        public string Detail { get; set; }
        public double Price { get; set; }
        public int PackOf { get; set; }
    }
}
