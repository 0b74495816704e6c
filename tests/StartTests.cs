/*
 * Tests start-up and the ini class. Values in TalmeTro.ini reach the form's controls, and fixed
 * defaults apply when no files exist. An unparsable value shows error 4, closes the form and
 * writes the error to the log. Ini reads and writes keys without regard to case, keeping the
 * layout of the file.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TalmeTro.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            Hilfe.Aufraeumen();
        }

        [Fact]
        public void StartLaedtDieEinstellungenInDieReiter()
        {
            // Every key here differs from its default, so each assertion proves that the value was
            // loaded.
            File.WriteAllText(Path.Combine(Hilfe.Ordner, "TalmeTro.ini"),
                "[TalmeTro]\nShiftAktiv=True\nShiftTaste=33\nShiftOffset=250\nVerz=400\nMausSchritt=50\n" +
                "HinweisPosition=LinksUnten\nHinweisTyp=D3D_OVERLAY\nDDPfad=/usr/bin/xev\nTimerInterval=7000\n");
            Hilfe.MitForm1(f =>
            {
                Assert.Equal("33", Hilfe.Feld<TextBox>(f, "txtShiftCode").Text);
                Assert.True(Hilfe.Feld<CheckBox>(f, "chkShiftAktiv").Checked);
                Assert.Equal("250", Hilfe.Feld<TextBox>(f, "txtShiftOffset").Text);
                Assert.Equal(400m, Hilfe.Feld<NumericUpDown>(f, "nudVerz").Value);
                Assert.Equal(50m, Hilfe.Feld<NumericUpDown>(f, "nudMausSchrittweite").Value);
                Assert.Equal("LinksUnten", Hilfe.Feld<ComboBox>(f, "cmbOverlayPosition").SelectedItem);
                Assert.Equal("D3D_OVERLAY", Hilfe.Feld<ComboBox>(f, "cmbOverlayTyp").SelectedItem);
                Assert.Equal("/usr/bin/xev", Hilfe.Feld<TextBox>(f, "txtDDPfad").Text);
                // The stored 7000 shows as 7, so the control holds a thousandth of the stored
                // TimerInterval.
                Assert.Equal(7m, Hilfe.Feld<NumericUpDown>(f, "nudScanTime").Value);
                Assert.Equal("Deutsch", Hilfe.Feld<ComboBox>(f, "cmbSprache").SelectedItem);
                // ohne aktive Karte sind die Einstellungen gesperrt
                Assert.False(Hilfe.Feld<GroupBox>(f, "grpShift").Enabled);
            });
        }

        [Fact]
        public void OhneDateienGeltenDieVorgaben()
        {
            Hilfe.MitForm1(f =>
            {
                // Without any ini file, delay, shift offset and mouse step all start at 100, and
                // the hint lasts 3.
                Assert.Equal(100m, Hilfe.Feld<NumericUpDown>(f, "nudVerz").Value);
                Assert.Equal("100", Hilfe.Feld<TextBox>(f, "txtShiftOffset").Text);
                Assert.Equal(100m, Hilfe.Feld<NumericUpDown>(f, "nudMausSchrittweite").Value);
                Assert.Equal(3m, Hilfe.Feld<NumericUpDown>(f, "nudOverlayAnzeigedauer").Value);
                Assert.Equal("RechtsOben", Hilfe.Feld<ComboBox>(f, "cmbOverlayPosition").SelectedItem);
                Assert.Equal("TRANSP_WINDOW", Hilfe.Feld<ComboBox>(f, "cmbOverlayTyp").SelectedItem);
                // Without Nachrichten.ini and Anwendungen.ini, both definition arrays are empty
                // rather than null.
                Assert.Empty(Hilfe.Feld<System.Array>(f, "ndef"));
                Assert.Empty(Hilfe.Feld<System.Array>(f, "adef"));
            });
        }
    
        [Fact]
        public void UnbrauchbareEinstellungGibtFehler4UndSchliesst()
        {
            // HinweisTextGroesse holds text where a number is expected.
            File.WriteAllText(Path.Combine(Hilfe.Ordner, "TalmeTro.ini"), "[TalmeTro]\nHinweisTextGroesse=gross\n");
            using (Meldungen m = new Meldungen())
            {
                Form1 f = Hilfe.Starte();
                // The form counts as closed if it is either disposed or hidden.
                Assert.True(Hilfe.Warte(() => f.IsDisposed || !f.Visible));
                Assert.Contains("Code: 4", string.Join("|", m.Texte));
            }
            // The error also goes to TalmeTro.log in the same folder.
            Assert.Contains("Fehlercode 4", File.ReadAllText(Path.Combine(Hilfe.Ordner, "TalmeTro.log")));
        }

        [Fact]
        public void IniLiestUndSchreibtWieWindows()
        {
            string datei = Path.Combine(Hilfe.Ordner, "TalmeTro.ini");
            File.WriteAllText(datei, "[Erster]\nA=1\n\n[TalmeTro]\nShiftTaste = 7 \nB=2\n");
            // The path is joined with a backslash, yet it must reach the file that Path.Combine
            // wrote.
            Ini ini = new Ini(Hilfe.Ordner + "\\TalmeTro.ini");

            // Abschnitt und Schlüssel ohne Rücksicht auf Groß- und Kleinschreibung
            Assert.Equal("7", ini.IniReadValue("talmetro", "SHIFTTASTE"));
            // A missing key or section reads as an empty string, not null.
            Assert.Equal("", ini.IniReadValue("TalmeTro", "fehlt"));
            Assert.Equal("", ini.IniReadValue("Fehlt", "A"));

            // ersetzt an Ort und Stelle, fügt Schlüssel und Abschnitte an
            ini.IniWriteValue("TALMETRO", "shifttaste", "8");
            ini.IniWriteValue("Erster", "C", "Control+C;12");
            ini.IniWriteValue("Neu", "D", "4");
            Assert.Equal("[Erster]\nA=1\nC=Control+C;12\n\n[TalmeTro]\nshifttaste=8\nB=2\n[Neu]\nD=4\n", File.ReadAllText(datei));
            Assert.Equal("Control+C;12", ini.IniReadValue("Erster", "C"));

            // der Puffer fasst 254 Zeichen
            ini.IniWriteValue("Neu", "Lang", new string('x', 300));
            // A 300-character value reads back cut to 254 characters.
            Assert.Equal(254, ini.IniReadValue("Neu", "Lang").Length);
        }
    }
}
