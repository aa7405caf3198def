/*
 * One table row: a channel count paired with preformatted text.
 */
using System;

namespace DWDMChannels.Src.Classes
{
    class Log2N
    {
        public int NumeroCanais { get; set; }
        public String Valor { get; set; }
    }
}
