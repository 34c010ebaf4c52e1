/*
 * The application object: the constructor loads App.xaml, and MainPage is set only in OnStart, so
 * it stays null until the app is started.
 */
using CollectionviewDemo.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CollectionviewDemo
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
        }

        protected override void OnStart()
        {
            MainPage = new ShellView();
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
