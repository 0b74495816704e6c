/*
 * Tests switching the language. Choosing English translates the main form and its dialogs, and the
 * choice survives a save and restart. A language file with one changed byte raises error 7 and
 * closes the form. ImEigenenFaden runs Form1 on its own STA thread, because closing the form there
 * ends that thread's message loop. It then drains the stray quit message so it cannot end a later
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TalmeTro.Tests
{
    public class SpracheTests
    {
        public SpracheTests()
        {
            Hilfe.Aufraeumen();
        }

        [Fact]
        public void EnglischUebersetztFensterUndDialogeUndBleibtNachNeustart()
        {
            Hilfe.MitForm1(f =>
            {
                // "Index:" is the same in both languages, so it must stay unchanged after the
                // switch.
                Assert.Equal("Allgemein", Hilfe.Feld<TabPage>(f, "tabAllgemein").Text);
                Assert.Equal("Index:", Hilfe.Feld<Label>(f, "lblKartenIndex").Text);
                Hilfe.Feld<ComboBox>(f, "cmbSprache").SelectedItem = "English";

                Assert.Equal("General", Hilfe.Feld<TabPage>(f, "tabAllgemein").Text);
                Assert.Equal("Active", Hilfe.Feld<CheckBox>(f, "chkAktiv").Text);
                Assert.Equal("Apply", Hilfe.Feld<Button>(f, "btnSpeichern").Text);
                Assert.Equal("Index:", Hilfe.Feld<Label>(f, "lblKartenIndex").Text);
                // Translating must leave control values alone; the index stays at 0.
                Assert.Equal("0", Hilfe.Feld<NumericUpDown>(f, "nudKartenIndex").Text);
                Assert.Equal("Application", Hilfe.Feld<DataGridView>(f, "dgvNachrichtenStatus").Columns[0].HeaderText);

                string titel = null, spalte = null;
                Hilfe.ImDialog<FensternachrichtenEinrichten>(fne =>
                {
                    titel = fne.Text;
                    // Column 6 of the message table holds the key, whose English header is "Key".
                    spalte = Hilfe.Feld<DataGridView>(fne, "dgvNachrichten").Columns[6].HeaderText;
                    fne.Close();
                });
                Hilfe.Klicke(f, "btnNachrichtenBearbeiten_Click", null);
                Assert.Equal("Set up messages ...", titel);
                Assert.Equal("Key", spalte);

                string tastendruck = null;
                // The key-learning dialog opens from the txtTasteStatus click. Every control's
                // text is joined with "|" to compare them all in one assertion.
                Hilfe.ImDialog<TTRemote_Tastendruck>(d =>
                {
                    foreach (Control c in d.Controls)
                        tastendruck += c.Text + "|";
                    d.Hide();
                });
                Hilfe.Klicke(f, "txtTasteStatus_Click", null);
                Assert.Equal("Press a key on the remote control...|Cancel|", tastendruck);

                // Saving stores the language, so the second Form1 below starts in English.
                Hilfe.Klicke(f, "btnSpeichern_Click", null);
            });

            Hilfe.MitForm1(f =>
            {
                Assert.Equal("English", Hilfe.Feld<ComboBox>(f, "cmbSprache").SelectedItem);
                Assert.Equal("Delay", Hilfe.Feld<TabPage>(f, "tabVerz").Text);
            });
        }

        /// <summary>
        /// Form1 in einem eigenen Faden starten (Application.Exit beendet dessen
        /// Nachrichtenschleife), die Aktion ausführen; liefert alle Meldungen.
        /// </summary>
        static List<string> ImEigenenFaden(Action<Form1> aktion, out Form1 form)
        {
            // The thread lambda writes these locals, and they are read only after Join.
            Exception fehler = null;
            List<string> texte = null;
            Form1 f = null;
            Thread faden = new Thread(() =>
            {
                try
                {
                    using (Meldungen m = new Meldungen())
                    {
                        f = Hilfe.Starte();
                        aktion(f);
                        // The pause lets pending messages appear before the texts are collected.
                        Hilfe.Pause(500);
                        texte = m.Texte;
                    }
                }
                catch (Exception e)
                {
                    // A failure on the worker thread is kept here and asserted after Join, so it
                    // fails the test instead of being lost on the other thread.
                    fehler = e;
                }
            });
            // Windows Forms needs a single-threaded apartment.
            faden.SetApartmentState(ApartmentState.STA);
            faden.Start();
            faden.Join();
            // Monos WM_QUIT aus Application.Exit landet in der Nachrichtenschlange dieses Fadens:
            // eine kurze modale Schleife holt es ab, sonst beendet es den nächsten Dialog
            using (Form leer = new Form())
            {
                // After one second the timer closes the empty form and so ends the ShowDialog
                // modal loop.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer() { Interval = 1000 };
                t.Tick += delegate { t.Stop(); leer.Close(); };
                t.Start();
                leer.ShowDialog();
                t.Dispose();
            }
            Assert.Null(fehler);
            form = f;
            return texte;
        }

        [Fact]
        public void VeraenderteSprachdateiGibtFehler7UndBeendet()
        {
            string datei = Path.Combine(Hilfe.Ordner, "English.lng");
            string ini = Path.Combine(Hilfe.Ordner, "TalmeTro.ini");
            byte[] original = File.ReadAllBytes(datei);
            byte[] geaendert = (byte[])original.Clone();
            // Flips the lowest bit of the second-to-last byte. The length stays the same, but the
            // content no longer matches.
            geaendert[geaendert.Length - 2] ^= 1;
            File.WriteAllBytes(datei, geaendert);
            try
            {
                // in der Auswahl: nur Fehler 7, keine Frage nach dem Speichern, kein Fehler 6
                File.WriteAllText(ini, "[TalmeTro]\nTimerInterval=5000\n");
                Form1 f;
                List<string> texte = ImEigenenFaden(form => Hilfe.Feld<ComboBox>(form, "cmbSprache").SelectedItem = "English", out f);
                // Exactly one message is shown, and it contains the error code.
                Assert.Contains("Code: 7", Assert.Single(texte));
                Assert.True(f.IsDisposed || !f.Visible);
                // The rejected switch leaves the stored setting at Deutsch.
                Assert.Equal("Deutsch", Hilfe.Einstellung<string>(f, "sSprache"));

                // beim Start mit der gespeicherten Sprache ebenso
                File.WriteAllText(ini, "[TalmeTro]\nTimerInterval=5000\nSprache=English\n");
                texte = ImEigenenFaden(form => { }, out f);
                Assert.Contains("Code: 7", Assert.Single(texte));
                Assert.True(f.IsDisposed || !f.Visible);
            }
            finally
            {
                // Restores the language file for the other tests, even after a failure.
                File.WriteAllBytes(datei, original);
            }
        }
    }
}
