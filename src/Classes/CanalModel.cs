/*
 * Builds and serves fixed channel tables, where each Canal carries a label, a frequency and a
 * wavelength, all as strings. There is one table for each of two bands (C and L) and each of two
 * grid spacings (50 and 100 GHz). loadCanais is the public entry point in this class. It picks one
 * of four static lists by the band and spacing pair, fills that list from its private builder on
 * first request, and returns the cached list itself. The four static fields are shared by every
 * caller for the life of the process, so a list handed out by one call is the same object later
 * calls receive. Each builder creates a fresh list in ascending-frequency order and touches no
 * shared state; only loadCanais writes the fields.
 */
using System.Collections.Generic;




namespace DWDMChannels.Src.Classes
{
    /// <summary>
    /// Has no instance members. All state lives in the four static lists below, one per band and
    /// spacing pair; each starts empty and is filled lazily by loadCanais.
    /// </summary>
    class CanalModel
    {

        /// <summary>
        /// Cache for the C band at 50 GHz spacing. It starts as an empty list rather than null, so
        /// the Count check in loadCanais can read it before the first fill. Once filled it holds 80
        /// entries.
        /// </summary>
        private static List<Canal> canaisBandaCAnd50GHz = new List<Canal>();

        /// <summary>
        /// Cache for the C band at 100 GHz spacing, 40 entries once filled. Its entries repeat the
        /// values of the C-labelled entries in the 50 GHz C table.
        /// </summary>
        private static List<Canal> canaisBandaCAnd100GHz = new List<Canal>();

        /// <summary>
        /// Cache for the L band at 50 GHz spacing, 80 entries once filled: L61 to L00 interleaved
        /// with Q61 to Q00.
        /// </summary>
        private static List<Canal> canaisBandaLAnd50GHz = new List<Canal>();

        /// <summary>
        /// Cache for the L band at 100 GHz spacing, 40 entries once filled, matching the L-labelled
        /// entries of the 50 GHz L table.
        /// </summary>
        private static List<Canal> canaisBandaLAnd100GHz = new List<Canal>();

        /// <summary>
        /// Returns the channel table for a band and spacing pair by testing both enum values in an
        /// if chain. A pair that none of the four branches matches falls through and gets a new,
        /// uncached empty list. For a matched pair, an empty cache field is first replaced by the
        /// builder's output, then that field's list is returned by reference. A caller that adds,
        /// removes or reorders entries therefore changes what every later call sees, and a caller
        /// that clears it causes a rebuild on the next call.
        /// </summary>
        public static List<Canal> loadCanais(CanalService.Banda banda, CanalService.GHz ghz)
        {
            // Default result for an unmatched pair; each matched branch overwrites it with a
            // cached list.
            List<Canal> canais = new List<Canal>();

            // Example: BANDA_C with F50GHz on a first call finds Count 0, builds the 80-entry
            // table, stores it and returns it. A second call skips the builder and returns the
            // same list object.
            if (banda == CanalService.Banda.BANDA_C && ghz == CanalService.GHz.F50GHz)
            {
             // Empty means not yet built. Every builder adds entries, so this is true only before
             // the first build or after a caller has emptied the shared list.
             if (CanalModel.canaisBandaCAnd50GHz.Count == 0)
             {
              // Replaces the initial empty list with the builder's new list rather than adding to
              // it, so the field always points at one complete table.
              CanalModel.canaisBandaCAnd50GHz = loadCanaisBandaCAnd50GHz();
             }
                    // Hands out the cached instance, not a copy.
                    canais = CanalModel.canaisBandaCAnd50GHz;
            }
            else if (banda == CanalService.Banda.BANDA_C && ghz == CanalService.GHz.F100GHz)
            {
             // Same build-once pattern for the C band at 100 GHz. This cache is independent of the
             // 50 GHz one, so building one never fills the other, even though they share values.
             if (CanalModel.canaisBandaCAnd100GHz.Count == 0)
             {
              CanalModel.canaisBandaCAnd100GHz = loadCanaisBandaCAnd100GHz();
             }
                    // The 100 GHz C list is returned by reference, like the 50 GHz one.
                    canais = CanalModel.canaisBandaCAnd100GHz ;
            }
            else if (banda == CanalService.Banda.BANDA_L && ghz == CanalService.GHz.F50GHz)
            {
             // L band at 50 GHz: built from its own table on first use, as for the C band.
             if (CanalModel.canaisBandaLAnd50GHz.Count == 0)
             {
              CanalModel.canaisBandaLAnd50GHz = loadCanaisBandaLAnd50GHz();
             }
                    // Shared L band 50 GHz list; changes by a caller persist in the cache.
                    canais = CanalModel.canaisBandaLAnd50GHz ;
            }
            else if (banda == CanalService.Banda.BANDA_L && ghz == CanalService.GHz.F100GHz)
            {
             // Last branch: any pairing of the enum values not caught above ends here without a
             // match and keeps the empty default.
             if (CanalModel.canaisBandaLAnd100GHz.Count == 0)
             {
              CanalModel.canaisBandaLAnd100GHz = loadCanaisBandaLAnd100GHz();
             }
                // Shared L band 100 GHz list, returned by reference.
                canais = CanalModel.canaisBandaLAnd100GHz ;
            }



            // Either a cached shared list in builder order or, for an unmatched pair, an empty
            // list owned by the caller. No sorting or filtering happens here.
            return canais;
        }

