/*
 * Each test starts Nim.exe through Processo, drives it with keys, clicks or a window close, and
 * checks what it says and the nim.ini it leaves. Every way out must end the process with exit code
 * 0.
 */
using System.IO;
using Xunit;

namespace Nim.Tests
{
    public class UscitaTest
    {
        [Fact]
        public void ControlVDiceLaVersione()
        {
            using (Processo nim = Processo.Avvia("SKIPINTRO=True"))
            {
                // The trailing newline makes the match cover the whole version line.
                Assert.True(nim.Premi("ctrl+v", "Voce: Nim di Marco Bianchi e Paolo Verdi. versione 1punto0\n"));
                nim.Premi("ctrl+q", "Voce: Esci dal gioco");
                Assert.True(nim.Finito());
            }
        }

        [Fact]
        public void ControlQEsciEChiudereLaFinestraSalvanoLeImpostazioniCheSiRileggono()
        {
            // A level-2 random rate of 0 is given so that saving can be seen to keep a value from
            // the file.
            using (Processo nim = Processo.Avvia("SKIPINTRO=True\nRANDOM_RATE_LEVEL2=0"))
            {
                Assert.True(nim.Premi("ctrl+2", "Voce: Scegli pila"));
                Assert.True(nim.Premi("ctrl+k", "Voce: Intro attivata"));
                Assert.True(nim.Premi("ctrl+q", "Voce: Esci dal gioco"));
                Assert.True(nim.Finito());
            }
            // Level 2, intro on (SKIPINTRO=False) and rate 0 were saved.
            Assert.Equal("SILENT=False\nSKIPINTRO=False\nLEVEL=2\nRANDOM_RATE_LEVEL1=20\nRANDOM_RATE_LEVEL2=0\nRANDOM_RATE_LEVEL3=2\n", File.ReadAllText(Processo.Ini));

            // With the saved file, the intro plays and level 2 is announced.
            using (Processo nim = Processo.Avvia(File.ReadAllText(Processo.Ini)))
            {
                Assert.Contains("Voce: Gioco del nim", nim.Detto);
                Assert.Contains("Voce: Livello 2\n", nim.Detto);
                // Both clicks are in window coordinates; together they must end the game.
                nim.Clicca(40, 14);
                nim.Clicca(60, 61);
                Assert.True(nim.Finito());
                Assert.Contains("Voce: Esci dal gioco", nim.Detto);
            }

            // Null deletes nim.ini, so the window close saves the values Nim starts with when it
            // has none.
            using (Processo nim = Processo.Avvia(null))
            {
                nim.ChiudiFinestra();
                Assert.True(nim.Finito());
                Assert.Contains("Voce: Esci dal gioco", nim.Detto);
            }
            Assert.Equal("SILENT=False\nSKIPINTRO=False\nLEVEL=1\nRANDOM_RATE_LEVEL1=20\nRANDOM_RATE_LEVEL2=10\nRANDOM_RATE_LEVEL3=2\n", File.ReadAllText(Processo.Ini));
        }
    }
}
