using System;

namespace DWDMChannels.Src.Classes
{
    /// <summary>
    /// One DWDM channel of a grid: its label, frequency in THz and wavelength in nm, written as
    /// text with a comma as the decimal mark.
    /// </summary>
    class Canal
    {
        public String Valor { get; set; }
        public String Frequencia { get; set; }
        public String Lambda { get; set; }
    }
}
