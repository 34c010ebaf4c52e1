// Does the phone's part for the 003 app: starts it on the phone stand-in, lets its loads finish and
// prints what its page shows.
using System;
using System.Linq;
using CollectionviewDemo;
using Models;
using PhoneStandIn;
using Xamarin.Forms;

var page = Phone.Start(() => new App()).MainPage;
Console.WriteLine("Categories: " + string.Join(", ", page.FindByName<CollectionView>("BottomNav").ItemsSource.Cast<string>()));
Console.WriteLine("Products:");
foreach (AllProductModel product in page.FindByName<CollectionView>("CustomCollectionView").ItemsSource)
    Console.WriteLine("  " + product.Name);
