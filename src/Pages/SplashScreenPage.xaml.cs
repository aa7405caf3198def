/*
 * Keeps the splash page on screen for two seconds, then moves to the home pivot page.
 */
using Microsoft.Phone.Controls;
using System;
using System.Threading.Tasks;

namespace DWDMChannels.Src.Pages
{
    public partial class SplashScreenPage : PhoneApplicationPage
    {
       

        public SplashScreenPage()
        {
            InitializeComponent();
            // Not awaited, so the constructor returns at once while the delay runs.
            Splash_Screen();
            
        }
        async void Splash_Screen()
        {
            //aqui ele fica en 2 segundos na splash screen	
            await Task.Delay(TimeSpan.FromSeconds(2));
            //Navigate to the  page
            Uri uriEvento = new Uri("/Src/Pages/HomePivotPage.xaml", UriKind.Relative);
            // The relative URI is resolved against the application's root, so the path starts from
            // the Src folder.
            this.NavigationService.Navigate(uriEvento);
        }
    }
}
