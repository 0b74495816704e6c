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
            File.WriteAllText(Path.Combine(Hilfe.Ordner, "TalmeTro.ini"),
                "[TalmeTro]\nShiftAktiv=True\nShiftTaste=33\nShiftOffset=250\nVerz=400\nMausSchritt=50\n" +
                "HinweisPosition=LinksUnten\nHinweisTyp=D3D_OVERLAY\nDDPfad=/usr/bin/xev\nTimerInterval=7000\n");
            Form1 f = Hilfe.Starte();
            try
            {
                Assert.Equal("33", Hilfe.Feld<TextBox>(f, "txtShiftCode").Text);
                Assert.True(Hilfe.Feld<CheckBox>(f, "chkShiftAktiv").Checked);
                Assert.Equal("250", Hilfe.Feld<TextBox>(f, "txtShiftOffset").Text);
                Assert.Equal(400m, Hilfe.Feld<NumericUpDown>(f, "nudVerz").Value);
                Assert.Equal(50m, Hilfe.Feld<NumericUpDown>(f, "nudMausSchrittweite").Value);
                Assert.Equal("LinksUnten", Hilfe.Feld<ComboBox>(f, "cmbOverlayPosition").SelectedItem);
                Assert.Equal("D3D_OVERLAY", Hilfe.Feld<ComboBox>(f, "cmbOverlayTyp").SelectedItem);
                Assert.Equal("/usr/bin/xev", Hilfe.Feld<TextBox>(f, "txtDDPfad").Text);
                Assert.Equal(7m, Hilfe.Feld<NumericUpDown>(f, "nudScanTime").Value);
                Assert.Equal("Deutsch", Hilfe.Feld<ComboBox>(f, "cmbSprache").SelectedItem);
                // ohne aktive Karte sind die Einstellungen gesperrt
                Assert.False(Hilfe.Feld<GroupBox>(f, "grpShift").Enabled);
            }
            finally
            {
                Hilfe.Beende(f);
            }
        }

        [Fact]
        public void OhneDateienGeltenDieVorgaben()
        {
            Form1 f = Hilfe.Starte();
            try
            {
                Assert.Equal(100m, Hilfe.Feld<NumericUpDown>(f, "nudVerz").Value);
                Assert.Equal("100", Hilfe.Feld<TextBox>(f, "txtShiftOffset").Text);
                Assert.Equal(100m, Hilfe.Feld<NumericUpDown>(f, "nudMausSchrittweite").Value);
                Assert.Equal(3m, Hilfe.Feld<NumericUpDown>(f, "nudOverlayAnzeigedauer").Value);
                Assert.Equal("RechtsOben", Hilfe.Feld<ComboBox>(f, "cmbOverlayPosition").SelectedItem);
                Assert.Equal("TRANSP_WINDOW", Hilfe.Feld<ComboBox>(f, "cmbOverlayTyp").SelectedItem);
                Assert.Empty(Hilfe.Feld<System.Array>(f, "ndef"));
                Assert.Empty(Hilfe.Feld<System.Array>(f, "adef"));
            }
            finally
            {
                Hilfe.Beende(f);
            }
        }
    }
}
