// Does the phone's part for the 002 app: starts it on the phone stand-in, lets its loads finish and
// prints what its page shows.
using System;
using System.Linq;
using CollectionviewDemo;
using CollectionviewDemo.Renderers;
using Models;
using PhoneStandIn;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;

var page = Phone.Start(() => new App()).MainPage;
var segments = page.FindByName<CustomNavigationBar>("customNavigationBar").CustomSegmented.ItemsSource;
Console.WriteLine("Segments: " + string.Join(", ", segments.Cast<SfSegmentItem>().Select(segment => segment.Text)));
Console.WriteLine("Products:");
foreach (AllProductModel product in page.FindByName<CollectionView>("collectionView").ItemsSource)
    Console.WriteLine("  " + product.Name);
