/*
 * Drives a page with two channel lists, one for band C and one for band L, plus a channel-count
 * table, each showing its selected row's fields in text blocks. The spacing Checked handlers
 * record a band's current spacing and reload its list through CanalService. The load callback
 * binds the list and reselects the channel last chosen for that band and spacing, or the first
 * one. Selection handlers copy the chosen item's fields to the screen and store it as the
 * remembered channel. Loading is synchronous, so callbacks and the selection events they raise
 * finish inside the call that starts them.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using DWDMChannels.Src.Classes;

namespace DWDMChannels.Src.Pages
{
    public partial class HomePivotPage : PhoneApplicationPage
    {
        /// <summary>
        /// Channel last selected for each band and spacing. It stays null until the user picks one,
        /// in which case the first channel is selected on load.
        /// </summary>
        Canal ultimoCanalC50,ultimoCanalC100, ultimoCanalL50, ultimoCanalL100;
        /// <summary>
        /// Current spacing for each band. Both start at F50GHz, the enum's zero value, and change
        /// only in the Checked handlers, which set them before reloading.
        /// </summary>
        CanalService.GHz currentGHzBandaC, currentGHzBandaL;

        // Construtor
        public HomePivotPage()
        {
            InitializeComponent();

            ListBoxBandaC.SelectionChanged += new SelectionChangedEventHandler(OnSelectionChangedBandaC);
            ListBoxBandaL.SelectionChanged += new SelectionChangedEventHandler(OnSelectionChangedBandaL);
            ListBoxBandaLog2N.SelectionChanged += new SelectionChangedEventHandler(OnSelectionChangedLogB2);
        
        }

        /// <summary>
        /// Ends the application instead of letting the back key navigate back.
        /// </summary>
        protected override void OnBackKeyPress(System.ComponentModel.CancelEventArgs e)
        {
            Application.Current.Terminate();
        }

        /// <summary>
        /// Runs on every arrival at the page, including the return from the about page, so all
        /// three lists are rebound and their selections restored each time.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            CanalService.GetCanaisAsync(CanalService.Banda.BANDA_L, currentGHzBandaL, AtualizaCanaisBandaL);
            CanalService.GetCanaisAsync(CanalService.Banda.BANDA_C, currentGHzBandaC, AtualizaCanaisBandaC);
             Log2NService.InitializeAsync (AtualizaListaLogB2);
        }

        private void AtualizaListaLogB2(List<Log2N> listOfLogB2)
        {
            ListBoxBandaLog2N.ItemsSource = listOfLogB2;
            // Selecting row 0 raises SelectionChanged, which fills the count and value text
            // blocks; the table always has 80 rows, so the index exists. Any earlier row choice is
            // reset here.
            ListBoxBandaLog2N.SelectedItem = listOfLogB2[0];
        }

        private void OnSelectionChangedLogB2(object sender, SelectionChangedEventArgs e)
        {
            int selectedIndex = (sender as ListBox).SelectedIndex;
            // -1 means nothing is selected, as when ItemsSource is replaced; in that case the text
            // blocks keep their previous contents.
            if (selectedIndex != -1)
            {
                Log2N log2n = (sender as ListBox).SelectedItem as Log2N;
                tbLog2NNumeroCanais.Text = log2n.NumeroCanais.ToString();
                tbLog2NValor.Text = log2n.Valor;
            }
        }

        private void AtualizaCanaisBandaC(List<Canal> canais,CanalService.GHz ghz)
        {
            ListBoxBandaC.ItemsSource = canais;
            // Expects a non-empty list from CanalModel; an empty one throws here.
            Canal primeiroCanal = canais[0];
            // Picks the memory slot that matches the loaded spacing: C50 for F50GHz, C100 for
            // F100GHz.
            Canal ultimoCanal = ultimoCanalC50;

            if (ghz == CanalService.GHz.F100GHz)
            {
                ultimoCanal = ultimoCanalC100;
            }
            atualizaInfoCanal(ListBoxBandaC,ultimoCanal, primeiroCanal,ghz,currentGHzBandaC);
        }

        /// <summary>
        /// Selects the remembered channel, or canalInicial when none is stored. When this changes
        /// the selection, the band's SelectionChanged handler updates the text blocks and stores
        /// the channel again under that band's current spacing.
        /// </summary>
        private void atualizaInfoCanal(ListBox listBox,Canal ultimoCanal, Canal canalInicial, CanalService.GHz ghzSelecionado,CanalService.GHz ultimoGHz)
        {
            if (ultimoCanal == null)
            {
                ultimoCanal = canalInicial;
            }
            listBox.SelectedItem = ultimoCanal;
            ultimoGHz = ghzSelecionado;
        }

        private void AtualizaCanaisBandaL(List<Canal> canais,CanalService.GHz ghz)
        {
            ListBoxBandaL.ItemsSource = canais;

            Canal primeiroCanal = canais[0];
            Canal ultimoCanal = ultimoCanalL50;

            if (ghz == CanalService.GHz.F100GHz)
            {
                ultimoCanal = ultimoCanalL100;
            }
            atualizaInfoCanal(ListBoxBandaL, ultimoCanal, primeiroCanal, ghz, currentGHzBandaL);
        }

        private void OnSelectionChangedBandaC(object sender, SelectionChangedEventArgs e)
        {
            int selectedIndex = (sender as ListBox).SelectedIndex;
            if ( selectedIndex != -1)
            {
                Canal canalSelecionado = (sender as ListBox).SelectedItem as Canal;
                tbCanalBandaC.Text = canalSelecionado.Valor;
                tbFrequenciaBandaC.Text = canalSelecionado.Frequencia;
                tbLambdaBandaC.Text = canalSelecionado.Lambda;
                // Stores under currentGHzBandaC, which the Checked handler has already switched
                // before reloading, so a selection made during a reload lands in the new spacing's
                // slot.
                atualizaUltimoCanalCSelecionado(currentGHzBandaC, canalSelecionado);
            }
        }

        private void atualizaUltimoCanalCSelecionado(CanalService.GHz ghz, Canal canalSelecionado)
        {
            if (ghz == CanalService.GHz.F50GHz)
            {
                ultimoCanalC50 = canalSelecionado;
            }
            else if (ghz == CanalService.GHz.F100GHz)
            {
                ultimoCanalC100 = canalSelecionado;
            }
        }

        private void OnSelectionChangedBandaL(object sender, SelectionChangedEventArgs e)
        {
            int selectedIndex = (sender as ListBox).SelectedIndex;
            if ( selectedIndex != -1)
            {
                Canal canalSelecionado = (sender as ListBox).SelectedItem as Canal;
                tbCanalBandaL.Text = canalSelecionado.Valor;
                tbFrequenciaBandaL.Text = canalSelecionado.Frequencia;
                tbLambdaBandaL.Text = canalSelecionado.Lambda;
                atualizaUltimoCanalLSelecionado(currentGHzBandaL, canalSelecionado);
            }
        }

        private void atualizaUltimoCanalLSelecionado(CanalService.GHz ghz, Canal canalSelecionado)
        {
            if (ghz == CanalService.GHz.F50GHz)
            {
                ultimoCanalL50 = canalSelecionado;
            }
            else if (ghz == CanalService.GHz.F100GHz)
            {
                ultimoCanalL100 = canalSelecionado;
            }
        }


        private void OnClickSobre(object sender, EventArgs e)
        {
            Uri weburl = new Uri("/Src/Pages/SobrePage.xaml", UriKind.Relative);
            NavigationService.Navigate(weburl);
        }

        private void buttonBandaC50GHz_Checked(object sender, RoutedEventArgs e)
        {
            // Skips the reload when the spacing is unchanged, so at startup, with the field
            // already F50GHz, checking the 50 GHz option does nothing. The field is set before the
            // call because the callback's selection event files the channel under it.
            if (currentGHzBandaC != CanalService.GHz.F50GHz)
            {
                currentGHzBandaC = CanalService.GHz.F50GHz;
                CanalService.GetCanaisAsync(CanalService.Banda.BANDA_C, CanalService.GHz.F50GHz, AtualizaCanaisBandaC);
            }
        }

        private void buttonBandaC100GHz_Checked(object sender, RoutedEventArgs e)
        {
            if (currentGHzBandaC != CanalService.GHz.F100GHz)
            {
                currentGHzBandaC = CanalService.GHz.F100GHz;
                CanalService.GetCanaisAsync(CanalService.Banda.BANDA_C, CanalService.GHz.F100GHz, AtualizaCanaisBandaC);
            }
        }

        private void buttonBandaL50GHz_Checked(object sender, RoutedEventArgs e)
        {
            if (currentGHzBandaL != CanalService.GHz.F50GHz)
            {
                currentGHzBandaL = CanalService.GHz.F50GHz;
                CanalService.GetCanaisAsync(CanalService.Banda.BANDA_L, CanalService.GHz.F50GHz, AtualizaCanaisBandaL);
            }
        }

        /// <summary>
        /// Same pattern for band L at 100 GHz: update currentGHzBandaL first, then reload and
        /// restore that slot's channel.
        /// </summary>
        private void buttonBandaL100GHz_Checked(object sender, RoutedEventArgs e)
        {
            if (currentGHzBandaL != CanalService.GHz.F100GHz)
            {
                currentGHzBandaL = CanalService.GHz.F100GHz;
                CanalService.GetCanaisAsync(CanalService.Banda.BANDA_L, CanalService.GHz.F100GHz, AtualizaCanaisBandaL);
            }
        }


    }
}
