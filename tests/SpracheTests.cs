using System;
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
                Assert.Equal("Allgemein", Hilfe.Feld<TabPage>(f, "tabAllgemein").Text);
                Assert.Equal("Index:", Hilfe.Feld<Label>(f, "label7").Text);
                Hilfe.Feld<ComboBox>(f, "cmbSprache").SelectedItem = "English";

                Assert.Equal("General", Hilfe.Feld<TabPage>(f, "tabAllgemein").Text);
                Assert.Equal("Active", Hilfe.Feld<CheckBox>(f, "chkAktiv").Text);
                Assert.Equal("Apply", Hilfe.Feld<Button>(f, "btnSpeichern").Text);
                Assert.Equal("Index:", Hilfe.Feld<Label>(f, "label7").Text);
                Assert.Equal("0", Hilfe.Feld<NumericUpDown>(f, "nudKartenIndex").Text);
                Assert.Equal("Application", Hilfe.Feld<DataGridView>(f, "dgvNachrichtenStatus").Columns[0].HeaderText);

                string titel = null, spalte = null;
                Hilfe.ImDialog<FensternachrichtenEinrichten>(fne =>
                {
                    titel = fne.Text;
                    spalte = Hilfe.Feld<DataGridView>(fne, "dgvNachrichten").Columns[6].HeaderText;
                    fne.Close();
                });
                Hilfe.Klicke(f, "button2_Click_4", null);
                Assert.Equal("Set up messages ...", titel);
                Assert.Equal("Key", spalte);

                string tastendruck = null;
                Hilfe.ImDialog<TTRemote_Tastendruck>(d =>
                {
                    foreach (Control c in d.Controls)
                        tastendruck += c.Text + "|";
                    d.Hide();
                });
                Hilfe.Klicke(f, "txtTasteStatus_Click", null);
                Assert.Equal("Press a key on the remote control...|Cancel|", tastendruck);

                Hilfe.Klicke(f, "button2_Click", null);
            });

            Hilfe.MitForm1(f =>
            {
                Assert.Equal("English", Hilfe.Feld<ComboBox>(f, "cmbSprache").SelectedItem);
                Assert.Equal("Delay", Hilfe.Feld<TabPage>(f, "tabVerz").Text);
            });
        }

        [Fact]
        public void VeraenderteSprachdateiGibtFehler7UndBeendet()
        {
            string datei = Path.Combine(Hilfe.Ordner, "English.lng");
            byte[] original = File.ReadAllBytes(datei);
            byte[] geaendert = (byte[])original.Clone();
            geaendert[geaendert.Length - 2] ^= 1;
            File.WriteAllBytes(datei, geaendert);
            Exception fehler = null;
            string meldungen = null;
            bool offen = true;
            // Application.Exit beendet die Nachrichtenschleife: in einem eigenen Faden
            Thread faden = new Thread(() =>
            {
                try
                {
                    Form1 f = Hilfe.Starte();
                    using (Meldungen m = new Meldungen())
                    {
                        Hilfe.Feld<ComboBox>(f, "cmbSprache").SelectedItem = "English";
                        Hilfe.Pause(500);
                        meldungen = string.Join("|", m.Texte);
                    }
                    offen = !f.IsDisposed && f.Visible;
                    Hilfe.Beende(f);
                }
                catch (Exception e)
                {
                    fehler = e;
                }
            });
            faden.SetApartmentState(ApartmentState.STA);
            faden.Start();
            faden.Join();
            File.WriteAllBytes(datei, original);

            Assert.Null(fehler);
            Assert.Contains("Code: 7", meldungen);
            Assert.False(offen);
        }
    }
}
