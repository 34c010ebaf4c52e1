using CollectionviewDemo.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CollectionviewDemo
{
    public partial class App : Application
    {
        protected override void OnStart()
        {
            // The shell page is created in OnStart rather than the constructor, so MainPage is
            // unset until the app starts.
            MainPage = new ShellView();
            // Handle when your app starts
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
    }
}
