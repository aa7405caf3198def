/*
 * Counts taps on the page and, on the seventh tap, shows a message box with a credits title and
 * list, then starts counting again. Each time the page is navigated to, the count goes back to
 * zero.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using DWDMChannels;


namespace DWDMChannels.Src.Pages
{
    public partial class SobrePage : PhoneApplicationPage
    {
        /// <summary>
        /// Taps counted since the last navigation to the page or since the message was last shown.
        /// </summary>
        private int tapCount;
        // Construtor

        public SobrePage()
        {
            InitializeComponent();

  
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

            // Zeroing here means taps from an earlier visit don't carry over, so each visit needs
            // seven fresh taps.
            this.tapCount = 0;
 
            
            
        }

        private void eastereggs_tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            this.tapCount++;
            // Equality is enough because the counter is set back to zero right after it reaches 7,
            // so it never goes past 7.
            if (tapCount == 7) 
            {
                String title = "Desenvolvido por";
                String message = " Carla Ribeiro";
                message = message + "\n Pedro Almeida";
                message = message + "\n Rafael Moura";
                message = message + "\n Tiago Fonseca";
                message = message + "\n Bruno Teixeira";
                message = message + "\n Diego Lopes";

                MessageBoxButton button = MessageBoxButton.OK;

               

                MessageBox.Show(message, title, button);

                // After this reset, seven more taps show the message again.
                this.tapCount = 0;
            }
                       
            
        
        }
        
      




    }
}
