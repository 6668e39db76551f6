using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace Nim.Tests
{
    /// <summary>
    /// The built Nim.exe run by Mono as a user starts it, for the jobs that end the process.
    /// Keys and clicks go to its window through xdotool; its standard output is what it said.
    /// </summary>
    class Processo : IDisposable
    {
        static readonly string cartella = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string Ini = Path.Combine(cartella, "nim.ini");
        static readonly string uscita = Path.Combine(cartella, "nim.out");
        Process p;
        string finestra;

        /// <summary>Starts Nim with this nim.ini (none when null) and waits for its window and the first prompt.</summary>
        public static Processo Avvia(string impostazioni)
        {
            if (impostazioni == null) File.Delete(Ini); else File.WriteAllText(Ini, impostazioni);
            // what Nim writes goes to a file, read while it runs
            ProcessStartInfo info = new ProcessStartInfo("sh", "-c 'exec mono Nim.exe > nim.out 2>&1'")
            {
                UseShellExecute = false,
                WorkingDirectory = cartella
            };
            info.EnvironmentVariables["LANG"] = "it_IT.UTF-8";
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            File.WriteAllText(uscita, "");
            // the test host's own forms may still hold windows named Nim: Nim.exe's is the new one
            string[] prima = xdotool("search --onlyvisible --name ^Nim$").Split('\n');
            Processo n = new Processo { p = Process.Start(info) };
            Assert.True(n.Attendi("Voce: Scegli pila"), n.Detto);
            n.finestra = xdotool("search --onlyvisible --name ^Nim$").Split('\n').Except(prima).Single();
            return n;
        }

        public string Detto
        {
            get
            {
                using (FileStream f = new FileStream(uscita, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    return new StreamReader(f).ReadToEnd();
            }
        }

        /// <summary>Waits until the game says the text after the first da characters of its output.</summary>
        public bool Attendi(string testo, int da = 0)
        {
            for (int i = 0; i < 300 && Detto.IndexOf(testo, da) < 0; i++) Thread.Sleep(100);
            return Detto.IndexOf(testo, da) >= 0;
        }

        /// <summary>Presses the keys and waits for the answer: keys pressed while input is blocked are dropped.</summary>
        public bool Premi(string tasti, string risposta)
        {
            int da = Detto.Length;
            xdotool("windowfocus --sync " + finestra + " key " + tasti);
            return Attendi(risposta, da);
        }

        public void Clicca(int x, int y) { xdotool("mousemove --window " + finestra + " " + x + " " + y + " click 1"); }

        public bool Finito() { return p.WaitForExit(30000) && p.ExitCode == 0; }

        public void Dispose()
        {
            if (p.HasExited) return;
            p.Kill();
            Console.Error.WriteLine("Nim non è uscito. Ha scritto:\n" + Detto);
        }

        static string xdotool(string argomenti)
        {
            Process x = Process.Start(new ProcessStartInfo("xdotool", argomenti) { UseShellExecute = false, RedirectStandardOutput = true });
            string risposta = x.StandardOutput.ReadToEnd();
            x.WaitForExit();
            return risposta;
        }

        /// <summary>Closes the window as a window manager's close button does: WM_DELETE_WINDOW.</summary>
        public void ChiudiFinestra()
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            XClientMessageEvent e = new XClientMessageEvent
            {
                type = 33, // ClientMessage
                window = (IntPtr)long.Parse(finestra),
                message_type = XInternAtom(display, "WM_PROTOCOLS", false),
                format = 32,
                l0 = XInternAtom(display, "WM_DELETE_WINDOW", false)
            };
            XSendEvent(display, e.window, false, IntPtr.Zero, ref e);
            XCloseDisplay(display);
        }

        [StructLayout(LayoutKind.Sequential, Size = 192)]
        struct XClientMessageEvent
        {
            public int type;
            public IntPtr serial;
            public int send_event;
            public IntPtr display, window, message_type;
            public int format;
            public IntPtr l0, l1, l2, l3, l4;
        }

        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr nome);
        [DllImport("libX11.so.6")] static extern IntPtr XInternAtom(IntPtr display, string nome, bool soloSeEsiste);
        [DllImport("libX11.so.6")] static extern int XSendEvent(IntPtr display, IntPtr finestra, bool propaga, IntPtr maschera, ref XClientMessageEvent e);
        [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr display);
    }
}
