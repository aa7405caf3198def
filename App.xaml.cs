using System.Windows;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;

namespace DWDMChannels
{
    /// <summary>
    /// Starts the app: the frame that hosts the pages becomes the root visual once it has
    /// navigated to the first page, the DefaultTask of WMAppManifest.xml.
    /// </summary>
    public partial class App : Application
    {
        private PhoneApplicationFrame rootFrame;

        public App()
        {
            InitializeComponent();

            rootFrame = new PhoneApplicationFrame();
            rootFrame.Navigated += CompleteInitializePhoneApplication;
        }

        private void CompleteInitializePhoneApplication(object sender, NavigationEventArgs e)
        {
            RootVisual = rootFrame;
            rootFrame.Navigated -= CompleteInitializePhoneApplication;
        }
    }
}