        #region private methods

        /// <summary>
        /// Builds the C band 50 GHz table: 80 entries from 192,1 to 196,05 in steps of 0,05,
        /// ascending in frequency and so descending in wavelength. Labels alternate: Cn sits on a
        /// 0,1 step and Hn sits 0,05 above it, with n running from 21 to 60. All numbers are
        /// strings with a comma decimal separator, so turning them into numbers needs a culture
        /// that reads the comma as the decimal mark.
        /// </summary>
        private static List<Canal> loadCanaisBandaCAnd50GHz()
        {
            // This local list shadows the static field of the same name. The method returns it and
            // loadCanais assigns it, so the field is not touched here.
            List<Canal> canaisBandaCAnd50GHz = new List<Canal>();

            // Label number and frequency are tied: Cn is at 190 + n/10, so C21 is at 190 + 2,1 =
            // 192,1. Each Lambda equals 299792,458 divided by the Frequencia, consistent with
            // terahertz and nanometres: 299792,458 / 192,1 ≈ 1560,606.
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C21", Frequencia = "192,1", Lambda = "1560,606236" });
            // H21 is the half step: 192,1 + 0,05 = 192,15, and 299792,458 / 192,15 ≈ 1560,200,
            // which lies between the wavelengths of C21 and C22.
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H21", Frequencia = "192,15", Lambda = "1560,200146" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C22", Frequencia = "192,2", Lambda = "1559,794266" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H22", Frequencia = "192,25", Lambda = "1559,388598" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C23", Frequencia = "192,3", Lambda = "1558,983141" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H23", Frequencia = "192,35", Lambda = "1558,577894" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C24", Frequencia = "192,4", Lambda = "1558,172859" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H24", Frequencia = "192,45", Lambda = "1557,768033" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C25", Frequencia = "192,5", Lambda = "1557,363418" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H25", Frequencia = "192,55", Lambda = "1556,959013" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C26", Frequencia = "192,6", Lambda = "1556,554818" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H26", Frequencia = "192,65", Lambda = "1556,150833" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C27", Frequencia = "192,7", Lambda = "1555,747058" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H27", Frequencia = "192,75", Lambda = "1555,343492" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C28", Frequencia = "192,8", Lambda = "1554,940135" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H28", Frequencia = "192,85", Lambda = "1554,536987" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C29", Frequencia = "192,9", Lambda = "1554,134049" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H29", Frequencia = "192,95", Lambda = "1553,731319" });
            // Whole-number frequencies are written without decimals ('193', not '193,00'), unlike
            // the L band tables. Comparing frequency strings across tables cannot assume one
            // format.
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C30", Frequencia = "193", Lambda = "1553,328798" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H30", Frequencia = "193,05", Lambda = "1552,926485" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C31", Frequencia = "193,1", Lambda = "1552,524381" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H31", Frequencia = "193,15", Lambda = "1552,122485" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C32", Frequencia = "193,2", Lambda = "1551,720797" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H32", Frequencia = "193,25", Lambda = "1551,319317" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C33", Frequencia = "193,3", Lambda = "1550,918044" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H33", Frequencia = "193,35", Lambda = "1550,51698" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C34", Frequencia = "193,4", Lambda = "1550,116122" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H34", Frequencia = "193,45", Lambda = "1549,715472" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C35", Frequencia = "193,5", Lambda = "1549,315028" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H35", Frequencia = "193,55", Lambda = "1548,914792" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C36", Frequencia = "193,6", Lambda = "1548,514762" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H36", Frequencia = "193,65", Lambda = "1548,114939" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C37", Frequencia = "193,7", Lambda = "1547,715323" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H37", Frequencia = "193,75", Lambda = "1547,315912" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C38", Frequencia = "193,8", Lambda = "1546,916708" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H38", Frequencia = "193,85", Lambda = "1546,51771" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C39", Frequencia = "193,9", Lambda = "1546,118917" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H39", Frequencia = "193,95", Lambda = "1545,72033" });
            // C40 worked: 190 + 40/10 = 194. In this table it is at index 38, because Cn sits at
            // index 2·(n − 21).
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C40", Frequencia = "194", Lambda = "1545,321948" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H40", Frequencia = "194,05", Lambda = "1544,923772" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C41", Frequencia = "194,1", Lambda = "1544,525801" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H41", Frequencia = "194,15", Lambda = "1544,128035" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C42", Frequencia = "194,2", Lambda = "1543,730474" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H42", Frequencia = "194,25", Lambda = "1543,333117" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C43", Frequencia = "194,3", Lambda = "1542,935965" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H43", Frequencia = "194,35", Lambda = "1542,539017" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C44", Frequencia = "194,4", Lambda = "1542,142274" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H44", Frequencia = "194,45", Lambda = "1541,745734" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C45", Frequencia = "194,5", Lambda = "1541,349398" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H45", Frequencia = "194,55", Lambda = "1540,953267" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C46", Frequencia = "194,6", Lambda = "1540,557338" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H46", Frequencia = "194,65", Lambda = "1540,161613" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C47", Frequencia = "194,7", Lambda = "1539,766091" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H47", Frequencia = "194,75", Lambda = "1539,370773" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C48", Frequencia = "194,8", Lambda = "1538,975657" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H48", Frequencia = "194,85", Lambda = "1538,580744" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C49", Frequencia = "194,9", Lambda = "1538,186034" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H49", Frequencia = "194,95", Lambda = "1537,791526" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C50", Frequencia = "195", Lambda = "1537,397221" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H50", Frequencia = "195,05", Lambda = "1537,003117" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C51", Frequencia = "195,1", Lambda = "1536,609216" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H51", Frequencia = "195,15", Lambda = "1536,215516" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C52", Frequencia = "195,2", Lambda = "1535,822018" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H52", Frequencia = "195,25", Lambda = "1535,428722" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C53", Frequencia = "195,3", Lambda = "1535,035627" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H53", Frequencia = "195,35", Lambda = "1534,642734" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C54", Frequencia = "195,4", Lambda = "1534,250041" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H54", Frequencia = "195,45", Lambda = "1533,857549" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C55", Frequencia = "195,5", Lambda = "1533,465258" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H55", Frequencia = "195,55", Lambda = "1533,073168" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C56", Frequencia = "195,6", Lambda = "1532,681278" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H56", Frequencia = "195,65", Lambda = "1532,289589" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C57", Frequencia = "195,7", Lambda = "1531,898099" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H57", Frequencia = "195,75", Lambda = "1531,50681" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C58", Frequencia = "195,8", Lambda = "1531,11572" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H58", Frequencia = "195,85", Lambda = "1530,72483" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C59", Frequencia = "195,9", Lambda = "1530,33414" });
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H59", Frequencia = "195,95", Lambda = "1529,943649" });
            // C60 is the last C label, at 190 + 6,0 = 196.
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "C60", Frequencia = "196", Lambda = "1529,553357" });
            // H60 at 196,05 is the highest frequency and shortest wavelength in the table and
            // closes the list.
            canaisBandaCAnd50GHz.Add(new Canal() { Valor = "H60", Frequencia = "196,05", Lambda = "1529,163264" });

            // A new list on every call; loadCanais calls this only while its cache is empty.
            return canaisBandaCAnd50GHz;
        }

        /// <summary>
        /// Builds the C band 100 GHz table from the 40 Cn entries of the 50 GHz table without the H
        /// half steps, covering 192,1 to 196 in steps of 0,1. The strings are written out
        /// separately here, so a change to a C entry in the 50 GHz table must be repeated here to
        /// keep the two tables in agreement.
        /// </summary>
        private static List<Canal> loadCanaisBandaCAnd100GHz()
        {
            List<Canal> canaisBandaCAnd100GHz = new List<Canal>();

            // Same first entry as the 50 GHz table: C21, 192,1, 1560,606236.
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C21", Frequencia = "192,1", Lambda = "1560,606236" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C22", Frequencia = "192,2", Lambda = "1559,794266" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C23", Frequencia = "192,3", Lambda = "1558,983141" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C24", Frequencia = "192,4", Lambda = "1558,172859" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C25", Frequencia = "192,5", Lambda = "1557,363418" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C26", Frequencia = "192,6", Lambda = "1556,554818" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C27", Frequencia = "192,7", Lambda = "1555,747058" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C28", Frequencia = "192,8", Lambda = "1554,940135" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C29", Frequencia = "192,9", Lambda = "1554,134049" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C30", Frequencia = "193", Lambda = "1553,328798" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C31", Frequencia = "193,1", Lambda = "1552,524381" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C32", Frequencia = "193,2", Lambda = "1551,720797" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C33", Frequencia = "193,3", Lambda = "1550,918044" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C34", Frequencia = "193,4", Lambda = "1550,116122" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C35", Frequencia = "193,5", Lambda = "1549,315028" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C36", Frequencia = "193,6", Lambda = "1548,514762" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C37", Frequencia = "193,7", Lambda = "1547,715323" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C38", Frequencia = "193,8", Lambda = "1546,916708" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C39", Frequencia = "193,9", Lambda = "1546,118917" });
            // C40 here and C40 in the 50 GHz table carry identical values but sit at different
            // positions: index 19 here and index 38 there. A position in one table does not point
            // to the same channel in the other.
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C40", Frequencia = "194", Lambda = "1545,321948" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C41", Frequencia = "194,1", Lambda = "1544,525801" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C42", Frequencia = "194,2", Lambda = "1543,730474" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C43", Frequencia = "194,3", Lambda = "1542,935965" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C44", Frequencia = "194,4", Lambda = "1542,142274" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C45", Frequencia = "194,5", Lambda = "1541,349398" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C46", Frequencia = "194,6", Lambda = "1540,557338" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C47", Frequencia = "194,7", Lambda = "1539,766091" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C48", Frequencia = "194,8", Lambda = "1538,975657" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C49", Frequencia = "194,9", Lambda = "1538,186034" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C50", Frequencia = "195", Lambda = "1537,397221" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C51", Frequencia = "195,1", Lambda = "1536,609216" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C52", Frequencia = "195,2", Lambda = "1535,822018" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C53", Frequencia = "195,3", Lambda = "1535,035627" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C54", Frequencia = "195,4", Lambda = "1534,250041" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C55", Frequencia = "195,5", Lambda = "1533,465258" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C56", Frequencia = "195,6", Lambda = "1532,681278" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C57", Frequencia = "195,7", Lambda = "1531,898099" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C58", Frequencia = "195,8", Lambda = "1531,11572" });
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C59", Frequencia = "195,9", Lambda = "1530,33414" });
            // Last of the 40 entries: C60 at 196.
            canaisBandaCAnd100GHz.Add(new Canal() { Valor = "C60", Frequencia = "196", Lambda = "1529,553357" });

            // Returned to loadCanais, which stores it in the C band 100 GHz field.
            return canaisBandaCAnd100GHz;
        }

        /// <summary>
        /// Builds the L band 50 GHz table: 80 entries from 186,10 to 190,05 in steps of 0,05, in
        /// ascending frequency. Ln sits on a 0,1 step and Qn sits 0,05 above it. Here every
        /// frequency carries two decimals and every wavelength is rounded to two decimals, whereas
        /// the C band tables give wavelengths to up to six decimals.
        /// </summary>
        private static List<Canal> loadCanaisBandaLAnd50GHz()
        {
            List<Canal> canaisBandaLAnd50GHz = new List<Canal>();

            // Ln is at 180 + n/10 for n from 61 to 99, so L61 is at 180 + 6,1 = 186,1. The
            // wavelength again matches 299792,458 / 186,1 ≈ 1610,92.
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L61", Frequencia = "186,10", Lambda = "1610,92" });
            // Q61 is the half step: 186,10 + 0,05 = 186,15.
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q61", Frequencia = "186,15", Lambda = "1610,49" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L62", Frequencia = "186,20", Lambda = "1610,06" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q62", Frequencia = "186,25", Lambda = "1609,62" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L63", Frequencia = "186,30", Lambda = "1609,19" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q63", Frequencia = "186,35", Lambda = "1608,76" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L64", Frequencia = "186,40", Lambda = "1608,33" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q64", Frequencia = "186,45", Lambda = "1607,90" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L65", Frequencia = "186,50", Lambda = "1607,47" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q65", Frequencia = "186,55", Lambda = "1607,04" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L66", Frequencia = "186,60", Lambda = "1606,60" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q66", Frequencia = "186,65", Lambda = "1606,17" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L67", Frequencia = "186,70", Lambda = "1605,74" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q67", Frequencia = "186,75", Lambda = "1605,31" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L68", Frequencia = "186,80", Lambda = "1604,88" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q68", Frequencia = "186,85", Lambda = "1604,46" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L69", Frequencia = "186,90", Lambda = "1604,03" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q69", Frequencia = "186,95", Lambda = "1603,60" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L70", Frequencia = "187,00", Lambda = "1603,17" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q70", Frequencia = "187,05", Lambda = "1602,74" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L71", Frequencia = "187,10", Lambda = "1602,31" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q71", Frequencia = "187,15", Lambda = "1601,88" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L72", Frequencia = "187,20", Lambda = "1601,46" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q72", Frequencia = "187,25", Lambda = "1601,03" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L73", Frequencia = "187,30", Lambda = "1600,60" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q73", Frequencia = "187,35", Lambda = "1600,17" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L74", Frequencia = "187,40", Lambda = "1599,75" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q74", Frequencia = "187,45", Lambda = "1599,32" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L75", Frequencia = "187,50", Lambda = "1598,89" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q75", Frequencia = "187,55", Lambda = "1598,47" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L76", Frequencia = "187,60", Lambda = "1598,04" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q76", Frequencia = "187,65", Lambda = "1597,62" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L77", Frequencia = "187,70", Lambda = "1597,19" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q77", Frequencia = "187,75", Lambda = "1596,76" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L78", Frequencia = "187,80", Lambda = "1596,34" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q78", Frequencia = "187,85", Lambda = "1595,91" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L79", Frequencia = "187,90", Lambda = "1595,49" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q79", Frequencia = "187,95", Lambda = "1595,06" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L80", Frequencia = "188,00", Lambda = "1594,64" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q80", Frequencia = "188,05", Lambda = "1594,22" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L81", Frequencia = "188,10", Lambda = "1593,79" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q81", Frequencia = "188,15", Lambda = "1593,37" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L82", Frequencia = "188,20", Lambda = "1592,95" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q82", Frequencia = "188,25", Lambda = "1592,52" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L83", Frequencia = "188,30", Lambda = "1592,10" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q83", Frequencia = "188,35", Lambda = "1591,68" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L84", Frequencia = "188,40", Lambda = "1591,26" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q84", Frequencia = "188,45", Lambda = "1590,83" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L85", Frequencia = "188,50", Lambda = "1590,41" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q85", Frequencia = "188,55", Lambda = "1589,99" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L86", Frequencia = "188,60", Lambda = "1589,57" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q86", Frequencia = "188,65", Lambda = "1589,15" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L87", Frequencia = "188,70", Lambda = "1588,73" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q87", Frequencia = "188,75", Lambda = "1588,30" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L88", Frequencia = "188,80", Lambda = "1587,88" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q88", Frequencia = "188,85", Lambda = "1587,46" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L89", Frequencia = "188,90", Lambda = "1587,04" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q89", Frequencia = "188,95", Lambda = "1586,62" });
            // L90 worked: 180 + 9,0 = 189,00.
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L90", Frequencia = "189,00", Lambda = "1586,20" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q90", Frequencia = "189,05", Lambda = "1585,78" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L91", Frequencia = "189,10", Lambda = "1585,36" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q91", Frequencia = "189,15", Lambda = "1584,95" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L92", Frequencia = "189,20", Lambda = "1584,53" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q92", Frequencia = "189,25", Lambda = "1584,11" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L93", Frequencia = "189,30", Lambda = "1583,69" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q93", Frequencia = "189,35", Lambda = "1583,27" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L94", Frequencia = "189,40", Lambda = "1582,85" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q94", Frequencia = "189,45", Lambda = "1582,44" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L95", Frequencia = "189,50", Lambda = "1582,02" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q95", Frequencia = "189,55", Lambda = "1581,60" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L96", Frequencia = "189,60", Lambda = "1581,18" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q96", Frequencia = "189,65", Lambda = "1580,77" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L97", Frequencia = "189,70", Lambda = "1580,35" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q97", Frequencia = "189,75", Lambda = "1579,93" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L98", Frequencia = "189,80", Lambda = "1579,52" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q98", Frequencia = "189,85", Lambda = "1579,10" });
            // L99 at 189,90 is the last label that fits the 180 + n/10 pattern.
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L99", Frequencia = "189,90", Lambda = "1578,69" });
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q99", Frequencia = "189,95", Lambda = "1578,27" });
            // After 99 the label wraps to 00 while the frequency keeps rising to 190,00. Sorting
            // by label text would therefore put L00 and Q00 first even though they are last in
            // frequency; the list order, not the label text, follows frequency.
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "L00", Frequencia = "190,00", Lambda = "1577,86" });
            // Q00 at 190,05 is the highest frequency and shortest wavelength in this table.
            canaisBandaLAnd50GHz.Add(new Canal() { Valor = "Q00", Frequencia = "190,05", Lambda = "1577,44" });

            // Fresh list per call, as for the other builders.
            return canaisBandaLAnd50GHz;
        }

        /// <summary>
        /// Builds the L band 100 GHz table from the 40 Ln entries of the 50 GHz L table without the
        /// Q half steps, covering 186,10 to 190,00 in steps of 0,10. The values are written out
        /// separately, so edits to one table need matching edits to the other.
        /// </summary>
        private static List<Canal> loadCanaisBandaLAnd100GHz()
        {
            List<Canal> canaisBandaLAnd100GHz = new List<Canal>();

            // Identical to the first entry of the L band 50 GHz table.
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L61", Frequencia = "186,10", Lambda = "1610,92" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L62", Frequencia = "186,20", Lambda = "1610,06" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L63", Frequencia = "186,30", Lambda = "1609,19" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L64", Frequencia = "186,40", Lambda = "1608,33" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L65", Frequencia = "186,50", Lambda = "1607,47" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L66", Frequencia = "186,60", Lambda = "1606,60" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L67", Frequencia = "186,70", Lambda = "1605,74" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L68", Frequencia = "186,80", Lambda = "1604,88" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L69", Frequencia = "186,90", Lambda = "1604,03" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L70", Frequencia = "187,00", Lambda = "1603,17" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L71", Frequencia = "187,10", Lambda = "1602,31" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L72", Frequencia = "187,20", Lambda = "1601,46" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L73", Frequencia = "187,30", Lambda = "1600,60" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L74", Frequencia = "187,40", Lambda = "1599,75" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L75", Frequencia = "187,50", Lambda = "1598,89" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L76", Frequencia = "187,60", Lambda = "1598,04" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L77", Frequencia = "187,70", Lambda = "1597,19" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L78", Frequencia = "187,80", Lambda = "1596,34" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L79", Frequencia = "187,90", Lambda = "1595,49" });
            // L80 worked: 180 + 8,0 = 188,00. It sits at index 19, the same index C40 has in the C
            // band 100 GHz table, because both tables step by 0,1 from their first entry.
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L80", Frequencia = "188,00", Lambda = "1594,64" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L81", Frequencia = "188,10", Lambda = "1593,79" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L82", Frequencia = "188,20", Lambda = "1592,95" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L83", Frequencia = "188,30", Lambda = "1592,10" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L84", Frequencia = "188,40", Lambda = "1591,26" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L85", Frequencia = "188,50", Lambda = "1590,41" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L86", Frequencia = "188,60", Lambda = "1589,57" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L87", Frequencia = "188,70", Lambda = "1588,73" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L88", Frequencia = "188,80", Lambda = "1587,88" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L89", Frequencia = "188,90", Lambda = "1587,04" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L90", Frequencia = "189,00", Lambda = "1586,20" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L91", Frequencia = "189,10", Lambda = "1585,36" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L92", Frequencia = "189,20", Lambda = "1584,53" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L93", Frequencia = "189,30", Lambda = "1583,69" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L94", Frequencia = "189,40", Lambda = "1582,85" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L95", Frequencia = "189,50", Lambda = "1582,02" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L96", Frequencia = "189,60", Lambda = "1581,18" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L97", Frequencia = "189,70", Lambda = "1580,35" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L98", Frequencia = "189,80", Lambda = "1579,52" });
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L99", Frequencia = "189,90", Lambda = "1578,69" });
            // L00 closes the list at 190,00, the highest frequency, following L99 despite its
            // smaller label number.
            canaisBandaLAnd100GHz.Add(new Canal() { Valor = "L00", Frequencia = "190,00", Lambda = "1577,86" });

            // Returned to loadCanais to be cached in the L band 100 GHz field.
            return canaisBandaLAnd100GHz;
        }

        #endregion

    }
}
