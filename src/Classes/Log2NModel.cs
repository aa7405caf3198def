/*
 * Keeps a fixed 80-row table that pairs each channel count from 1 to 80 with a decibel value
 * stored as display text. The table is built once, on the first request. The same list instance is
 * then handed to every caller, so any change a caller makes to it is seen by later callers.
 * Nothing here parses or computes the values; they exist only to be shown.
 */
using System.Collections.Generic;

namespace DWDMChannels.Src.Classes
{
    class Log2NModel
    {

        /// <summary>
        /// Shared cache for all callers; it starts empty so that the first getListOfLogsB2 call
        /// fills it.
        /// </summary>
        static List<Log2N> listOfLogsB2 = new List<Log2N>();

        /// <summary>
        /// Returns the cached table, building it on demand. An empty list, not null, marks the
        /// unbuilt state, so if a caller clears the returned list the next call rebuilds the table.
        /// </summary>
        public static List<Log2N> getListOfLogsB2()
        {
            if (listOfLogsB2.Count == 0)
            {
                // Assigns a new list instead of refilling the existing one, so a list a caller
                // cleared stays empty and only the field points to the rebuilt table.
                listOfLogsB2 = loadLogsB2();
            }
            return listOfLogsB2;
        }

        /// <summary>
        /// Builds the rows in ascending order of NumeroCanais with no gaps, so the row for count N
        /// sits at index N - 1: index 0 holds count 1 and index 79 holds count 80. Callers that
        /// read the list by position, such as taking element 0 as the first row, rely on this
        /// order.
        /// </summary>
        private static List<Log2N> loadLogsB2()
        {
            List<Log2N> listOfLog = new List<Log2N>();
            // Values use a comma decimal separator and a " dB" suffix and are shown as written,
            // never converted to numbers here.
            listOfLog.Add(new Log2N { NumeroCanais = 1, Valor = "0,0 dB" });
            // In this table each doubling of the count adds 3,0 dB: counts 2, 4, 8, 16, 32 and 64
            // map to 3,0, 6,0, 9,0, 12,0, 15,0 and 18,0 dB.
            listOfLog.Add(new Log2N { NumeroCanais = 2, Valor = "3,0 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 3, Valor = "4,8 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 4, Valor = "6,0 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 5, Valor = "7,0 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 6, Valor = "7,8 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 7, Valor = "8,4 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 8, Valor = "9,0 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 9, Valor = "9,5 dB" });
            // Multiplying the count by ten adds 10,0 dB in these rows: 1 to 10 goes from 0,0 to
            // 10,0 dB, 2 to 20 from 3,0 to 13,0 dB, and 8 to 80 from 9,0 to 19,0 dB.
            listOfLog.Add(new Log2N { NumeroCanais = 10, Valor = "10,0 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 11, Valor = "10,4 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 12, Valor = "10,8 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 13, Valor = "11,1 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 14, Valor = "11,4 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 15, Valor = "11,7 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 16, Valor = "12,0 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 17, Valor = "12,3 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 18, Valor = "12,5 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 19, Valor = "12,7 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 20, Valor = "13,0 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 21, Valor = "13,2 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 22, Valor = "13,4 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 23, Valor = "13,6 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 24, Valor = "13,8 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 25, Valor = "13,9 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 26, Valor = "14,1 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 27, Valor = "14,3 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 28, Valor = "14,4 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 29, Valor = "14,6 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 30, Valor = "14,7 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 31, Valor = "14,9 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 32, Valor = "15,0 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 33, Valor = "15,1 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 34, Valor = "15,3 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 35, Valor = "15,4 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 36, Valor = "15,5 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 37, Valor = "15,6 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 38, Valor = "15,7 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 39, Valor = "15,9 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 40, Valor = "16,0 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 41, Valor = "16,1 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 42, Valor = "16,2 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 43, Valor = "16,3 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 44, Valor = "16,4 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 45, Valor = "16,5 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 46, Valor = "16,6 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 47, Valor = "16,7 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 48, Valor = "16,8 dB" });
            // Values never decrease down the table, but at one decimal neighbours can be equal.
            // Counts 48 and 49 both give 16,8 dB, as do pairs such as 54 and 55 or 78 and 79, so a
            // value does not identify a single count.
            listOfLog.Add(new Log2N { NumeroCanais = 49, Valor = "16,8 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 50, Valor = "16,9 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 51, Valor = "17,0 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 52, Valor = "17,1 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 53, Valor = "17,2 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 54, Valor = "17,3 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 55, Valor = "17,3 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 56, Valor = "17,4 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 57, Valor = "17,5 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 58, Valor = "17,6 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 59, Valor = "17,6 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 60, Valor = "17,7 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 61, Valor = "17,8 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 62, Valor = "17,9 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 63, Valor = "17,9 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 64, Valor = "18,0 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 65, Valor = "18,1 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 66, Valor = "18,1 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 67, Valor = "18,2 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 68, Valor = "18,3 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 69, Valor = "18,3 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 70, Valor = "18,4 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 71, Valor = "18,4 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 72, Valor = "18,5 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 73, Valor = "18,6 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 74, Valor = "18,6 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 75, Valor = "18,7 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 76, Valor = "18,7 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 77, Valor = "18,8 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 78, Valor = "18,9 dB" });
            listOfLog.Add(new Log2N { NumeroCanais = 79, Valor = "18,9 dB" });
            // Last row; counts above 80 have no entry, so positions used to index the list must
            // stay below 80.
            listOfLog.Add(new Log2N { NumeroCanais = 80, Valor = "19,0 dB" });
            return listOfLog;
        }
    }
}
