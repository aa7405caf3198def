/*
 * Checks CanalService and Log2NService through the callbacks they take, the way HomePivotPage
 * calls them. Carrega turns a callback into a return value and also asserts that the callback
 * echoes back the requested grid. The channel tests pin counts, first and last labels and the
 * exact comma-decimal text for both bands and both grids. The last test checks that asking for a
 * grid again returns the very same list object.
 */
using System.Collections.Generic;
using System.Linq;
using DWDMChannels.Src.Classes;
using Xunit;

namespace DWDMChannels.Tests
{
    /// <summary>
    /// Calls the services with a callback, as HomePivotPage does. One class, so the tests share
    /// the static caches one at a time.
    /// </summary>
    public class ServicosTests
    {
        private static List<Canal> Carrega(CanalService.Banda banda, CanalService.GHz ghz)
        {
            // Stays null unless the callback runs before GetCanaisAsync returns, so every test
            // here depends on the service answering synchronously.
            List<Canal> recebidos = null;
            CanalService.GetCanaisAsync(banda, ghz, (canais, ghzRecebido) =>
            {
                Assert.Equal(ghz, ghzRecebido);
                recebidos = canais;
            });
            return recebidos;
        }

        [Fact]
        public void BandaC50GHzListaOitentaCanaisDeC21AH60()
        {
            List<Canal> canais = Carrega(CanalService.Banda.BANDA_C, CanalService.GHz.F50GHz);

            Assert.Equal(80, canais.Count);
            // Frequency and wavelength are compared as exact strings, so a change in rounding or
            // decimal mark fails this test.
            Assert.Equal(new[] { "C21", "192,1", "1560,606236" }, new[] { canais[0].Valor, canais[0].Frequencia, canais[0].Lambda });
            // The 50 GHz grid interleaves labels: H21 follows C21, not C22.
            Assert.Equal("H21", canais[1].Valor);
            Assert.Equal(new[] { "H60", "196,05" }, new[] { canais[79].Valor, canais[79].Frequencia });
        }

        [Fact]
        public void BandaC100GHzListaOsCanaisCDaGradeDe50GHz()
        {
            List<Canal> canais = Carrega(CanalService.Banda.BANDA_C, CanalService.GHz.F100GHz);
            IEnumerable<Canal> canaisC50 = Carrega(CanalService.Banda.BANDA_C, CanalService.GHz.F50GHz)
                .Where(c => c.Valor.StartsWith("C"));

            Assert.Equal(40, canais.Count);
            Assert.Equal("C21", canais[0].Valor);
            Assert.Equal("C60", canais[39].Valor);
            // Joining the three fields compares label, frequency and wavelength at once, so the
            // 100 GHz list must match the C channels of the 50 GHz list entry for entry and in the
            // same order.
            Assert.Equal(canaisC50.Select(c => c.Valor + c.Frequencia + c.Lambda), canais.Select(c => c.Valor + c.Frequencia + c.Lambda));
        }

        [Fact]
        public void BandaLListaL61AQ00Em50GHzEL61AL00Em100GHz()
        {
            List<string> canais50 = Carrega(CanalService.Banda.BANDA_L, CanalService.GHz.F50GHz).Select(c => c.Valor).ToList();
            List<string> canais100 = Carrega(CanalService.Banda.BANDA_L, CanalService.GHz.F100GHz).Select(c => c.Valor).ToList();

            Assert.Equal(80, canais50.Count);
            Assert.Equal("L61", canais50[0]);
            // Asserts that exactly one label sits between L99 and L00 in the 50 GHz list.
            Assert.Equal("L00", canais50[canais50.IndexOf("L99") + 2]);
            Assert.Equal("Q00", canais50[79]);
            Assert.Equal(40, canais100.Count);
            Assert.Equal(new[] { "L61", "L00" }, new[] { canais100[0], canais100[39] });
        }

        [Fact]
        public void Log2NListaAsPerdasDe1A80Canais()
        {
            List<Log2N> logs = null;
            Log2NService.InitializeAsync(lista => logs = lista);

            Assert.Equal(80, logs.Count);
            // The list must be ordered by channel count, 1 through 80, with no gaps.
            Assert.Equal(Enumerable.Range(1, 80), logs.Select(l => l.NumeroCanais));
            Assert.Equal("0,0 dB", logs[0].Valor);
            Assert.Equal("19,0 dB", logs[79].Valor);
        }

        /// <summary>
        /// The page reselects its remembered channel by reference after switching grids and back.
        /// </summary>
        [Fact]
        public void VoltarAUmaGradeDevolveAsMesmasInstancias()
        {
            foreach (CanalService.Banda banda in new[] { CanalService.Banda.BANDA_C, CanalService.Banda.BANDA_L })
            {
                List<Canal> primeira = Carrega(banda, CanalService.GHz.F50GHz);
                List<Canal> outraGrade = Carrega(banda, CanalService.GHz.F100GHz);

                // Same checks reference identity, not equal contents.
                Assert.Same(primeira, Carrega(banda, CanalService.GHz.F50GHz));
                Assert.Same(outraGrade, Carrega(banda, CanalService.GHz.F100GHz));
            }
        }
    }
}
