using System;
using System.Windows.Forms;
using Xunit;

namespace TalmeTro.Tests
{
    /// <summary>
    /// Die Karte (Stand-in aus stubs/) liefert die Codes über ihre Pipe an Form1, wie im Betrieb.
    /// </summary>
    public class FernbedienungTests
    {
        public FernbedienungTests()
        {
            Hilfe.Aufraeumen();
        }

        [Fact]
        public void AktivOeffnetKarteUndZeigtHandlesInDerStatuszeile()
        {
            using (DvbDream dd = new DvbDream())
            {
                Form1 f = Hilfe.Starte();
                try
                {
                    Hilfe.Aktiviere(f);
                    string status = Hilfe.Feld<ToolStripStatusLabel>(f, "lblStatus").Text;
                    Assert.DoesNotContain("HWHandle: 0 ", status);
                    Assert.DoesNotContain("DDHwnd: 0", status);
                    Assert.True(Hilfe.Feld<GroupBox>(f, "grpShift").Enabled);
                    Assert.False(Hilfe.Feld<ComboBox>(f, "cmbKarte").Enabled);

                    // weitergeleitet an DVB Dream als Nachricht 0x0543 mit dem Code als lParam
                    Hilfe.Taste(12);
                    Assert.True(dd.Empfaengt("message 0x0543 wParam 0 lParam 12"));

                    // Aktiv aus schließt die Fernbedienung: nichts kommt mehr an
                    Hilfe.Feld<CheckBox>(f, "chkAktiv").Checked = false;
                    Assert.StartsWith("HWHandle: 0 ", Hilfe.Feld<ToolStripStatusLabel>(f, "lblStatus").Text);
                    Assert.True(Hilfe.Feld<ComboBox>(f, "cmbKarte").Enabled);
                }
                finally
                {
                    Hilfe.Beende(f);
                }
            }
        }

        [Fact]
        public void KarteDieSichNichtOeffnetGibtFehler1UndNimmtAktivZurueck()
        {
            Form1 f = Hilfe.Starte();
            try
            {
                using (Meldungen m = new Meldungen())
                {
                    Hilfe.Aktiviere(f, 1);
                    Assert.Contains("Code: 1", string.Join("|", m.Texte));
                }
                Assert.False(Hilfe.Feld<CheckBox>(f, "chkAktiv").Checked);
                Assert.False(Hilfe.Einstellung<bool>(f, "bAktiv"));
                Assert.False(Hilfe.Feld<GroupBox>(f, "grpShift").Enabled);
            }
            finally
            {
                Hilfe.Beende(f);
            }
        }
    }
}
