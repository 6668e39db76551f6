/*
 * Checks what the game does at start-up: the PC's opening move on level 1, how nim.ini values are
 * read, with defaults for values that do not parse, forced silent mode when no Italian voice
 * exists, and the introduction, which is spoken, cut short by Control or shown as a dialog. Each
 * test starts a fresh game with Gioco.Avvia and closes it in finally, so nim.ini is removed before
 * the next test.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Nim.Tests
{
    public class AvvioTest
    {
        [Fact]
        public void IlPcApreLaPrimaPartitaSulLivello1ConUnaMossaLegale()
        {
            Gioco g = Gioco.Avvia();
            try
            {
                int[] pile = g.Pile, inizio = { 3, 4, 5, 0, 0, 0, 0 };
                // The opening move must touch exactly one pile and leave it with fewer marbles,
                // possibly none. With random moves off, 3,4,5 has Xor 2, so it becomes 1,4,5.
                int[] cambiate = Enumerable.Range(0, 7).Where(i => pile[i] != inizio[i]).ToArray();
                Assert.Single(cambiate);
                Assert.InRange(pile[cambiate[0]], 0, inizio[cambiate[0]] - 1);
                Assert.True(g.Trova<Label>("rowLbl3").Visible);
                Assert.All(new[] { 4, 5, 6, 7 }, r => Assert.False(g.Trova<Label>("rowLbl" + r).Visible));
                Assert.Contains("Voce: Livello 1\nVoce: Tocca al PC", g.Detto);
                Assert.True(g.Trova<CheckBox>("silentCB").Enabled);
            }
            finally { g.Chiudi(); }
        }

        [Fact]
        public void LeImpostazioniDiNimIniSiLeggonoEQuelleIllegibiliTengonoIlDefault()
        {
            // SILENT=forse does not read as a boolean, so silent mode keeps its default, off.
            // LEVEL=2 shows five rows: the fifth is visible and the sixth hidden.
            Gioco g = Gioco.Avvia("SILENT=forse\nSKIPINTRO=True\nLEVEL=2");
            try
            {
                Assert.False(g.Trova<CheckBox>("silentCB").Checked);
                Assert.True(g.Trova<CheckBox>("skipIntroCB").Checked);
                Assert.Equal("2", g.Trova<Label>("levelLbl").Text);
                Assert.True(g.Trova<Label>("rowLbl5").Visible);
                Assert.False(g.Trova<Label>("rowLbl6").Visible);
            }
            finally { g.Chiudi(); }
            // LEVEL=due is not a number, so the level falls back to 1 and the PC's opening move
            // leaves 1,4,5.
            g = Gioco.Avvia("SILENT=True\nSKIPINTRO=True\nLEVEL=due");
            try
            {
                Assert.True(g.Trova<CheckBox>("silentCB").Checked);
                Assert.Equal("1", g.Trova<Label>("levelLbl").Text);
                Assert.Equal(new[] { 1, 4, 5, 0, 0, 0, 0 }, g.Pile);
            }
            finally { g.Chiudi(); }
        }

        [Fact]
        public void SenzaVoceItalianaIlSilenziosoEForzatoEBloccato()
        {
            // An empty culture name gives the invariant culture, which has no it-IT voice. Silent
            // mode is then checked and disabled, Control+S leaves it on, and nothing is spoken.
            Gioco g = Gioco.Avvia(cultura: "");
            try
            {
                CheckBox silent = g.Trova<CheckBox>("silentCB");
                Assert.True(silent.Checked);
                Assert.False(silent.Enabled);
                g.Premi(Keys.Control | Keys.S);
                Assert.True(silent.Checked);
                Assert.DoesNotContain("Voce: ", g.Detto);
            }
            finally { g.Chiudi(); }
        }

        [Fact]
        public void LIntroSiAscoltaSiInterrompeConControlEInSilenziosoEUnaFinestra()
        {
            Gioco g = Gioco.Avvia("SKIPINTRO=False");
            try
            {
                Assert.Contains("Voce: Gioco del nim\n", g.Detto);
                Assert.Contains("Voce: Control ACCA per help\nVoce: Nuovo gioco", g.Detto);
            }
            finally { g.Chiudi(); }
            // Control premuto appena parte l'intro (dopo la ricerca della voce)
            g = Gioco.Avvia("SKIPINTRO=False", allaRiga: (riga, f) =>
            {
                // The output line it-IT follows the voice search. A Control press queued there
                // with BeginInvoke stops the introduction before its first line, while the new
                // game is still announced.
                if (riga == "it-IT") f.BeginInvoke((MethodInvoker)(() => f.Premi(Keys.ControlKey | Keys.Control)));
            });
            try
            {
                Assert.DoesNotContain("Gioco del nim", g.Detto);
                Assert.Contains("Voce: Nuovo gioco", g.Detto);
            }
            finally { g.Chiudi(); }
            string finestra = Gioco.Rispondi(DialogResult.No, () => g = Gioco.Avvia("SILENT=True\nSKIPINTRO=False"));
            try
            {
                Assert.Contains("Vince chi per ultimo toglie le biglie rimaste", finestra);
                Assert.Contains("Mostrare di nuovo questa introduzione al prossimo avvio?", finestra);
                Assert.True(g.Trova<CheckBox>("skipIntroCB").Checked);
            }
            finally { g.Chiudi(); }
        }
    }
}
