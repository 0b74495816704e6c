using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TalmeTro.Tests
{
    /// <summary>
    /// Zugriff auf Form1 und seine Dialoge, wie das Programm sie verbindet: Form1 wird wie in
    /// Program erzeugt und angezeigt; private Teile werden über Reflection erreicht.
    /// </summary>
    static class Hilfe
    {
        const BindingFlags Alle = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static readonly string Ordner = Application.StartupPath;
        public static readonly string Pipe = Path.Combine(Ordner, "ir.pipe");
        public static readonly string Stubs = Path.GetFullPath(Path.Combine(Ordner, "../../../../stubs/build"));

        static Hilfe()
        {
            Environment.SetEnvironmentVariable("TALMETRO_IR_PIPE", Pipe);
        }

        /// <summary>Alle Dateien des Programms löschen, so dass es mit den Vorgaben startet.</summary>
        public static void Aufraeumen()
        {
            foreach (string d in new[] { "TalmeTro.ini", "Tastaturbefehle.ini", "Nachrichten.ini", "Anwendungen.ini", "TalmeTro.log", "Export.trm" })
                File.Delete(Path.Combine(Ordner, d));
        }

        static FieldInfo FeldInfo(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
                if (t.GetField(name, Alle) != null)
                    return t.GetField(name, Alle);
            throw new MissingFieldException(name);
        }

        public static object Feld(object o, string name)
        {
            return FeldInfo(o as Type ?? o.GetType(), name).GetValue(o is Type ? null : o);
        }

        public static T Feld<T>(object o, string name)
        {
            return (T)Feld(o, name);
        }

        public static void Setze(object o, string name, object wert)
        {
            FeldInfo(o as Type ?? o.GetType(), name).SetValue(o is Type ? null : o, wert);
        }

        /// <summary>Ein Feld von Form1.ttEinstellungen setzen (die Struktur wird zurückgeschrieben).</summary>
        public static void Einstellung(Form1 f, string name, object wert)
        {
            object e = Feld(f, "ttEinstellungen");
            e.GetType().GetField(name).SetValue(e, wert);
            Setze(f, "ttEinstellungen", e);
        }

        public static T Einstellung<T>(Form1 f, string name)
        {
            object e = Feld(f, "ttEinstellungen");
            return (T)e.GetType().GetField(name).GetValue(e);
        }

        static Exception offen;

        public static object Rufe(object o, string name, params object[] args)
        {
            object ergebnis = RufeOhnePruefung(o, name, args);
            Exception e = offen;
            offen = null;
            if (e != null)
                throw new Exception("im Dialog: " + e.Message, e);
            return ergebnis;
        }

        static object RufeOhnePruefung(object o, string name, object[] args)
        {
            for (Type t = o as Type ?? o.GetType(); t != null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(Alle))
                    if (m.Name == name && m.GetParameters().Length == args.Length)
                        return m.Invoke(o is Type ? null : o, args);
            throw new MissingMethodException(name);
        }

        /// <summary>Ein Click-Ereignis auslösen, wie ein Klick des Benutzers.</summary>
        public static void Klicke(object o, string handler, object sender)
        {
            Rufe(o, handler, sender, EventArgs.Empty);
        }

        /// <summary>Nachrichten verarbeiten, bis die Bedingung gilt.</summary>
        public static bool Warte(Func<bool> bedingung, int ms = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!bedingung())
            {
                if (sw.ElapsedMilliseconds > ms)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static void Pause(int ms)
        {
            Warte(() => false, ms);
        }

        /// <summary>Startet Form1 wie Program.</summary>
        public static Form1 Starte()
        {
            Form1 f = new Form1();
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>Form1 starten, den Test darauf ausführen und Form1 wieder schließen.</summary>
        public static void MitForm1(Action<Form1> test)
        {
            Form1 f = Starte();
            try
            {
                test(f);
            }
            finally
            {
                Beende(f);
            }
        }

        /// <summary>Schließt Form1 ohne Rückfrage und gibt die Karte frei.</summary>
        public static void Beende(Form1 f)
        {
            if (f.IsDisposed)
                return;
            Setze(f, "ttEinstellungen_ORG", Feld(f, "ttEinstellungen"));
            f.Close();
            f.Dispose();
            Application.DoEvents();
        }

        /// <summary>Karte BUDGET_2 mit Index einschalten, wie der Benutzer auf dem Reiter Allgemein.</summary>
        public static void Aktiviere(Form1 f, int index = 0)
        {
            Feld<ComboBox>(f, "cmbKarte").SelectedItem = RemoteHandler.DEVICE_CAT.BUDGET_2;
            Feld<NumericUpDown>(f, "nudKartenIndex").Value = index;
            Feld<CheckBox>(f, "chkAktiv").Checked = true;
        }

        /// <summary>
        /// Sobald ein Fenster vom Typ T offen ist, die Aktion darauf ausführen (während der
        /// Aufrufer es modal zeigt).
        /// </summary>
        public static void ImDialog<T>(Action<T> aktion) where T : Form
        {
            ImDialog(f => f is T, f => aktion((T)f));
        }

        public static void ImDialog(Func<Form, bool> passt, Action<Form> aktion)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (passt(f) && f.Visible)
                    {
                        timer.Stop();
                        try
                        {
                            aktion(f);
                        }
                        catch (Exception e)
                        {
                            // den Dialog schließen, der Aufrufer wirft den Fehler
                            offen = e is TargetInvocationException ? e.InnerException : e;
                            f.Close();
                        }
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Im Datei-Dialog (Mono) den Namen eingeben und bestätigen.</summary>
        public static void ImDateiDialog(FileDialog dlg, string pfad)
        {
            ImDialog(f => f.GetType().Name == "DialogForm", f =>
            {
                Feld<ComboBox>(dlg, "fileNameComboBox").Text = pfad;
                Rufe(dlg, "OnClickOpenSaveButton", null, EventArgs.Empty);
            });
        }

        /// <summary>Den Code verzögert aus einem anderen Faden senden, während ein Dialog wartet.</summary>
        public static void TasteSpaeter(int code)
        {
            new Thread(() => { Thread.Sleep(700); Taste(code); }).Start();
        }

        /// <summary>Eine Taste der Fernbedienung drücken: der Code geht durch die Pipe der Karte.</summary>
        public static void Taste(int code)
        {
            using (StreamWriter w = new StreamWriter(new FileStream(Pipe, FileMode.Open, FileAccess.Write)))
                w.Write(code + "\n");
        }
    }

    /// <summary>
    /// Schließt jede Meldung (MessageBox), sobald sie erscheint, mit der gegebenen Antwort und merkt
    /// sich Titel und Text.
    /// </summary>
    class Meldungen : IDisposable
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        public readonly List<string> Texte = new List<string>();

        public Meldungen(DialogResult antwort = DialogResult.OK)
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible)
                        continue;
                    Texte.Add(f.Text + ": " + Hilfe.Feld(f, "msgbox_text"));
                    f.DialogResult = antwort;
                }
            };
            timer.Start();
        }

        static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms)
                yield return f;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>Der DVB-Dream-Stand-in aus stubs/ als laufendes Programm; sammelt seine Ausgabe.</summary>
    class DvbDream : IDisposable
    {
        readonly Process p;
        readonly List<string> zeilen = new List<string>();

        public DvbDream()
        {
            p = new Process();
            p.StartInfo = new ProcessStartInfo(Path.Combine(Hilfe.Stubs, "dvbdream"));
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.OutputDataReceived += (s, e) => { if (e.Data != null) lock (zeilen) zeilen.Add(e.Data); };
            p.Start();
            p.BeginOutputReadLine();
            Assert.True(Hilfe.Warte(() => Zeilen.Count > 0), "dvbdream hat kein Fenster geöffnet");
        }

        public List<string> Zeilen
        {
            get { lock (zeilen) return new List<string>(zeilen); }
        }

        public bool Empfaengt(string zeile, int ms = 5000)
        {
            return Hilfe.Warte(() => Zeilen.Contains(zeile), ms);
        }

        public void Dispose()
        {
            if (!p.HasExited)
                p.Kill();
            p.WaitForExit();
        }
    }
}
