/*
 * Plays level-1 games through key presses, clicks and hints, and checks both the spoken lines and
 * the marbles drawn. With random moves off, the PC answers by leaving the piles with Xor zero:
 * 3,4,5 (Xor 2) becomes 1,4,5. Games alternate who starts, and Control+N or the menu begins the
 * next game.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Nim.Tests
{
    public class PartitaTest
    {
        [Fact]
        public void UnaMossaDaTastieraSiApplicaSiAnnunciaESiDisegna()
        {
            Gioco g = Gioco.Avvia();
            try
            {
                Assert.Equal(new[] { 1, 4, 5, 0, 0, 0, 0 }, g.Pile);
                // NumPad2 selects pile 2 just as D2 does. Taking 3 leaves 1,1,5, seven marbles,
                // and the PC empties pile 3, because 5 Xor 5 is zero.
                string detto = g.Dice(() => g.Premi(Keys.NumPad2, Keys.D3));
                Assert.Contains("Voce: Inserisci numero biglie che vuoi sottrarre dalla pila 2\nVoce: Sottratte 3 biglie alla pila 2\nVoce: biglie totali presenti 7", detto);
                Assert.Contains("Voce: Tocca al PC", detto);
                Assert.Equal(new[] { 1, 1, 0, 0, 0, 0, 0 }, g.Pile);
            }
            finally { g.Chiudi(); }
        }

        [Fact]
        public void UnInputErratoSiRifiutaESiRichiede()
        {
            Gioco g = Gioco.Avvia();
            try
            {
                // Level 1 has only three piles, so pile 4 is rejected. Pile 1 holds one marble, so
                // asking for 2 is rejected and the pile stays selected.
                Assert.Contains("Voce: Errore scelta pila", g.Dice(() => g.Premi(Keys.D4)));
                Assert.Contains("dalla pila 1", g.Dice(() => g.Premi(Keys.D1)));
                Assert.Contains("Voce: Errore nella scelta numero biglie", g.Dice(() => g.Premi(Keys.D2)));
                Assert.Equal(new[] { 1, 4, 5, 0, 0, 0, 0 }, g.Pile);
                // Escape returns to choosing a pile and removes the selected pile's 3D border.
                Assert.Contains("Voce: Scegli pila", g.Dice(() => g.Premi(Keys.Escape)));
                Assert.Equal(BorderStyle.None, g.Trova<Panel>("rigaPanel1").BorderStyle);
                Assert.Contains("dalla pila 3", g.Dice(() => g.Premi(Keys.D3)));
                g.Premi(Keys.Escape);
                g.Gioca(1, 1);
                // Taking the last marble of pile 1 leaves 0,4,5 with Xor 1. The PC takes one from
                // pile 3, because 5 Xor 1 is 4.
                Assert.Equal(new[] { 0, 4, 4, 0, 0, 0, 0 }, g.Pile);
                Assert.Contains("Voce: Scelta errata, pila vuota", g.Dice(() => g.Premi(Keys.D1)));
                Assert.Contains("Voce: Sottratte 4 biglie alla pila 2", g.Gioca(2, 4));
            }
            finally { g.Chiudi(); }
        }

        [Fact]
        public void UnClicSuUnaBigliaSceglieLaPilaSoloQuandoSiAttendeLaPila()
        {
            Gioco g = Gioco.Avvia();
            try
            {
                // After the opening move, pile 1 shows exactly one marble, found among its first
                // five pictures.
                PictureBox biglia = Enumerable.Range(1, 5).Select(b => g.Trova<PictureBox>("ballPb1" + b)).Single(p => p.Image != null);
                Assert.Contains("Voce: Inserisci numero biglie che vuoi sottrarre dalla pila 1", g.Dice(() => g.Clicca(biglia)));
                Assert.Equal(BorderStyle.Fixed3D, g.Trova<Panel>("rigaPanel1").BorderStyle);
                // While the game waits for a count, a click on a marble of pile 3 is ignored and
                // says nothing.
                Assert.Equal("", g.Dice(() => g.Clicca(g.Trova<PictureBox>("ballPb33"))));
                Assert.Contains("Voce: Sottratta 1 biglia alla pila 1", g.Dice(() => g.Premi(Keys.D1)));
            }
            finally { g.Chiudi(); }
        }

        [Fact]
        public void IlPcLasciaXorZeroPareggiaDuePileESvuotaLUltima()
        {
            Gioco g = Gioco.Avvia();
            try
            {
                // The opening move took 2 from pile 1, because 3 Xor 2 is 1. After the player
                // empties pile 1 and then pile 2, the PC clears pile 3 and wins.
                Assert.Contains("Voce: Sottratte 2 biglie alla pila 1", g.Detto);
                Assert.Contains("Voce: Sottratta 1 biglia alla pila 3", g.Gioca(1, 1));
                Assert.Equal(new[] { 0, 4, 4, 0, 0, 0, 0 }, g.Pile);
                string detto = g.Gioca(2, 4);
                Assert.Equal(new int[7], g.Pile);
                Assert.Contains("Voce: Ha vinto il PC", detto);
            }
            finally { g.Chiudi(); }
        }

        [Fact]
        public void ConIlTassoCasualeA100IlPcFaUnaMossaCasualeLegale()
        {
            Gioco g = Gioco.Avvia("RANDOM_RATE_LEVEL1=100");
            try
            {
                // At a rate of 100 the PC logs its random pick, and the expected piles are rebuilt
                // from that line. For example, Pila: 2, Biglie sottratte: 3 gives 3,1,5.
                Match m = Regex.Match(g.Detto, @"Random => Pila: (\d), Biglie sottratte: (\d)");
                Assert.True(m.Success);
                int[] attese = { 3, 4, 5, 0, 0, 0, 0 };
                attese[int.Parse(m.Groups[1].Value) - 1] -= int.Parse(m.Groups[2].Value);
                Assert.Equal(attese, g.Pile);
                Assert.Contains("Voce: Sottratt", g.Detto);
            }
            finally { g.Chiudi(); }
        }

        [Fact]
        public void VinceChiPrendeLUltimaBigliaEIlPrimoTurnoSiAlterna()
        {
            Gioco g = Gioco.Avvia();
            try
            {
                // seconda partita: inizia il giocatore, che segue i suggerimenti e vince
                Assert.Contains("Voce: Livello 1\nVoce: Tocca a te", g.Dice(() => g.Premi(Keys.Control | Keys.N)));
                string detto = "";
                while (g.Pile.Sum() > 0)
                {
                    // The hint names a move. One marble is spoken as una biglia and more as a
                    // digit with biglie, and the pattern covers both forms.
                    Match m = Regex.Match(g.Dice(() => g.Premi(Keys.Control | Keys.G)), @"sottrarre (una|\d) bigli[ae] dalla pila (\d)");
                    int pila = int.Parse(m.Groups[2].Value), biglie = m.Groups[1].Value == "una" ? 1 : int.Parse(m.Groups[1].Value);
                    int[] dopo = g.Pile;
                    dopo[pila - 1] -= biglie;
                    // The hinted move must leave Xor zero. For example, 3,4,5 with Xor 2 becomes
                    // 1,4,5.
                    Assert.Equal(0, dopo.Aggregate((a, b) => a ^ b));
                    detto = g.Gioca(pila, biglie);
                    if (dopo.Sum() == 0) break;
                    // davanti a Xor zero il PC toglie comunque da una sola pila
                    int[] pile = g.Pile;
                    Assert.Single(Enumerable.Range(0, 7), i => pile[i] != dopo[i]);
                    Assert.True(pile.Sum() < dopo.Sum());
                }
                Assert.Contains("Voce: Hai vinto tu", detto);
                // terza partita: inizia il PC; in silenzioso la fine chiede Nuova partita? e Sì riparte
                Assert.Contains("Voce: Livello 1\nVoce: Tocca al PC", g.Dice(() => g.Premi(Keys.Control | Keys.N)));
                // Silent mode replaces the spoken end of game with a Fine partita dialog. The two
                // moves repeat an earlier game, 0,4,4 and then 0,0,4, so the PC wins.
                g.Premi(Keys.Control | Keys.S);
                g.Gioca(1, 1);
                string finestra = Gioco.Rispondi(DialogResult.Yes, () => g.Gioca(2, 4));
                Assert.StartsWith("Fine partita", finestra);
                // Answering Sì starts a new game whose piles are full, which shows the PC did not
                // move first.
                Assert.Equal(new[] { 3, 4, 5, 0, 0, 0, 0 }, g.Pile);
            }
            finally { g.Chiudi(); }
        }

        [Fact]
        public void ControlUnoDueTreCambianoLivelloTenendoChiInizia()
        {
            Gioco g = Gioco.Avvia();
            try
            {
                // Control+2 switches to level 2 and the PC still starts. 5,6,7,8,9 has Xor 5, and
                // 5 Xor 5 is zero, so the PC empties pile 1.
                Assert.Contains("Voce: Livello 2\nVoce: Tocca al PC", g.Dice(() => g.Premi(Keys.Control | Keys.D2)));
                Assert.Equal(new[] { 0, 6, 7, 8, 9, 0, 0 }, g.Pile);
                Assert.True(g.Trova<Label>("rowLbl5").Visible);
                Assert.False(g.Trova<Label>("rowLbl6").Visible);
                Assert.Contains("Voce: Errore scelta pila", g.Dice(() => g.Premi(Keys.D6)));
                Assert.Contains("dalla pila 5", g.Dice(() => g.Premi(Keys.D5, Keys.Escape)));
                Assert.Contains("Voce: Livello 3\nVoce: Tocca al PC", g.Dice(() => g.Premi(Keys.Control | Keys.D3)));
                // Level 3 starts from 3 to 9, whose Xor is 2, so the PC again takes 2 from pile 1.
                Assert.Equal(new[] { 1, 4, 5, 6, 7, 8, 9 }, g.Pile);
                Assert.True(g.Trova<Label>("rowLbl7").Visible);
                Assert.Contains("dalla pila 7", g.Dice(() => g.Premi(Keys.D7, Keys.Escape)));
                Assert.Contains("Voce: Livello 3", g.Dice(() => g.Premi(Keys.Control | Keys.L)));
                g.Premi(Keys.Control | Keys.D1);
                Assert.Equal(new[] { 1, 4, 5, 0, 0, 0, 0 }, g.Pile);
                Assert.Equal("1", g.Trova<Label>("levelLbl").Text);
            }
            finally { g.Chiudi(); }
        }

        [Fact]
        public void IlSuggerimentoLasciaXorZeroOppureNonCe()
        {
            Gioco g = Gioco.Avvia();
            try
            {
                g.Gioca(2, 3);
                Assert.Equal(new[] { 1, 1, 0, 0, 0, 0, 0 }, g.Pile);
                // 1,1,0 already has Xor zero, so no move keeps it zero and no hint is given.
                Assert.Contains("Voce: Non ho suggerimenti utili", g.Dice(() => g.Premi(Keys.Control | Keys.G)));
                g.Premi(Keys.Control | Keys.N);
                // The new game is the player's, so the piles are 3,4,5 and pile 2 is selected
                // before asking. The hint drops that choice and clears its border.
                g.Premi(Keys.D2);
                string detto = g.Dice(() => g.Premi(Keys.Control | Keys.G));
                Assert.Contains("Voce: Suggerisco di sottrarre 2 biglie dalla pila 1\nVoce: Scegli pila", detto);
                Assert.Equal(BorderStyle.None, g.Trova<Panel>("rigaPanel2").BorderStyle);
                Assert.Contains("Voce: Sottratte 2 biglie alla pila 1", g.Gioca(1, 2));
            }
            finally { g.Chiudi(); }
        }

        [Fact]
        public void ControlPElencaLePileConBiglie()
        {
            Gioco g = Gioco.Avvia();
            try
            {
                g.Gioca(1, 1);
                string detto = g.Dice(() => g.Premi(Keys.Control | Keys.P));
                // After 0,4,4, only the piles holding marbles are listed, matched exactly as
                // spoken, with no space before biglie.
                Assert.Contains("Voce: Pila 2 con 4biglie \nVoce: Pila 3 con 4biglie", detto);
                Assert.DoesNotContain("Pila 1", detto);
            }
            finally { g.Chiudi(); }
        }

        [Fact]
        public void ControlNEIlMenuNuovoGiocoRipartono()
        {
            // Control+N mentre il PC muove e mentre si applica la mossa del giocatore
            int volte = 0;
            Gioco g = Gioco.Avvia(allaRiga: (riga, f) =>
            {
                // Control+N is queued on the first Tocca al PC and again after the player takes 3
                // from pile 2. The queued press runs once the current move ends.
                if ((riga == "Voce: Tocca al PC" && volte++ == 0) || riga == "Voce: Sottratte 3 biglie alla pila 2")
                    f.BeginInvoke((MethodInvoker)(() => f.Premi(Keys.Control | Keys.N)));
            });
            try
            {
                // la nuova partita parte a mossa finita, e il PC non muove fuori turno
                Assert.Contains("Voce: Pile occupate 3\nVoce: Nuovo gioco", g.Detto);
                Assert.Equal(new[] { 3, 4, 5, 0, 0, 0, 0 }, g.Pile);
                g.Gioca(2, 3);
                // The player's move triggers the queued restart. That game is the PC's, and the
                // second Tocca al PC no longer restarts, so it ends at 1,4,5.
                Assert.Equal(new[] { 1, 4, 5, 0, 0, 0, 0 }, g.Pile);
                Assert.Contains("Voce: Nuovo gioco", g.Dice(() => g.Premi(Keys.Control | Keys.N)));
                Assert.Equal(new[] { 3, 4, 5, 0, 0, 0, 0 }, g.Pile);
                // The menu item restarts the game just as Control+N does, and the turn keeps
                // alternating: the player's game shows 3,4,5, then the PC's game shows 1,4,5.
                Assert.Contains("Voce: Nuovo gioco", g.Dice(() => g.ScegliMenu("Azioni", "Nuovo gioco")));
                Assert.Equal(new[] { 1, 4, 5, 0, 0, 0, 0 }, g.Pile);
            }
            finally { g.Chiudi(); }
        }
    }
}
