using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Nim.Tests
{
    /// <summary>
    /// Form1 as Program.Main creates it, started by its own timer. Keys go through ProcessCmdKey,
    /// clicks through xdotool on the display, and what the game says is read from the speech
    /// stand-in's lines on standard output.
    /// </summary>
    class Gioco : Form1
    {
        // Form1 reads and writes nim.ini beside the running executable, here the test host.
        static readonly string ini = Path.GetDirectoryName(Application.ExecutablePath) + "\\nim.ini";
        readonly Voce voce;

        Gioco(Voce voce) { this.voce = voce; }

        /// <summary>Writes nim.ini (random moves off unless said), creates the form and waits for the game to start.</summary>
        public static Gioco Avvia(string impostazioni = "SKIPINTRO=True", string cultura = "it-IT", Action<string, Gioco> allaRiga = null)
        {
            File.WriteAllText(ini, "RANDOM_RATE_LEVEL1=0\nRANDOM_RATE_LEVEL2=0\nRANDOM_RATE_LEVEL3=0\n" + impostazioni + "\n");
            Thread.CurrentThread.CurrentCulture = new CultureInfo(cultura);
            Voce voce = new Voce();
            Console.SetOut(voce);
            Gioco g = new Gioco(voce);
            if (allaRiga != null) voce.AllaRiga = riga => allaRiga(riga, g);
            g.Show();
            g.Attendi(() => g.Luce == Color.FromArgb(0, 200, 0));
            return g;
        }

        public void Chiudi()
        {
            Hide();
            Dispose();
            File.Delete(ini);
            Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
        }

        public string Detto { get { return voce.ToString(); } }

        /// <summary>What the game says while the action runs.</summary>
        public string Dice(Action azione)
        {
            int da = voce.GetStringBuilder().Length;
            azione();
            return voce.ToString().Substring(da);
        }

        public void Premi(params Keys[] tasti)
        {
            foreach (Keys k in tasti)
            {
                Message m = new Message();
                ProcessCmdKey(ref m, k);
            }
        }

        /// <summary>Gioca una mossa da tastiera: pila, poi biglie.</summary>
        public string Gioca(int pila, int biglie)
        {
            return Dice(() => Premi(Keys.D0 + pila, Keys.D0 + biglie));
        }

        public T Trova<T>(string nome) where T : Control
        {
            return (T)Controls.Find(nome, true)[0];
        }

        /// <summary>The marbles drawn in each of the seven rows.</summary>
        public int[] Pile
        {
            get
            {
                return Enumerable.Range(1, 7).Select(r => Enumerable.Range(1, 9)
                    .Count(b => Controls.Find("ballPb" + r + b, true).Any(c => ((PictureBox)c).Image != null))).ToArray();
            }
        }

        public Color Luce { get { return ((Bitmap)Trova<PictureBox>("semaforoPb").Image).GetPixel(20, 30); } }

        public void Attendi(Func<bool> fatto, int ms = 15000)
        {
            Stopwatch t = Stopwatch.StartNew();
            while (!fatto() && t.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Clicca(Control c)
        {
            Point p = c.PointToScreen(new Point(c.Width / 2, c.Height / 2));
            Process.Start("xdotool", "mousemove " + p.X + " " + p.Y + " click 1").WaitForExit();
            Stopwatch t = Stopwatch.StartNew();
            Attendi(() => t.ElapsedMilliseconds > 500);
        }

        /// <summary>
        /// Runs the action, answers the modal dialog it opens with the button of the given result,
        /// and returns the dialog's title and texts.
        /// </summary>
        public static string Rispondi(DialogResult risposta, Action azione)
        {
            string testo = null;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is Gioco) && f.Visible);
                if (d == null) return;
                t.Stop();
                testo = d.Text + "\n" + string.Join("\n", Tutti(d).Select(c => c.Text));
                // i pulsanti di MessageBox in Mono si riconoscono dal testo (Yes, No)
                Tutti(d).OfType<Button>().First(b => b.DialogResult == risposta || b.Text == risposta.ToString()).PerformClick();
            };
            t.Start();
            azione();
            t.Dispose();
            return testo;
        }

        static IEnumerable<Control> Tutti(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(f => new[] { f }.Concat(Tutti(f)));
        }

        public void ScegliMenu(string voce, string sotto)
        {
            ToolStripMenuItem m = MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(i => i.Text == voce);
            m.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == sotto).PerformClick();
        }

        class Voce : StringWriter
        {
            public Action<string> AllaRiga;
            public override void WriteLine(string riga)
            {
                base.WriteLine(riga);
                if (AllaRiga != null) AllaRiga(riga);
            }
        }
    }
}
