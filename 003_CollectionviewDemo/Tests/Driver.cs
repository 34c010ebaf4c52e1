using System;
using System.Collections.Generic;
using System.Linq;
using PhoneStandIn;
using Xamarin.Forms;

namespace CollectionviewDemo.Tests
{
    /// <summary>Starts the app on the phone stand-in and does what the platform and a user do.</summary>
    static class Driver
    {
        public static ContentPage Start() => (ContentPage)Phone.Start(() => new App()).MainPage;

        /// <summary>Runs a user's action on the main loop, then all the work it starts.</summary>
        public static void Run(Action action) => Phone.Loop.Run(action);

        public static IEnumerable<Element> Descendants(this Element element) =>
            ((IElementController)element).LogicalChildren.SelectMany(child => new[] { child }.Concat(child.Descendants()));

        /// <summary>The view the platform makes for item from the list's own ItemTemplate.</summary>
        public static View ItemView(this ItemsView list, object item)
        {
            var view = (View)list.ItemTemplate.CreateContent();
            view.BindingContext = item;
            return view;
        }

        public static List<string> Strings(this ItemsView list) => list.ItemsSource.Cast<string>().ToList();
    }
}
