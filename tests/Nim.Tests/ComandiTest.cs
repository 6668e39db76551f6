/*
 * Checks the Control commands that open help and version and that toggle silent mode and the
 * introduction. It also checks how silent mode turns spoken text into modal dialogs. Gioco.Dice
 * captures only the lines spoken while its action runs, so each assertion sees the output of one
 * key press.
 */
using System.Windows.Forms;
using Xunit;

namespace Nim.Tests
{
    public class ComandiTest
    {
        [Fact]
        public void LAiutoSiAscoltaSiInterrompeEInSilenziosoODalMenuEUnaFinestra()
        {
            Gioco g = Gioco.Avvia();
            try
            {
                Assert.Contains("Voce: Premi Control per interrompere help\n", g.Dice(() => g.Premi(Keys.Control | Keys.H)));
                Assert.Contains("Voce: Control VI per la versione\n", g.Detto);
                // Control premuto appena parte l'aiuto
                g.BeginInvoke((MethodInvoker)(() => g.Premi(Keys.ControlKey | Keys.Control)));
                // The Control press queued above runs as soon as help starts and stops it before
                // any line, so this Control+H yields an empty string.
                Assert.Equal("", g.Dice(() => g.Premi(Keys.Control | Keys.H)));
                string finestra = Gioco.Rispondi(DialogResult.OK, () => g.ScegliMenu("Informazioni", "Aiuto"));
                Assert.StartsWith("Aiuto", finestra);
                Assert.Contains("facendo clic su una delle sue biglie", finestra);
                g.Premi(Keys.Control | Keys.S);
                // In silent mode Control+H opens the same help dialog as the Informazioni menu, so
                // both captured texts match.
                Assert.Equal(finestra, Gioco.Rispondi(DialogResult.OK, () => g.Premi(Keys.Control | Keys.H)));
            }
            finally { g.Chiudi(); }
        }

        [Fact]
        public void LaVersioneInSilenziosoEDalMenuEUnaFinestra()
        {
            Gioco g = Gioco.Avvia();
            try
            {
                string finestra = Gioco.Rispondi(DialogResult.OK, () => g.ScegliMenu("Informazioni", "Versione"));
                // Rispondi lists the title, then the controls in the reverse of their Add order:
                // OK, the version label, the authors label and the name label.
                Assert.Equal("Versione\nOK\nversione 1.0\ndi Marco Bianchi e Paolo Verdi\nNim", finestra);
                g.Premi(Keys.Control | Keys.S);
                Assert.Equal(finestra, Gioco.Rispondi(DialogResult.OK, () => g.Premi(Keys.Control | Keys.V)));
            }
            finally { g.Chiudi(); }
        }

        [Fact]
        public void ControlSEControlKAttivanoEDisattivano()
        {
            Gioco g = Gioco.Avvia();
            try
            {
                CheckBox silent = g.Trova<CheckBox>("silentCB"), skipIntro = g.Trova<CheckBox>("skipIntroCB");
                Assert.Contains("Voce: Modalità silenziosa attivata", g.Dice(() => g.Premi(Keys.Control | Keys.S)));
                Assert.True(silent.Checked);
                // With silent mode on, Control+L reads nothing aloud.
                Assert.Equal("", g.Dice(() => g.Premi(Keys.Control | Keys.L)));
                Assert.Contains("Voce: Modalità silenziosa disattivata", g.Dice(() => g.Premi(Keys.Control | Keys.S)));
                Assert.False(silent.Checked);
                // Intro attivata clears skipIntroCB, because the checkbox holds the opposite flag.
                Assert.Contains("Voce: Intro attivata", g.Dice(() => g.Premi(Keys.Control | Keys.K)));
                Assert.False(skipIntro.Checked);
                Assert.Contains("Voce: Intro disattivata", g.Dice(() => g.Premi(Keys.Control | Keys.K)));
                Assert.True(skipIntro.Checked);
            }
            finally { g.Chiudi(); }
        }
    }
}
