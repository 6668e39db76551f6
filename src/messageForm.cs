/*
 * Builds a dialog for one of two fixed texts, chosen by the constructor argument. 0 gives the game
 * introduction, answered with Sì or No. Any other value gives the key help, closed with OK. Each
 * button carries a DialogResult, so ShowDialog returns Yes, No or OK without any click handler.
 */
using System;
using System.Windows.Forms;

namespace Nim
{
    public partial class messageForm : Form
    {
        /// <summary>
        /// tipo 0: introduzione, con Sì/No per mostrarla di nuovo al prossimo avvio; tipo 1: aiuto, con OK.
        /// </summary>
        public messageForm(int tipo)
        {
            // InitializeComponent must run first, because it creates the label and the buttons
            // that the branches below fill in and hide.
            InitializeComponent();
            if (tipo == 0)
            {
                this.Text = "Gioco del nim";
                messageLbl.Text = "Il nim è un gioco costituito da un dato numero di pile all'interno delle quali sono presenti un numero fissato di biglie.\n" +
                    "Ogni giocatore, durante il suo turno, una volta scelta una sola pila, può togliere da essa tutte le biglie che desidera.\n" +
                    "Vince chi per ultimo toglie le biglie rimaste.\n\n" +
                    "Il gioco presenta tre livelli di difficoltà:\n" +
                    "Livello 1, con 3 pile aventi: 3, 4 e 5 biglie\n" +
                    "Livello 2, con 5 pile aventi: 5, 6, 7, 8 e 9 biglie\n" +
                    "Livello 3, con 7 pile aventi: 3, 4, 5, 6, 7, 8 e 9 biglie\n\n" +
                    "Si può giocare in modalità per vedenti (uso di mouse e modalità silenziata) o non vedenti (da tastiera e modalità non silenziata).\n" +
                    "Control+H per help.\n\n" +
                    "Mostrare di nuovo questa introduzione al prossimo avvio?";
                // OK sits at the same point as No, so it is hidden here to leave only Sì and No
                // visible.
                okBtn.Visible = false;
            }
            else
            {
                this.Text = "Aiuto";
                messageLbl.Text = "Scegliere la pila da cui sottrarre biglie premendo il numero della pila o facendo clic su una delle sue biglie.\n" +
                    "Poi scegliere il numero delle biglie da sottrarre premendo il numero corrispondente.\n\n" +
                    "ESC per correggere la pila scelta\n" +
                    "Control+G per avere un suggerimento (si ritorna alla scelta della pila)\n" +
                    "Control+L per leggere il livello corrente\n" +
                    "Control+1, Control+2, Control+3 per selezionare il livello (riparte un nuovo gioco)\n" +
                    "Control+P per leggere il numero di biglie nelle pile\n" +
                    "Control+S per attivare o disattivare la modalità silenziosa\n" +
                    "Control+K per attivare o disattivare l'intro\n" +
                    "Control+N per nuovo gioco\n" +
                    "Control+Q per uscire\n" +
                    "Control+V per la versione";
                // Any value other than 0, such as 1 or 5, lands here. Sì and No are hidden, so OK,
                // placed where No would be, is the only answer.
                siBtn.Visible = false;
                noBtn.Visible = false;
            }
        }
    }
}
