/*
 * Runs a game of Nim against the computer on a Windows form, with speech for play by keyboard and
 * a silent mode for play by mouse. A table of (state, input, method name) rows drives play:
 * mainLoop calls the method for the current pair until a handler sets input to WAIT. Control then
 * returns to the message loop until a key or a ball click reaches GestioneDefault, which advances
 * the state and enters mainLoop again. Pile sizes live in container, and every move keeps
 * numBiglie, pileRimaste and dimMax in step; the computer tries moves on the copy container2,
 * judging them by the XOR of the pile sizes. Speech and pauses call Application.DoEvents so that
 * keys such as Ctrl can act meanwhile, and the mossaInCorso and nuovoGiocoInAttesa flags hold back
 * a new game asked for during a move. Settings come from nim.ini beside the executable in the
 * constructor and are written back by quitApp.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;
using System.Speech.Synthesis;
using System.Drawing;
using System.Threading;
using System.IO;
using System.Reflection;

namespace Nim
{
    
    public partial class Form1 : Form
    {

        /// <summary>
        /// Keys of the KEY=value lines in nim.ini; the constructor reads them and quitApp writes
        /// them under the same names.
        /// </summary>
        const string INI_SILENT = "SILENT";
        const string INI_SKIPINTRO = "SKIPINTRO";
        const string INI_LEVEL = "LEVEL";
        const string INI_RANDOMRATE1 = "RANDOM_RATE_LEVEL1";
        const string INI_RANDOMRATE2 = "RANDOM_RATE_LEVEL2";
        const string INI_RANDOMRATE3 = "RANDOM_RATE_LEVEL3";

        /// <summary>
        /// CheckNoAllZero looks for a trial move whose XOR reaches this value; at level 1 every
        /// pile is below 8, so the XOR stays below 8 and that search finds nothing there.
        /// </summary>
        const int SIZEBIN = 10;
        /// <summary>
        /// Current FSM state and input; mainLoop keeps dispatching while input is not WAIT, and
        /// each handler sets the next pair.
        /// </summary>
        private State state;
        private Input input;
        string AppPath;
        /// <summary>
        /// Full path of nim.ini in the executable's folder, used both for reading at start and for
        /// writing on exit.
        /// </summary>
        string ConfigFileName;
        /// <summary>
        /// One FSM table row: in state Source with input Input, the method named Func is run
        /// through CallMethod.
        /// </summary>
        struct Entry {
            public State Source;
            public Input Input;
            public string Func;
            public Entry (State source, Input input, string func) {Source = source; Input = input; Func = func; }
            /// <summary>
            /// Scans the whole table and returns the Func of the last row matching the pair, or an
            /// empty string when no row matches.
            /// </summary>
            public static string getFunction(Entry[] fsm, State source, Input input) {
                string ret="";
                for (int i = 0; i < fsm.Length; i++)
                    if (fsm[i].Source.Equals(source) && fsm[i].Input.Equals(input))
                        ret = fsm[i].Func;
                return ret;
            }
            /// <summary>
            /// True only when both the state and the input of this row equal the given pair.
            /// </summary>
            public bool matches(State source, Input input) { return Source.Equals(source) && Input.Equals(input); }
        }
        /// <summary>
        /// Each STARTLIV value is the size of pile 1; ImpostaLivello gives every next pile one ball
        /// more, so level 2 runs 5 to 9 and level 3 runs 3 to 9.
        /// </summary>
        const int STARTLIV1 = 3;//pila 1 con 3 biglie
        const int STARTLIV2 = 5;//pila 1 con 5 biglie
        const int STARTLIV3 = 3;//pila 1 con 3 biglie
        /// <summary>
        /// PILELIV values are pile counts per level; the form has 7 rows, so no level may use more.
        /// </summary>
        const int PILELIV1 = 3;//3 pile
        const int PILELIV2 = 5;//5 pile
        const int PILELIV3 = 7;//7 pile

        /// <summary>
        /// Balls per pile, index 0 being pile 1; its length is the level's pile count, or 0 right
        /// after start resets it.
        /// </summary>
        int[] container;//vettore delle pile
        /// <summary>
        /// Scratch copy refilled by CaricaContainer2 before each trial move, so tests never change
        /// the real piles.
        /// </summary>
        int[] container2;//vettore duplicato di pile verifiche
        /// <summary>
        /// mainLoop reads row (int)state, so the rows must stay in the same order as the State
        /// values. A row whose input is WAIT is never dispatched, because mainLoop stops on WAIT
        /// before looking it up.
        /// </summary>
        private Entry[] fsm = new Entry[] { //state, 
            new Entry (State.START, Input.GO, "start"),
            new Entry (State.SCEGLILIV, Input.WAIT, "AttendiInput"),
            new Entry(State.GIOCAGIO, Input.PLAYGIO, "GiocaGio"),
            new Entry (State.ATTENDIPILA, Input.WAIT, "AttendiInput"),
            new Entry (State.ATTENDIBIGLIE, Input.WAIT, "AttendiInput"),
            new Entry (State.GIOCAPC, Input.PLAYPC, "GiocaPC"),
            new Entry (State.CONCLUSIONE, Input.CONCLUDI, "Conclusione"),
            new Entry (State.NUOVAPARTITA, Input.WAIT, "AttendiInput")
        };
        /// <summary>
        /// Ball slots per form row, one entry per rigaPanel (5, 6, 7, 8, 9, 8, 9). A pile may not
        /// hold more balls than its row has slots, or grafica_mostraPile asks getPB for a box that
        /// does not exist.
        /// </summary>
        int[] MAXBALLS = new int[] { 5, 6, 7, 8, 9, 8, 9 };

        /*******************definizione enumeratori */
        private enum State { START, SCEGLILIV, GIOCAGIO, ATTENDIPILA, ATTENDIBIGLIE, GIOCAPC, CONCLUSIONE, NUOVAPARTITA };
        private enum Player { NONE, GIO, PC};
        private enum Input { GO, PLAYGIO, WAIT, PLAYPC, CONCLUDI, WAIT2 };
        /***********************************************************/
        bool TestPrint =  false;
        /// <summary>
        /// Side taking the current turn; GiocaGio and GiocaPC set it on entry, so when either finds
        /// no balls left, Conclusione reads it as the side that faces an empty board and has lost.
        /// </summary>
        Player chiGioca = Player.NONE;
        /// <summary>
        /// Side that opens the game, chosen in ImpostaLivello from the parity of partita; the third
        /// step of VerificaValore also reads it.
        /// </summary>
        Player diritto = Player.NONE;
        /// <summary>
        /// Game counter raised by start and by a level choice in GestioneDefault; odd values let
        /// the PC open, even values the player.
        /// </summary>
        int partita = 0;
        /// <summary>
        /// Zero-based index of the pile the player chose; 1 is added wherever it is spoken.
        /// </summary>
        int pilaGiocata = 0;
        int biglieSottratte = 0;
        /// <summary>
        /// Count of non-empty piles; every move that empties a pile lowers it, and GiocaPC handles
        /// the values 1 and 2 apart.
        /// </summary>
        int pileRimaste = 0;
        int Livello = 1;
        /// <summary>
        /// Total balls left; when a turn begins with 0, the game goes to CONCLUSIONE.
        /// </summary>
        int numBiglie = 0;
        /// <summary>
        /// Number of piles in use at this level; pile loops stop here instead of at
        /// container.Length.
        /// </summary>
        int dimMax = 0;
        /// <summary>
        /// Set to 1 by VerificaValore when it found a move that makes the XOR zero, and read by
        /// NoZeroXor.
        /// </summary>
        int checkAllZero=0;
        /// <summary>
        /// Set to 1 by VerificaNoAllZero when it found a move leaving an XOR of at least SIZEBIN.
        /// </summary>
        int checkNoAllZero = 0;
        /// <summary>
        /// One-sentence queue that loadAndPlayClip refills for each spoken text.
        /// </summary>
        Queue<string> clipQueue=new Queue<string>();
        /// <summary>
        /// Sentences of a long reading (intro, help, pile list), spoken one by one by sayList.
        /// </summary>
        Queue<string> stClipQueue = new Queue<string>();
        /// <summary>
        /// Set by a bare Ctrl press while isStoppable is true; cleared again when speech or a
        /// reading ends.
        /// </summary>
        bool stopPlaying = false;
        bool isStoppable = false;
        /// <summary>
        /// Holds the last SoundPlayer created by playSound.
        /// </summary>
        SoundPlayer audio;
        /// <summary>
        /// Single synthesizer shared by all speech; startTimer_Tick selects its voice and output.
        /// </summary>
        SpeechSynthesizer synth = new SpeechSynthesizer();
        /// <summary>
        /// Gate read by ProcessCmdKey and ballPb_Click; only allowUserInput changes it, and it also
        /// swaps the traffic light image.
        /// </summary>
        bool userInputAllowed = false;
        /// <summary>
        /// Percent chance per computer turn of a random move at levels 1, 2 and 3; a value of 100
        /// or more makes every move random, 0 or less none. Values in nim.ini replace these
        /// defaults.
        /// </summary>
        int randomRate1 = 20;
        int randomRate2 = 10;
        int randomRate3 = 2;
        // From the player's accepted move to the end of the computer's answer. A new game asked
        // for meanwhile (messages are pumped while they play) waits until the move is over.
        bool mossaInCorso = false;
        /// <summary>
        /// Set by newGame while a move is in progress; GiocaPC turns it into a START/GO pair once
        /// its move is finished.
        /// </summary>
        bool nuovoGiocoInAttesa = false;

        /// <summary>
        /// Builds the controls, loads saved settings and arms a short timer; the game begins on the
        /// first timer tick, after the constructor has returned and the form is running.
        /// </summary>
        public Form1()
        {

            InitializeComponent();
            // Register for the closing event
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Window_Closing);

            //leggo se sono presenti dei valori salvati nell'ini
            AppPath = Path.GetDirectoryName(Application.ExecutablePath);
            ConfigFileName = AppPath+ "\\nim.ini";
            if (File.Exists(ConfigFileName))    
            {
                string [] lines = null;
                // An unreadable file is treated as empty, so every default stays.
                try
                {
                    lines = System.IO.File.ReadAllLines(ConfigFileName, System.Text.Encoding.UTF8);
                }
                catch
                {
                    lines = new string[0];
                }
                for (int i = 0; i < lines.Length; i++)
                {
                    string line = lines[i];
                    // A line counts only if it holds exactly one '='; unknown keys and values that
                    // fail to parse are skipped and leave the current value in place.
                    string[] parts = line.Split(new char[] { '=' });
                    if (parts.Length == 2)
                    {
                        switch (parts[0])
                        {
                            case INI_SILENT:
                                try
                                {
                                    // Boolean.Parse accepts the True/False text that quitApp
                                    // writes, in any letter case.
                                    silentCB.Checked = Boolean.Parse(parts[1]);
                                }
                                catch
                                {

                                }
                                break;
                            case INI_SKIPINTRO:
                                try
                                {
                                    skipIntroCB.Checked =Boolean.Parse(parts[1]);
                                }
                                catch
                                {

                                }
                                break;
                            case INI_LEVEL:
                                try
                                {
                                   // The level is shown as text, and start() parses it back
                                   // with Int32.Parse, so only a number is taken.
                                   levelLbl.Text=Int32.Parse(parts[1]).ToString();
                                }
                                catch
                                {

                                }
                                break;
                            case INI_RANDOMRATE1:
                                try
                                {
                                    randomRate1 = Int32.Parse(parts[1]);
                                }
                                catch
                                {

                                }
                                break;
                            case INI_RANDOMRATE2:
                                try
                                {
                                    randomRate2 = Int32.Parse(parts[1]);
                                }
                                catch
                                {

                                }
                                break;
                            case INI_RANDOMRATE3:
                                try
                                {
                                    randomRate3 = Int32.Parse(parts[1]);
                                }
                                catch
                                {

                                }
                                break;
                        }
                    }
                }
            }

            //avvia timer che farà partire lo stato iniziale FSM
            startTimer.Interval = 100;
            // startTimer_Tick stops the timer on its first tick, so the start-up work runs once.
            startTimer.Start();
        }

        /// <summary>
        /// Picks a voice, reads or shows the intro, then starts the first game by entering mainLoop
        /// with START/GO.
        /// </summary>
        private void startTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first, so the long work below cannot be entered again by a later tick while
            // speech pumps messages.
            startTimer.Stop();
            startTimer.Enabled = false;
            string voiceName = "";
            try
            {
                // Every installed voice is written to the console; the last one whose culture is
                // it-IT is kept.
                foreach (InstalledVoice voice in synth.GetInstalledVoices())
                {
                    VoiceInfo info = voice.VoiceInfo;
                    System.Console.WriteLine(info.Name);
                    System.Console.WriteLine(info.Culture.Name);
                    if (info.Culture.Name == "it-IT")
                    {
                        voiceName = info.Name;
                    }
                }
            }
            catch
            {
                // When the voice list cannot be read, a warning sound plays for 6800 ms and silent
                // mode is forced on and locked.
                playSound("italianSynthNeeded", 6800);
                silentCB.Checked = true;
                silentCB.Enabled = false;
            }
            // The catch above has already warned and locked silent mode.
            if (voiceName == "" && silentCB.Enabled)
            {
                // With no Italian voice, silent mode is forced and its checkbox disabled, so
                // Ctrl+S cannot turn it back off.
                playSound("italianSynthNeeded", 6800);
                silentCB.Checked = true;
                silentCB.Enabled = false;
            }
            try
            {
                // Failures here are ignored; in silent mode playM speaks nothing anyway.
                synth.SelectVoice(voiceName);
                synth.SetOutputToDefaultAudioDevice();
            }
            catch
            {

            }
            //lettura introduzione a meno che non sia attivato il checkbox corrispondente
            if (!skipIntroCB.Checked)
            {
                //leggo l'introduzione solo se in modalità non silenziosa
                if (!silentCB.Checked)
                {
                    // Marks the reading as stoppable, so a bare Ctrl press cuts it short.
                    isStoppable = true;
                    stClipQueue.Clear();
                    stClipQueue.Enqueue("Gioco del nim");
                    stClipQueue.Enqueue("E' possibile interrompere questa intro premendo Control");
                    stClipQueue.Enqueue("Il nim è un gioco costituito da un dato numero di pile all'interno delle quali sono presenti un numero fissato di biglie");
                    stClipQueue.Enqueue("Ogni giocatore, durante il suo turno, una volta scelta una sola pila, può togliere da essa tutte le biglie che desidera");
                    stClipQueue.Enqueue("Vince chi per ultimo toglie le biglie rimaste");
                    stClipQueue.Enqueue("Il gioco presenta tre livelli di diffcoltà");
                    stClipQueue.Enqueue("Livello 1, con 3 pile aventi: 3, 4 e 5 biglie");
                    stClipQueue.Enqueue("Livello 2, con 5 pile aventi: 5, 6, 7, 8 e 9 biglie");
                    stClipQueue.Enqueue("Livello 3, con 7 pile aventi: 3, 4, 5, 6, 7, 8 e 9 biglie");
                    stClipQueue.Enqueue("Si può giocare in modalità per vedenti (uso di mouse e modalità silenziata) o non vedenti (da tastiera e modalità non silenziata)");
                    stClipQueue.Enqueue("Control ACCA per help");
                    // Blocks until the whole intro is spoken or stopped, with input disabled
                    // meanwhile.
                    sayList(true);
                }
                else
                {
                    // In silent mode a dialog stands in for the spoken intro; answering No ticks
                    // Skip Intro, which quitApp then saves for later starts.
                    messageForm f = new messageForm(0);
                    DialogResult res = f.ShowDialog();
                    skipIntroCB.Checked = (res == DialogResult.No);
                }
            }
            //inizio partita con fsm
            state = State.START;
            input = Input.GO;
            mainLoop();
        }

        #region FSM
        /*********************************************** FSM ***************************************************************** */
        private void mainLoop () {
            // Dispatches handlers until one leaves input at WAIT. A pair that does not match the
            // table row for its state ends the process.
            while (!(input == Input.WAIT))
            {
                if (fsm[(int)state].matches(state, input))
                {
                    //ottengo la funzione da Entry
                    CallMethod(fsm[(int)state].Func);
                }
                else
                {
                    System.Console.WriteLine("Attenzione: coppia (state,input) non valida");
                    // Environment.Exit ends the process at once with code 0, without saving
                    // settings.
                    System.Environment.Exit(0);
                }
            }
            return;
        }
        /// <summary>
        /// Maps a table Func name to its method; a name with no case, such as AttendiInput, does
        /// nothing, and those rows carry WAIT and are never dispatched.
        /// </summary>
        void CallMethod(string method) {
            
            switch (method) {
                case "start": start();
                    break;
                case "GiocaGio": GiocaGio();
                    break;
                case "GiocaPC": GiocaPC();
                    break;
                case "Conclusione": Conclusione();
                    break;
                case "wait":
                    break;
            }
            
            

        }
        /// <summary>
        /// Begins a game: clears the board, resets the counters, reads the level from levelLbl,
        /// sets up the piles and picks the side that opens.
        /// </summary>
        private void start()
        {
            allowUserInput(false);

            partita++;
            // An empty container makes the next grafica_mostraPile call clear every row before the
            // new piles are drawn.
            container = new int[0];
            grafica_mostraPile();

            rigaPanel1.BorderStyle = BorderStyle.None;
            rigaPanel2.BorderStyle = BorderStyle.None;
            rigaPanel3.BorderStyle = BorderStyle.None;
            rigaPanel4.BorderStyle = BorderStyle.None;
            rigaPanel5.BorderStyle = BorderStyle.None;
            rigaPanel6.BorderStyle = BorderStyle.None;
            rigaPanel7.BorderStyle = BorderStyle.None;
            loadAndPlayClip("Nuovo gioco");
            diritto = Player.NONE;
            pilaGiocata = 0;
            pileRimaste = 0;
            biglieSottratte = 0;
            numBiglie = 0;
            chiGioca = Player.NONE;
            dimMax = 0;
            checkAllZero = 0;
            // levelLbl holds the level as text; the ini file and Ctrl+1 to Ctrl+3 set it.
            Livello = Int32.Parse(levelLbl.Text);
            loadAndPlayClip("Livello "+Livello.ToString());
            // ImpostaLivello also sets a GIOCAGIO or GIOCAPC pair, but the branch below replaces
            // it.
            ImpostaLivello();

            grafica_mostraPile();
            // When the player opens, the state goes straight to ATTENDIPILA without passing
            // through GiocaGio, and mainLoop stops on WAIT; when the PC opens, mainLoop goes on to
            // GiocaPC.
            if (diritto == Player.GIO) //si è scelto livello e il diritto è del giocatore
            {
                loadAndPlayClip("Tocca a te");
                state = State.ATTENDIPILA;
                input = Input.WAIT;
            }
            else //diritto del pc
            {
                state = State.GIOCAPC;
                input = Input.PLAYPC;
            }
            // Speaks the prompt for the new state and enables input.
            Messaggio_per_Input();
            return;
        }//start

        /// <summary>
        /// Speaks the prompt that fits the current state and input, then enables input. Input is
        /// off while the prompt is spoken, so keys pressed during it are flushed and dropped.
        /// </summary>
        private void Messaggio_per_Input() {
            allowUserInput(false);
            if (state == State.CONCLUSIONE && input == Input.CONCLUDI) {
                loadAndPlayClip("Si conclude la partita");
            }
            if (state == State.NUOVAPARTITA && input == Input.WAIT)
            {
                loadAndPlayClip("Control ENNE per nuovo gioco");
                loadAndPlayClip("Control Ku per nuovo gioco");
            }
            if (state == State.SCEGLILIV && input == Input.WAIT)
            {
                loadAndPlayClip("Inserisci Livello");
            }
            if (state == State.ATTENDIPILA && input == Input.WAIT)
            {
                loadAndPlayClip("Scegli pila");
            }
            if (state == State.ATTENDIBIGLIE && input == Input.WAIT)
            {
                // pilaGiocata is zero-based, so 1 is added for the spoken pile number.
                loadAndPlayClip("Inserisci numero biglie che vuoi sottrarre dalla pila " + (pilaGiocata+1).ToString());
            }
            allowUserInput(true);
        }

        /// <summary>
        /// Start of the player's turn. A total of zero here means the PC took the last ball, so the
        /// game goes to CONCLUSIONE with chiGioca set to GIO; otherwise it waits for a pile choice.
        /// </summary>
        private void GiocaGio() {
            allowUserInput(false);
            chiGioca = Player.GIO;
            //il giocatore ha termianto il gioco, si è nel caso di invocazione della conclusione
            if (numBiglie == 0)
            {
                state = State.CONCLUSIONE;
                input = Input.CONCLUDI;
            }//CONCLUSIONE && input == CONCLUDI //in conclusione si verifica chi ha vinto e si avvia una nuova partita
            else { 
                loadAndPlayClip("Tocca a te");
                state = State.ATTENDIPILA;
                input = Input.WAIT;
                Messaggio_per_Input();
                allowUserInput(true);
            }
            
        }//GiocaGio

        /// <summary>
        /// Reads the size of each non-empty pile as a stoppable reading; piles 3, 0, 5 are read as
        /// pile 1 with 3 and pile 3 with 5.
        /// </summary>
        private void listaPile()
        {
            stClipQueue.Clear();
            stClipQueue.Enqueue("Premi Control per interrompere");
            for (int i = 0; i < dimMax; i++)
            {
                if (container[i] != 0)
                {
                    stClipQueue.Enqueue("Pila " + (i+1).ToString() + " con " + container[i].ToString() + "biglie ");
                }
            }
            sayList(true);
        }

        /// <summary>
        /// Announces the result from chiGioca, the side that found no balls. In silent mode a
        /// Yes/No box either starts a new game at once through a nested mainLoop or quits; in
        /// spoken mode the state waits in NUOVAPARTITA for Ctrl+N.
        /// </summary>
        private void Conclusione()
        {
            string msg = "";
            if (chiGioca == Player.GIO)
            {
                msg = "Ha vinto il PC";
            }
            if (chiGioca == Player.PC)
            {
                msg = "Hai vinto tu";
            }
            loadAndPlayClip ( msg +". Control enne per nuovo gioco. Control-ku per uscire");
            // START/GO is set before the box, so the nested mainLoop below begins a new game.
            state = State.START;
            input = Input.GO;
            if (silentCB.Checked)
            {
                DialogResult res = MessageBox.Show(msg + "\nNuova partita?", "Fine partita", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.No)
                    quitApp();
                else
                {
                   // The nested loop runs until the new game waits for input; on return the outer
                   // mainLoop also sees WAIT and stops.
                   mainLoop();
                    return;
                }
            }
            state = State.NUOVAPARTITA;
            input = Input.WAIT;
        }//Conclusione

        #endregion FSM
        /*********************************************************De bin a dec ************/
        void DecToBin(int val, ref string s)
        {
            // For example 5 becomes "101" and 0 becomes "0". The string has no leading zeros, so
            // its length depends on the value.
            s = Convert.ToString(val, 2);
        }

       /// <summary>
       /// Reads a base-2 string back to an int, e.g. "101" gives 5.
       /// </summary>
       int BinToDec(string bin)
        {
               return Convert.ToInt32(bin, 2);
        }


        /// <summary>
        /// Returns the position of the lowest '1', counted from the right starting at 0; "0110"
        /// gives 1, and a string with no '1' gives -1.
        /// </summary>
        int CercaPosizione(char[] binario)
        {
            int size = binario.Length;
            int pos = -1;
            for (int i = size - 1, j = 0; i >= 0; i--, j++)
                if (binario[i] == '1')
                {
                    pos = j;
                    break;
                }
            return pos;
        }

        //cercaPila(pos)/posizione corrisponde alla pila
        int CercaPila(int pos)
        {
            // Returns the first pile whose binary form has bit pos set, or 0 when no pile has it.
            // pos must be smaller than the binary length of each pile it checks, or the string
            // index falls below zero.
            int pila = 0;
            int size = 0;
            string stringa = "";

            for (int i = 0; i < dimMax; i++)
            {
                DecToBin(container[i], ref stringa);
                size = stringa.Length;
                if (stringa[size - 1 - pos] == '1') { pila = i; break; }
            }
            return pila;
        }//cerca Pila


        /// <summary>
        /// Fills container with consecutive sizes from the level's STARTLIV, sets numBiglie, dimMax
        /// and pileRimaste, shows the row labels in use and picks the side that opens.
        /// </summary>
        void ImpostaLivello()
        {
            int val = 0;

            if (Livello == 1)
            {
                val = STARTLIV1;
                // The sum of PILELIV consecutive sizes from STARTLIV: 3*3 + (2*3)/2 = 9 + 3, that
                // is 3 + 4 + 5.
                numBiglie = PILELIV1 * STARTLIV1 + ((PILELIV1 - 1) * PILELIV1) / 2;//12
                dimMax = PILELIV1;
                pileRimaste = PILELIV1;
                container = new int[PILELIV1];
                container2 = new int[PILELIV1];
            }
            if (Livello == 2)
            {
                val = STARTLIV2;
                numBiglie = PILELIV2 * STARTLIV2 + ((PILELIV2 - 1) * PILELIV2) / 2;//35
                dimMax = PILELIV2;
                pileRimaste = PILELIV2;
                container = new int[PILELIV2];
                container2 = new int[PILELIV2];
            }
            if (Livello == 3)
            {
                val = STARTLIV3;
                numBiglie = PILELIV3 * STARTLIV3 + ((PILELIV3 - 1) * PILELIV3) / 2; //42
                dimMax = PILELIV3;
                pileRimaste = PILELIV3;
                container = new int[PILELIV3];
                container2 = new int[PILELIV3];
            }

            // At level 2, val runs from 5 to 9, so container becomes 5, 6, 7, 8, 9 and labels 1 to
            // 5 are shown.
            for (int i = 0; i < dimMax; i++)
            {
                container[i] = val; val++;

                Label l = getLabel("rowLbl", i + 1);
                l.Visible = true;
            }
            // Labels of unused rows are hidden; 7 is the number of rows on the form.
            for (int i = dimMax; i < 7; i++)
            {
                Label l = getLabel("rowLbl", i + 1);
                l.Visible = false;
            }
            //assegno diritto partita
            if (Livello == 1 || Livello == 2 || Livello == 3)
            {
                // start has already raised partita, so game 1 is opened by the PC and game 2 by
                // the player.
                diritto = (partita % 2 == 0) ? Player.GIO : Player.PC;//se partita pari allora inizia il giocatore
                if (diritto == Player.PC)
                {
                    state = State.GIOCAPC;
                    input = Input.PLAYPC;
                }
                else
                {
                    state = State.GIOCAGIO;
                    input = Input.PLAYGIO;
                }
            }
        }
        /*************************************************Gioca Biglie ***********/
        void GiocaBiglieGio()
        {
            // A move is accepted only if it takes between 1 and the pile's size; 4 from a pile of
            // 3 is refused. On success the counts are updated, the PC replies through a nested
            // mainLoop, and mossaInCorso stays set until GiocaPC clears it.
            if (container[pilaGiocata] >= biglieSottratte && biglieSottratte > 0 && numBiglie >= 1) //biglie ok
            {
                mossaInCorso = true;
                int newVal = container[pilaGiocata] - biglieSottratte;
                if (newVal == 0) pileRimaste--;
                numBiglie -= biglieSottratte;
                container[pilaGiocata] = newVal;
                stampaValori(biglieSottratte, pilaGiocata + 1);
                stampaRiepilogo();
                state = State.GIOCAPC;
                input = Input.PLAYPC;
                // This nested loop runs GiocaPC, then GiocaGio or Conclusione, and returns at the
                // next WAIT.
                mainLoop();
            }
            else
            {
                // On error the state stays ATTENDIBIGLIE, so the next digit is read as a ball
                // count again; showError enables input.
                showError();
                loadAndPlayClip("Errore nella scelta numero biglie");
                state = State.ATTENDIBIGLIE;
                input = Input.WAIT;
            }
        }

        /// <summary>
        /// Used when one pile is left: takes the whole first non-empty pile, so the PC takes the
        /// last ball. Setting numBiglie to 0 holds because no other pile has balls.
        /// </summary>
        void SvuotaUnicaPila()
        {
            for (int i = 0; i < dimMax; i++)
            {
                if (container[i] > 0)
                {
                    container[i] = 0;
                    numBiglie = 0;
                    if (container[i] == 0) pileRimaste--;
                    Console.WriteLine("Tolte tutte le biglie nella pila " + (i + 1));
                    break;
                }
            }
        }
        //decrementa unica pila
        void DecrementaUnaPila()
        {
            // Fallback move: takes one ball from the non-empty pile with the highest index,
            // scanning from the end, and announces it.
            for (int i = dimMax - 1; i >= 0; i--)
            {
                if (container[i] > 0)
                {
                    container[i] = container[i] - 1;
                    numBiglie = numBiglie - 1;
                    if (container[i] == 0) pileRimaste--;
                    stampaValori(1, i + 1);
                    stampaRiepilogo();
                    break;
                }
            }
        }

        /// <summary>
        /// Used when exactly two piles remain: cuts the larger one to the size of the smaller,
        /// leaving two equal piles. With piles 5 and 3, the total is 8, the pile of 5 is found, and
        /// 5 - 3 = 2 balls are taken, leaving 3 and 3.
        /// </summary>
        void DecrementaSecondaPila()
        {
            int pos = 0;
            int biglieAltraPila = 0;
            int biglieInPila = 0;
            int decrement = 0;
            pos = CercaPosValore();//trovo la posiz
            biglieInPila = container[pos];
            biglieAltraPila = numBiglie - biglieInPila;
            decrement = biglieInPila - biglieAltraPila;
            // Equal piles such as 4 and 4 give a difference of 0, so one ball is taken instead.
            if (decrement == 0) decrement = 1;
            container[pos] = container[pos] - decrement;
            stampaValori(decrement, pos + 1);
            numBiglie = numBiglie - decrement;
            if (container[pos] == 0)
            {
                pileRimaste--;
            }
            stampaRiepilogo();
        }
        /// <summary>
        /// Returns the first pile holding at least as many balls as all others together; with two
        /// piles of 3 and 5, pile 3 fails (8 - 3 = 5 &gt; 3) and pile 5 passes (3 &lt;= 5). An
        /// empty pile never passes while balls remain; 0 is returned if none passes.
        /// </summary>
        int CercaPosValore()
        {
            int temp = 0;
            int pos = 0;

            for (int i = 0; i < dimMax; i++)
            {
                temp = numBiglie - container[i];
                if (temp <= container[i])
                {
                    pos = i;
                    break;
                }
            }
            return pos;
        }

        /// <summary>
        /// Computer's turn. With no balls left the player took the last one and the game concludes;
        /// otherwise the PC makes a random move at the level's rate or a computed one, then hands
        /// the turn back with a GIOCAGIO/PLAYGIO pair.
        /// </summary>
        void GiocaPC()
        {
            mossaInCorso = true;
            chiGioca = Player.PC;
            // Red light while the PC plays; DoEvents repaints it and also lets keys such as Ctrl+N
            // through during the move.
            semaforoPb.Image = Nim.Properties.Resources.semafororosso;
            Application.DoEvents();
            // In silent mode a 3 s pause makes the PC's move visible before it happens.
            if (silentCB.Checked) System.Threading.Thread.Sleep(3000);
            if (numBiglie == 0)
            {
                state = State.CONCLUSIONE;
                input = Input.CONCLUDI;
            }
            else
            {
                loadAndPlayClip("Tocca al PC");
                state = State.GIOCAGIO;
                input = Input.PLAYGIO;
                int nrPila = -1,nrBiglie=-1;
                // A random move takes a random count from one random non-empty pile, regardless of
                // the XOR.
                if (giocataRandom(ref nrPila,ref nrBiglie))
                {
                    Console.WriteLine("Random => Pila: "+(nrPila+1).ToString()+", Biglie sottratte: "+nrBiglie.ToString());
                    container[nrPila] -= nrBiglie;
                    numBiglie -= nrBiglie;
                    if (container[nrPila] == 0) pileRimaste--;
                    stampaValori(nrBiglie, nrPila + 1);
                    stampaRiepilogo();
                    grafica_mostraPile();
                } else
                {
                    int ritorno = 0;
                    int result = 0;
                    string binario;
                    result = ResultXorPile();

                    binario = "";
                    DecToBin(result, ref binario); // binario = risxor

                    if (TestPrint)
                    {
                        Console.WriteLine("binario xor " + binario);
                    }
                    //prima condizione di attenzione caso generico
                    if (pileRimaste == 1 || pileRimaste == 2)
                    {
                        // One pile left is emptied at once and two piles are made equal; these
                        // cases skip the XOR search below.
                        if (pileRimaste == 1) SvuotaUnicaPila();
                        if (pileRimaste == 2) DecrementaSecondaPila();

                        ritorno = 1;//flag di uscita quando ho svuotato o ridotto una pila
                    }
                    // A non-zero XOR means some move brings it to zero; NoZeroXor looks for that
                    // move.
                    if (result != 0 && ritorno == 0)
                    {
                        NoZeroXor(binario);
                    }


                    // A zero XOR leaves no move that keeps it zero, so ZeroXor picks a small move
                    // instead.
                    if (result == 0 && ritorno== 0)
                    {
                        if (TestPrint)
                        {
                            Console.WriteLine("binarioXor tutti zero");
                        }
                        ZeroXor();
                    }
                    grafica_mostraPile();
                }
            }
            // The move is over; a new game asked for during it replaces the GIOCAGIO pair, so
            // mainLoop runs start next.
            mossaInCorso = false;
            if (nuovoGiocoInAttesa)
            {
                nuovoGiocoInAttesa = false;
                state = State.START;
                input = Input.GO;
            }
        }//gioco pc


        /// <summary>
        /// Move for a zero-XOR position. It first looks for a move leaving an XOR of at least
        /// SIZEBIN; failing that it derives a count from the piles and balls left and takes it from
        /// a pile large enough.
        /// </summary>
        void ZeroXor()
        {
            int pila = -1;
            int val = 0;

            nimPrint("condizione di salvaguardia Tutti zero\n", TestPrint);
            nimPrint("provo a trovare valori di resultxor maggiori di 1001\n", TestPrint);

            // Sets checkNoAllZero; pila stays -1 when no move is found.
            val = VerificaNoAllZero(9, ref pila);
            if (pila == -1) { checkNoAllZero = 0; }
            if (checkNoAllZero == 0)
            {
                // With an odd number of piles, a total of 1 gives 1; otherwise (numBiglie -
                // pileRimaste) divisible by 3 gives 2, else 3. With 3 piles and 9 balls, 9 - 3 = 6
                // is divisible by 3, so val is 2.
                if ((pileRimaste % 2) != 0)
                {
                    if ((numBiglie - (pileRimaste % 2)) == 0) { val = 1; nimPrint("caso A differenza pari \n", TestPrint); }
                    else
                    {
                        if ((numBiglie - pileRimaste) % 3 == 0) { val = 2; }
                        else { val = 3; }
                        nimPrint("casoB differenza dispari\n ", TestPrint);
                    }
                }//caso dispari

                if (val == 0)
                {
                    nimPrint("Aggiusto valore a 4 oppure riadatto\n", TestPrint);
                    // An even number of piles gives 4.
                    val = 4;
                }
                pila = -1;
                // val is lowered after each search, also after a hit: a pile with more than 4
                // balls loses 3, one with more than 3 loses 2, one with more than 2 loses 1. At
                // val 1 a pile of exactly one ball is sought, and the 0 left after that hit
                // becomes 1 below.
                while (pila == -1 && val > 0)
                {
                    pila = (val == 1) ? CercaPilaUgualeValore(1) : CercaPilaMaggiore(val);
                    val--;
                }
                // With no pile found, DecrementaUnaPila takes one ball and announces it itself.
                if (pila == -1) { nimPrint("pila non trovata\n", TestPrint); DecrementaUnaPila(); return; }//imposta pila=dimmax-1 se non riesce a trovarla

                if (val == 0) { val = 1; }
            }
            // Also reached directly when VerificaNoAllZero found a move; val and pila then come
            // from it.
            container[pila] -= val;
            numBiglie -= val;
            if (container[pila] == 0) pileRimaste--;
            stampaValori(val, pila + 1);
            stampaRiepilogo();
        }


        /// <summary>
        /// Handles a number from a key or a ball click according to the waiting state: a level in
        /// SCEGLILIV, a pile number in ATTENDIPILA, a ball count in ATTENDIBIGLIE. In any other
        /// state the number is ignored and input stays off; Ctrl+N and Ctrl+Q still pass.
        /// </summary>
        void GestioneDefault(int scelta)
        {
            allowUserInput(false);
            if (state == State.SCEGLILIV && input == Input.WAIT)//inequivocabile di scelta del livello, gestita esternamente
            {
                // Values outside 1 to 3 are refused and the state keeps waiting for a level.
                if (scelta < 1 || scelta > 3)
                {
                    loadAndPlayClip("Livello scelto errato");
                    state = State.SCEGLILIV;
                    input = Input.WAIT;
                }
                else
                {
                   //state=START con scelta effettuata
                    Livello = scelta;
                    // partita is raised before ImpostaLivello, as in start, so the opening side
                    // alternates.
                    partita++;
                    ImpostaLivello();
                }
                grafica_mostraPile();
                allowUserInput(true);
                mainLoop();
                //(input==start) che orienta il giocatore alla corretta scelta tra pila e scelta biglie
            }
            else if (state == State.ATTENDIPILA && input == Input.WAIT)//logica di scelta della pila {0,1,2} ---> livello 1
            {
                //indiferentemente dal livello scelto, si controlla se la pila è coerente con la logica
                if ((Livello == 1 && scelta >= 1 && scelta <= 3) ||
                    (Livello == 2 && scelta >= 1 && scelta <= 5) ||
                    (Livello == 3 && scelta >= 1 && scelta <= 7))
                {
                    // Key 1 chooses pile 1, stored as index 0; the level check above keeps the
                    // index inside container.
                    pilaGiocata = scelta - 1;
                    // An empty pile is refused and the state keeps waiting for a pile.
                    if (container[pilaGiocata] == 0)
                    {
                        showError();
                        loadAndPlayClip("Scelta errata, pila vuota");
                        state = State.ATTENDIPILA;
                        input = Input.WAIT;
                        allowUserInput(true);
                        mainLoop();
                        return;
                    }
                    // getPanel adds 1 back, so index 0 frames rigaPanel1.
                    Panel p = getPanel("rigaPanel", (pilaGiocata));
                    p.BorderStyle = BorderStyle.Fixed3D;

                    state = State.ATTENDIBIGLIE;
                    input = Input.WAIT;
                    Messaggio_per_Input();
                }
                else //sbagliata scelta della pila, ricorda la pila selezionata e torna a input wait
                {
                    showError();
                    loadAndPlayClip("Errore scelta pila");
                    state = State.ATTENDIPILA;
                    input = Input.WAIT;
                }
                allowUserInput(true);
                mainLoop();
            }
            else if (state == State.ATTENDIBIGLIE && input == Input.WAIT)
            {
                // The count is checked by GiocaBiglieGio, which also runs the PC's reply.
                biglieSottratte = scelta;
                GiocaBiglieGio();
                grafica_mostraPile();
            }
        }//gestione default per kb & mouse

        /******************************************************************* */
        void stampaValori(int bG, int pilaG)
        {
            // Announces a move of bG balls from 1-based pile pilaG. A PC move first frames the
            // pile's panel, with a 2 s pause in silent mode; the frame is removed afterwards for
            // either side, which also clears the frame set when the player chose the pile.
            if(chiGioca==Player.PC)
            {
                setSelezionePila(pilaG-1);
                if (silentCB.Checked) System.Threading.Thread.Sleep(2000);
            }
            if (bG == 1) loadAndPlayClip("Sottratta 1 biglia alla pila " + pilaG.ToString());
            else loadAndPlayClip("Sottratte " + bG + " biglie alla pila " + pilaG.ToString());
            resetSelezionePila(pilaG - 1);
        } //scelta avversario 

        void stampaRiepilogo()
        {
            // Redraws the board, then speaks the total and the count of non-empty piles.
            grafica_mostraPile();
            loadAndPlayClip("biglie totali presenti " + numBiglie.ToString());
    
            loadAndPlayClip("Pile occupate " + pileRimaste.ToString());
        }

        /// <summary>
        /// First pile with strictly more than val balls, or -1; piles 3, 4, 5 with val 4 give index
        /// 2.
        /// </summary>
        int CercaPilaMaggiore(int val)
        {
            int ret = -1;
            for (int i = 0; i < dimMax; i++)
                if (container[i] > val)
                {
                    ret = i;
                    break;
                }
            return ret;
        }

        /// <summary>
        /// XOR of all pile sizes, logged to the console: 3 ^ 4 ^ 5 = 2. From a zero value every
        /// move makes it non-zero, while from a non-zero value some move makes it zero.
        /// </summary>
        int ResultXorPile()    {    int i, k;    k=0;
            Console.WriteLine("===> XOR pile");
            for (i=0;i < dimMax; i++)
            {
                Console.WriteLine(container[i].ToString());
                k ^= container[i];
            }
            Console.WriteLine("Result: "+k.ToString());
            return k;
        }

        /// <summary>
        /// Logs the current XOR in binary and, when not zero, in decimal; a zero XOR is shown as
        /// "0000".
        /// </summary>
        void GetBin()
        {
            int i = 0;
            int val = 0;
            string binario = "";

            i = ResultXorPile();
            DecToBin(i, ref binario);

            if (binario == "0") { binario = "0000";  }
    
            val = BinToDec(binario);
            Console.WriteLine("Binario in gioco " + binario);
            if (val != 0) Console.WriteLine("Valore corrispondente " + val.ToString() );
        }//getbin

        /// <summary>
        /// First pile holding exactly valore balls, or -1.
        /// </summary>
        int CercaPilaUgualeValore(int valore)
        {
            int pos = -1;

            for (int i = 0; i < dimMax; i++)
            {
                if (container[i] == valore) { pos = i; break; }
            }
            return pos;
        }
        /// <summary>
        /// Move for a non-zero XOR. The XOR gives the count tried first: below 8 (fewer than 4
        /// binary digits) the XOR itself, from 8 up the value 8, with aux keeping the lower three
        /// bits. VerificaValore then looks for a pile where a move makes the XOR zero.
        /// </summary>
        void NoZeroXor(string binarioXor)
        {
            int val = 0;
            int aux = 0;
            int caso2 = 0;
            string caso = "";
            int pila = -1;
            int sizeBin = 0;

            sizeBin = binarioXor.Length;
            // Pile sizes are at most 9, so the XOR is at most 15 and has at most 4 binary digits.
            if (sizeBin < 4)
            {

                caso2 = BinToDec(binarioXor);
                Console.WriteLine("decimale " + caso2 + " estratto dal binario");
            }
            else
            {
                caso = binarioXor.Substring(1);
                Console.WriteLine("valore ridotto " + caso);
                aux = BinToDec(caso);
                Console.WriteLine("valp1 " + aux);
                // Convert.ToString writes no leading zeros, so the first digit of a non-zero value
                // is '1' and val is 8 here.
                val = (binarioXor[0] == '1') ? 8 : 1;
                Console.WriteLine("valp2 " + val);
            }

            nimPrint("Verifica principale valore\n", TestPrint);
            int vVal = 0;
            if (sizeBin < 4) vVal = caso2; else { vVal = val; caso2 = val;}

            pila = -1;
            // VerificaValore tries vVal first and then every count from 9 down to 1 on every pile;
            // with sizes up to 9 and a non-zero XOR a zeroing move exists among these, so pila
            // receives its pile.
            caso2 = VerificaValore(vVal, ref pila);
            Console.WriteLine("valore verificato  " + caso2);
            if (checkAllZero == 0)
            {
                // Applied only when no zeroing move was found: with an even total, an odd number
                // of piles and an even count, the count is lowered by one.
                if ((numBiglie % 2) == 0 && (pileRimaste % 2) != 0 && (caso2 % 2) == 0)
                {
                    if (val == caso2) val--;
                    caso2--;
                }
            }
            //ricava valori per riferimenti
            Console.WriteLine("valore verificato seconda volta " + caso2);
            if (pila != -1) Console.WriteLine("pila consigliata " + (pila + 1));

            // Fallbacks when no pile was given: a pile of exactly 1 for a count of 1, else a pile
            // larger than the count; for a 4-digit XOR, a pile larger than 8, then one larger than
            // aux.
            if (sizeBin < 4 && pila==-1) pila = (caso2 == 1) ? CercaPilaUgualeValore(1) : CercaPilaMaggiore(caso2);
            if (sizeBin == 4 && pila == -1)
            {
                pila = CercaPilaMaggiore(val);
                caso2 = val;
                if (pila == -1)
                {
                    pila = CercaPilaMaggiore(aux);
                    caso2 = aux;
                }
 
            }

            if (pila == -1) DecrementaUnaPila();
            else //eseguo la mia mossa
            {
                // Piles 3, 4, 5 give XOR 2; taking 2 from pile 1 leaves 1, 4, 5, and 1 ^ 4 ^ 5 =
                // 0.
                container[pila] -= caso2;
                numBiglie -= caso2;
                if (container[pila] == 0) pileRimaste--;//decremento il valore di pile
                stampaValori(caso2, pila + 1);
                stampaRiepilogo();
            }
    
       
        }

        //funzione di handling print se true, testa
        void nimPrint(string msg, bool p)
        {
            // Writes msg to the console only when p is true; callers pass TestPrint.
            if (p) { Console.WriteLine(msg); }
        }

        /****************cerca pila maggiore di dato valore f che verifica valori****** */
        int VerificaValore(int valore, ref int pila)
        {
            // Finds a move in three steps, returns its count and puts its pile in pila. Step 1
            // tries valore on each pile, step 2 every count from 9 down to 1, both taking the
            // first move that makes the XOR zero and setting checkAllZero. Step 3 tries counts
            // from 9 down and takes a pile larger than the count when numBiglie minus the count
            // leaves no remainder by pileRimaste if the PC opened, or a remainder if the player
            // did.
            int altro = 1;//inizializzato nei casi di valore minore di 1
            int altro1 = -1;
            checkAllZero = 0;
            nimPrint("Primo step di controlli\n", TestPrint);
            for (int i = 0; i < dimMax; i++)
            {
                CaricaContainer2();
                if (CheckAllZero(i, valore) && container[i] >= valore)
                {
                    pila = i;
                    checkAllZero = 1;
                    return valore;
                }
            }
            nimPrint("Non ottenuti tutti zeri col valore proposto, continuo con lo step 2...\n", TestPrint);
            altro = 9;
            //step 2 suale ha caratteristiche opposte (aux ha gia passato risultati maggiori e minori)
            for (int i = altro; i > 0; i--)
            {
                for (int j = 0; j < dimMax; j++)
                {
                    CaricaContainer2();
                    if (CheckAllZero(j, i) && container[j] >= i)
                    {
                        pila = j;
                        checkAllZero = 1;
                        return i;
                    }
                }
            }

            checkAllZero = 0;
            nimPrint("Secondo step non utile, proseguo col terzo step\n", TestPrint);
            altro = 9; //val iniziale
            //step 3 alternativo turno caratteristica diversa
            int resto = 0;
            // pileRimaste must not be 0 here, as the modulo would then throw. If no count
            // qualifies, the loop ends with altro at 0, so 1 is returned with pila -1.
            while (altro1 == -1 && altro > 0)
            {
                resto = numBiglie - altro;
                if (diritto==Player.PC && (resto % pileRimaste) == 0 ||
                    diritto == Player.GIO && (resto % pileRimaste) != 0)
                {
                    altro1 = CercaPilaMaggiore(altro);
                }
                altro--;
            }
            pila = altro1;
            // altro was lowered after the hit, so 1 is added back: a hit at 6 returns 6.
            return (altro + 1);
        }//VerificaValore

        void CaricaContainer2()
        {
            // Copies every pile in use into the scratch array.
            for (int i = 0; i < dimMax; i++)
                container2[i] = container[i];
        }
        bool CheckAllZero(int pila, int valore)
        {
            // True when taking valore from pila leaves a zero XOR on the scratch copy; a count
            // larger than the pile gives false. Piles 3, 4, 5 with pila 0 and valore 2 give 1 ^ 4
            // ^ 5 = 0, so true.
            int result = 0;
            bool ret = false;
            string binario = "";

            CaricaContainer2();
            if ((container2[pila] - valore) >= 0) container2[pila] -= valore;//ritorna la variazione della pila
            else { return false; }
            result = ResultXor2Pile();//xor delle pile
            DecToBin(result, ref binario);
            // Convert gives "0" only for 0, so this holds exactly when the XOR is zero.
            if (binario == "0") ret = true;
            return ret;
        }
        int ResultXor2Pile()
        {
            int i, k;
            for (i = k = 0; i < dimMax; i++) k ^= container2[i];
            return k;
        }
        bool CheckNoAllZero(int pila, int valore)
        {
            // Same trial as CheckAllZero, but true when the XOR left is SIZEBIN or more; piles 8
            // and 3 with 1 taken from the 3 leave 8 ^ 2 = 10, so true.
            int result = 0;
            bool ret = false;

            CaricaContainer2();
            if ((container2[pila] - valore) >= 0) container2[pila] -= valore;
            else { return false; }
            result = ResultXor2Pile();
            if (result >= SIZEBIN) { ret = true; }
            return ret;
        }
        int VerificaNoAllZero(int valore, ref int pila)
        {
            // Tries counts from 9 down to 1 on every pile and returns the first count leaving an
            // XOR of SIZEBIN or more, setting pila and checkNoAllZero. When nothing qualifies, 9
            // is returned and pila is left as the caller set it, so ZeroXor relies on its -1.
            int val = 0;
            checkNoAllZero = 0;
            nimPrint("step di controllo per result>=10\n", TestPrint);
            val = 9;
            for (int i = val; i > 0; i--)
            {
                for (int j = 0; j < dimMax; j++)
                {
                    CaricaContainer2();
                    if (CheckNoAllZero(j, i) && container[j] >= i)
                    {
                        pila = j;
                        checkNoAllZero = 1;
                        return (i);
                    }
                }
            }
            if (checkNoAllZero == 0)
            {
                valore = 0;
                nimPrint("Devo cambiare metodo e basarmi sul numero biglie e pile occupate\n", TestPrint);
            }
            return val;
        }//noallzero

        void Suggerimento()
        {
            // Ctrl+G: asks VerificaValore for a move from the player's side, starting with a count
            // of 3, then shows or speaks it; with a non-zero XOR the hint makes the XOR zero.
            // Afterwards the player always goes back to choosing a pile.
            allowUserInput(false);
            int pila = -1;
            // Clears the frame of a pile already chosen, since that choice is dropped.
            resetSelezionePila(pilaGiocata);//elimina indicazione se si è all'inserimento biglie
            int m = VerificaValore(3, ref pila);
            string msg = "";
            if (pila == -1) msg = "Non ho suggerimenti utili";
            else
            {
                if (m == 1)
                    msg = "Suggerisco di sottrarre una biglia dalla pila " + (pila + 1);
                else
                    msg = "Suggerisco di sottrarre " + m + " biglie dalla pila " + (pila + 1);
            }
            if (silentCB.Checked)
                MessageBox.Show(msg, "Suggerimento", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                loadAndPlayClip(msg);
            // A beep marks that a chosen pile was discarded.
            if (state == State.ATTENDIBIGLIE && input == Input.WAIT)
            {
                System.Media.SystemSounds.Beep.Play();
                System.Threading.Thread.Sleep(500);
            }
            state = State.ATTENDIPILA;
            input = Input.WAIT;
            Messaggio_per_Input();

        }//suggerimento

        private void setSelezionePila(int thisPila)
        {
            // Frames the panel of zero-based pile thisPila; DoEvents repaints it at once, since
            // the caller may then sleep or speak.
            Panel p = getPanel("rigaPanel", (thisPila));
            p.BorderStyle = BorderStyle.Fixed3D;
            Application.DoEvents();
        }
        private void resetSelezionePila(int thisPila)
        {
            // Removes the frame of zero-based pile thisPila and repaints at once.
            Panel p = getPanel("rigaPanel", (thisPila));
            p.BorderStyle = BorderStyle.None;
            Application.DoEvents();
        }

        #region funzionigrafiche
        /*********************************************** FUNZIONI GRAFICHE *************************** */
        private void grafica_mostraPile()
        {

            // Draws each pile centred in its row: the empty slots before it number (MAXBALLS -
            // size) / 2. A pile of 3 in row 1 of 5 slots gives 1, so slot 1 is empty, slots 2 to 4
            // hold balls and slot 5 is empty.
            for (int i=0; i < container.Length; i++)
            {
                int start = (MAXBALLS[i] - container[i]) / 2;
                for (int j = 0; j < start; j++)
                {
                    PictureBox pb = getPB("ballPB", i, j);
                    pb.Image=null;
                }
                for (int j = 0; j < container[i]; j++)
                {
                    PictureBox pb = getPB("ballPB", i, start+j);
                    pb.Image = Nim.Properties.Resources.greenball;
                }
                for (int j = start + container[i]; j < MAXBALLS[i]; j++)
                {
                    PictureBox pb = getPB("ballPB", i, j);
                    pb.Image = null; 
                }
            }
            // Rows beyond the pile count are cleared; with an empty container that is every row.
            for (int i = container.Length; i < 7; i++)
            {
                for (int j = 0; j < MAXBALLS[i]; j++)
                {
                    PictureBox pb = getPB("ballPB", i, j);
                    pb.Image = null;
                }
            }
        }//grafica mostra pile

        private PictureBox getPB(string root, int r, int p)
        {
            // Builds the name from the 1-based row and slot, so r = 2 and p = 4 give root + "35";
            // both stay single digits. A name with no match makes the [0] index throw.
            string s = (r + 1).ToString() + (p+1).ToString();
            s = root + s;
            return ((PictureBox)this.Controls.Find(s, true)[0]);
        }
        private Panel getPanel(string root, int p)
        {

            // p is a zero-based pile index; the name uses p + 1.
            return ((Panel)this.Controls.Find(root+ (p + 1).ToString(), true)[0]);
        }
        private Label getLabel(string root, int p)
        {

            // p is used as given, so callers pass the 1-based row number.
            return ((Label)this.Controls.Find(root + p, true)[0]);
        }

        #endregion funzionigrafiche
        #region inputevents
        /****************************************************INPUT EVENTS *************************** */
        private void newGame()
        {
            // A request during a move only sets the flag; GiocaPC starts the game when its move
            // ends.
            if (mossaInCorso) { nuovoGiocoInAttesa = true; return; }
            state = State.START;
            input = Input.GO;
            mainLoop();
        }

        private void ballPb_Click(object sender, EventArgs e)
        {
            // Clicks only choose a pile, and only while input is allowed and a pile is awaited.
            if (!userInputAllowed) return;
            if (state != State.ATTENDIPILA) return;
            string s = ((PictureBox)sender).Name;
            // The second-to-last character of the name is the row digit, so ballPb37 gives pile 3;
            // any ball of a row selects that pile.
            short v = Int16.Parse(s.Substring(s.Length - 2, 1));
            GestioneDefault(v);
        }
        #endregion InputEvents

        /*************************************** GIOCATA CASUALE*************************************** */
        bool giocataRandom(ref int nrPila, ref int nrBiglie)
        {
            // Both outputs start at -1 and are set only when a random move is drawn.
            nrPila = nrBiglie = -1;
            bool giocataAvvenuta = false;
            int prob = 0;
            switch (Livello)
            {
                case 1: prob = randomRate1;break;
                case 2: prob = randomRate2; break;
                case 3: prob = randomRate3; break;
                }
            // A new generator is made on each call, seeded from the millisecond part of the clock
            // (0 to 999).
            Random randV = new Random(DateTime.Now.Millisecond);
            // v runs from 0 to 99, so a rate of 20 passes for 20 of the 100 values.
            int v = randV.Next(100);//ottiene casuale entro 100
            if (v < prob)
            {
                List<int> pileAttive = new List<int>();
                for (int i = 0; i < dimMax; i++)
                    if (container[i] > 0) pileAttive.Add(i);
                if (pileAttive.Count>0)
                {
                    nrPila = pileAttive[randV.Next(pileAttive.Count)];
                    // Next(1, size + 1) yields 1 to size, so up to the whole pile may be taken.
                    nrBiglie = randV.Next(1,container[nrPila]+1);
                }
                // The result follows the draw alone; GiocaPC calls this only when numBiglie is
                // above zero.
                giocataAvvenuta = true;
            }
            return giocataAvvenuta;
        }

        /******************END GIOCATA CASUALE ******/
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        { //CONTROLLO
            // Sees every key before the controls and returns true for each, so none reaches a
            // control. A bare Ctrl press stops a stoppable reading; Ctrl+N and Ctrl+Q work at any
            // time; other keys are dropped, with pending keys flushed, while userInputAllowed is
            // false.
            if (keyData == (Keys.ControlKey | Keys.Control))
            {
                if(isStoppable) stopPlaying = true;
                return true;
            }
            else if (keyData == (Keys.Control | Keys.N))//N
            {
                   newGame();
                   return true;
            }
            else if (keyData == (Keys.Control | Keys.Q))//Q
            {
                quitApp();
                return true;
            }
            else if (!userInputAllowed) { SendKeys.Flush();return true; }
            else if (keyData == (Keys.Control | Keys.S))//S
            {
                // Disabled when no Italian voice exists, and then silent mode stays on.
                if (silentCB.Enabled)
                {
                    if (silentCB.Checked)
                    {
                        silentCB.Checked = false;
                        loadAndPlayClip("Modalità silenziosa disattivata");
                    }
                    else
                    {
                        loadAndPlayClip("Modalità silenziosa attivata");
                        silentCB.Checked = true;
                    }
                }
                return true;
            }
            else if (keyData == (Keys.Control | Keys.K))//K
            {
                // Flips Skip Intro, which takes effect at the next program start once quitApp
                // saves it.
                skipIntroCB.Checked = !skipIntroCB.Checked;
                if (skipIntroCB.Checked)
                {
                    loadAndPlayClip("Intro disattivata");
                }
                else
                {
                    loadAndPlayClip("Intro attivata");
                }
                return true;
            }
            else if (keyData == (Keys.Control | Keys.L))//L
            {
                loadAndPlayClip("Livello " + levelLbl.Text);
               return true;
            }
            else if (keyData == (Keys.Control | Keys.G))//G
            {
                Suggerimento();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.P))//P
            {
                listaPile();
                return true;
            }
            else if (keyData == (Keys.Escape))//Esc
            {
                // Esc only acts while a ball count is awaited: the chosen pile is dropped and the
                // pile prompt is repeated.
                if (state == State.ATTENDIBIGLIE && input == Input.WAIT)
                {
                    System.Media.SystemSounds.Beep.Play();
                    System.Threading.Thread.Sleep(500);
                    state = State.ATTENDIPILA;
                    input = Input.WAIT;
                    resetSelezionePila(pilaGiocata);
                    Messaggio_per_Input();
                }
                return true;
            }
            else if (keyData == (Keys.Control | Keys.V))//V
            {
                viewVersion();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.D1))
            {
                levelLbl.Text = "1";
                // partita is lowered because start raises it again, so the new game has the same
                // opening side as the one it replaces: 1 becomes 0 and then 1, and the PC opens
                // again.
                partita--;
                newGame();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.D2))
            {
                levelLbl.Text = "2";
                partita--;
                newGame();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.D3))
            {
                levelLbl.Text = "3";
                partita--;
                newGame();
                return true;
            }
            
            else if (keyData == (Keys.Control | Keys.H))//H
            {
                myHelp();
                return true;
            }
            else
            {
                int kd = (int)keyData;
                // Numeric keypad digits are mapped onto the top-row digit codes. Then the code of
                // D0 is subtracted, so both "1" keys give 1. Zero is never passed on.
                if (kd >= (int)Keys.NumPad1 && kd <= (int)Keys.NumPad9) kd -= Keys.NumPad0 - Keys.D0;
                // NumPad5 (101) becomes 53, which is D5, and subtracting D0 (48) gives 5.
                if (kd >= (int)Keys.D1 && kd <= (int)Keys.D9)
                {
                    kd -= (int)Keys.D0;
                    GestioneDefault(kd);
                }
                return true;
            }
        }
        private void nuovoGiocoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            newGame();
        }

        private void esciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            quitApp();
        }

        /// <summary>
        /// The menu always shows the visual forms, whatever the silent setting.
        /// </summary>
        private void aiutoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            visualHelp();
        }

        private void versioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            visualVersion();
        }

        /// <summary>
        /// Ctrl+V: shows the version form in silent mode; otherwise speaks the title and the major
        /// and minor parts of the entry assembly's version.
        /// </summary>
        private void viewVersion()
        {
            if (silentCB.Checked)
            {
                visualVersion();
            }
            else
            {
                string msg = this.Text + " di Marco Bianchi e Paolo Verdi. versione ";
                System.Version v = System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
                msg += v.Major.ToString() + "punto";
                msg+= v.Minor.ToString();
                loadAndPlayClip(msg);
            }
        }
        private void visualVersion()
        {
            versionForm f = new versionForm();
            f.ShowDialog();
        }

        /// <summary>
        /// Ctrl+H: shows the help form in silent mode or reads the key list as a stoppable reading.
        /// </summary>
        private void myHelp()
        {
            if (silentCB.Checked)
            {
                visualHelp();
            }
            else
            {
                stClipQueue.Clear();
                stClipQueue.Enqueue("Premi Control per interrompere help");
                stClipQueue.Enqueue("Quando richiesto, scegliere la pila da cui sottrarre biglie premendo il numero della pila prescelta");
                stClipQueue.Enqueue("Premi ESC per correggere");
                stClipQueue.Enqueue("Quando richiesto, scegliere il numero delle biglie da sottrarre dalla pila precedendemente selezionata");
                stClipQueue.Enqueue("Control-Gi per avere un suggerimento");
                stClipQueue.Enqueue("Se si chiede un suggerimento dopo aver selezionato una pila, si ritorna alla richiesta di selezione pila");
                stClipQueue.Enqueue("Control-elle per leggere il livello corrente");
                stClipQueue.Enqueue("Control-uno per selezionare livello uno");
                stClipQueue.Enqueue("Control-due per selezionare livello due");
                stClipQueue.Enqueue("Control-tre per selezionare livello tre");
                stClipQueue.Enqueue("Una volta selezionato il livello, riparte un nuovo gioco");
                stClipQueue.Enqueue("Control-PI per leggere il numero di biglie nelle pile");
                stClipQueue.Enqueue("Premere Control per interrompere");
                stClipQueue.Enqueue("Control ESSE per attivare o disattivare modalità silenziosa");
                stClipQueue.Enqueue("Control CAPPA per attivare o disattivare intro");
                stClipQueue.Enqueue("Control ENNE per nuovo gioco");
                stClipQueue.Enqueue("Control Ku per uscire");
                stClipQueue.Enqueue("Control VI per la versione");
                sayList(true);
            }
        }

        private void visualHelp()
        {
            // Same dialog class as the silent intro, built with 1 instead of 0.
            messageForm f = new messageForm(1);
            f.ShowDialog();
        }
        
        /// <summary>
        /// Turns the light's background red while the error sound plays for 775 ms, then restores
        /// it and enables input.
        /// </summary>
        private void showError()
        {
            semaforoPb.BackColor = Color.Red;
            playSound("error", 775);
            semaforoPb.BackColor = SystemColors.Control;
            allowUserInput(true);
        }

        /// <summary>
        /// SendKeys.Flush processes the messages already queued; when input is being blocked, that
        /// happens after the flag is cleared, so keys typed earlier reach ProcessCmdKey while input
        /// is off and are dropped.
        /// </summary>
        private void allowUserInput(bool allowed)
        {
            userInputAllowed = allowed;
            SendKeys.Flush();
            if (allowed)
                semaforoPb.Image = Nim.Properties.Resources.semaforoverde;
            else
                semaforoPb.Image = Nim.Properties.Resources.semaforo;
            // Repaints the light now, since speech or sleeps may follow before the message loop
            // runs.
            Application.DoEvents();
        }
        /// <summary>
        /// Plays a sound resource asynchronously, then sleeps for duration milliseconds so the
        /// caller waits until it ends; the form does not respond during the sleep.
        /// </summary>
        private void playSound(string audioType, int duration)
        {
            Application.DoEvents();
            audio =  new SoundPlayer(Nim.Properties.Resources.ResourceManager.GetObject(audioType) as System.IO.Stream);
            audio.Play();
            Thread.Sleep(duration);
        }
        #region audioFadein
        private void loadAndPlayClip(string resource)
        {
            loadAndPlayClip(resource, true);
        }

        /// <summary>
        /// Replaces the one-sentence queue with resource, which is the text to speak, and speaks
        /// it.
        /// </summary>
        private void loadAndPlayClip(string resource, bool sync)
        {
            clipQueue.Clear();
            clipQueue.Enqueue(resource);
            playM(clipQueue, sync);
        }

        private void playM(Queue<string> clipList)
        {
            playM(clipQueue,true);
        }

        private void playM(Queue<string> clipQueue, bool sync)
        {
            // In silent mode or with a stop pending nothing is spoken and the queue is emptied.
            // Otherwise each text is queued with SpeakAsync, and with sync the empty Speak call
            // waits until the synthesizer has spoken everything queued before it.
            if (stopPlaying || silentCB.Checked) { clipQueue.Clear(); }
            else
            {
                while (true)
                {
                    Application.DoEvents();
                    if (isStoppable && stopPlaying) clipQueue.Clear();
                    if (clipQueue.Count > 0)
                    {
                        Application.DoEvents();
                        synth.SpeakAsync(clipQueue.Peek());
                        clipQueue.Dequeue();
                    }
                    else
                    {
                        break;
                    }

                }
                if (sync) synth.Speak("");
                clipQueue.Clear();
                // Cleared at the end, so a stop seen here affects only this call; sayList sees
                // presses handled by its own DoEvents calls.
                stopPlaying = false;

            }
        }

        /// <summary>
        /// Speaks stClipQueue one sentence at a time, each spoken fully before the next, with
        /// DoEvents between them so a bare Ctrl press can set stopPlaying; a stop beeps and drops
        /// the rest. When stoppable, input is off during the reading and enabled after it.
        /// </summary>
        private void sayList(bool canBeStopped)
        {
            isStoppable = canBeStopped;
            if (canBeStopped) allowUserInput(false);
            while (true)
            {
                Application.DoEvents();
                if (stopPlaying && canBeStopped)
                {
                    System.Media.SystemSounds.Beep.Play();
                    stClipQueue.Clear();
                    break;
                }
                if (stClipQueue.Count > 0)
                {
                    Application.DoEvents();
                    loadAndPlayClip(stClipQueue.Peek());
                    stClipQueue.Dequeue();
                }
                else break;
                Application.DoEvents();
                
            }
            isStoppable = false;
            stopPlaying = false;
            if (canBeStopped) allowUserInput(true);
        }


        #endregion audiofadeIn
        /// <summary>
        /// Every close goes through quitApp, which saves the settings and ends the process.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            quitApp();
        }
        /// <summary>
        /// Cancels queued speech, says goodbye, writes every setting to nim.ini as KEY=value lines
        /// the constructor can read back, then exits. Write failures are ignored.
        /// </summary>
        private void quitApp()
        {
            try
            {
                synth.SpeakAsyncCancelAll();
            }
            catch
            {

            }
            // Cleared so playM does not drop the goodbye sentence.
            stopPlaying = false;
            loadAndPlayClip("Esci dal gioco");
            try
            {
                using (StreamWriter sw = new StreamWriter(ConfigFileName))
                {
                    try
                    {
                        sw.WriteLine(INI_SILENT + "=" + silentCB.Checked.ToString());
                        sw.WriteLine(INI_SKIPINTRO + "=" + skipIntroCB.Checked.ToString());
                        sw.WriteLine(INI_LEVEL + "=" + levelLbl.Text);
                        sw.WriteLine(INI_RANDOMRATE1 + "=" + randomRate1.ToString());
                        sw.WriteLine(INI_RANDOMRATE2 + "=" + randomRate2.ToString());
                        sw.WriteLine(INI_RANDOMRATE3 + "=" + randomRate3.ToString());
                    }
                    catch
                    {
                    
                    }
                }
            }
            catch
            {

            }
            // Ends the process at once, also when reached from the closing event or from
            // Conclusione.
            Environment.Exit(0);
        }



    }


}
