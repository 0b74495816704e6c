/*
 * Tests the on-screen hint. Each test starts Form1 with one hint type, binds remote keys through
 * the form's controls, and fires key codes with Hilfe.Taste. It then polls the hint's text,
 * visibility, window position and size, and checks that the hint hides after the display time.
 * Every test closes Form1 in a finally block.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace TalmeTro.Tests
{
    public class HinweisTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this clears shared state before each
        /// test.
        /// </summary>
        public HinweisTests()
        {
            Hilfe.Aufraeumen();
        }

        /// <summary>
        /// Sets the display duration to 1 so that hints vanish quickly. It binds code 50 to shift,
        /// 70 to the status hint and 71 to the clock, and switches on shift together with its hint.
        /// </summary>
        static Form1 StarteMitTasten(string typ)
        {
            Form1 f = Hilfe.Starte();
            Hilfe.Aktiviere(f);
            Hilfe.Feld<ComboBox>(f, "cmbOverlayTyp").SelectedItem = typ;
            Hilfe.Feld<NumericUpDown>(f, "nudOverlayAnzeigedauer").Value = 1;
            Hilfe.Feld<CheckBox>(f, "chkShiftAktiv").Checked = true;
            Hilfe.Feld<CheckBox>(f, "chkShiftOverlay").Checked = true;
            Hilfe.Feld<TextBox>(f, "txtShiftCode").Text = "50";
            Hilfe.Feld<TextBox>(f, "txtTasteStatus").Text = "70";
            Hilfe.Feld<TextBox>(f, "txtUhrTaste").Text = "71";
            return f;
        }

        [Fact]
        public void TransparentesFensterZeigtShiftStatusUndUhr()
        {
            Form1 f = StarteMitTasten("TRANSP_WINDOW");
            try
            {
                Overlay ov = Hilfe.Feld<Overlay>(f, "ov");
                Label text = Hilfe.Feld<Label>(ov, "lblText");

                // The first press of 50 turns shift on, so the hint shows only the shift state.
                Hilfe.Taste(50);
                Assert.True(Hilfe.Warte(() => ov.Visible && text.Text == "Shift aktiv"));
                // nach der Anzeigedauer wieder weg
                Assert.True(Hilfe.Warte(() => !ov.Visible, 3000));

                // Shift is still on from the first press, so the status hint shows both states on
                // two lines.
                Hilfe.Taste(70);
                Assert.True(Hilfe.Warte(() => ov.Visible && text.Text == "Shift aktiv\nMaussteuerung inaktiv"));
                // Pressing 50 again turns shift off, and 70 shows the status again with the new
                // shift state.
                Hilfe.Taste(50);
                Hilfe.Taste(70);
                Assert.True(Hilfe.Warte(() => text.Text == "Shift inaktiv\nMaussteuerung inaktiv"));

                // The clock hint is checked loosely: any text that parses as a time within 5
                // seconds of now passes.
                Hilfe.Taste(71);
                Assert.True(Hilfe.Warte(() => DateTime.TryParse(text.Text, out DateTime zeit) && Math.Abs((DateTime.Now - zeit).TotalSeconds) < 5));
            }
            finally
            {
                Hilfe.Beende(f);
            }
        }

        [Fact]
        public void DirectDrawOverlayZeigtDenTextInEinemFensterObenAufDemBildschirm()
        {
            Form1 f = StarteMitTasten("D3D_OVERLAY");
            try
            {
                // The window is read anew through the lambda on every call, because the field is
                // null while no overlay is shown; the last assertion waits for exactly that.
                object wrapper = Hilfe.Feld(f, "D3DOverlay");
                Func<Form> fenster = () => (Form)Hilfe.Feld(Hilfe.Feld(wrapper, "d3dov"), "fenster");

                Hilfe.Taste(50);
                Assert.True(Hilfe.Warte(() => fenster() != null && fenster().Visible));
                Assert.Equal("Shift aktiv", Hilfe.Feld(wrapper, "_OverlayText"));
                Assert.True(fenster().TopMost);
                // Position RechtsOben: rechter Rand des Bildschirms minus Breite und Rand
                Assert.Equal(Screen.PrimaryScreen.Bounds.Width - fenster().Width - 10, fenster().Left);
                // der Text, einen halben Rand weit eingerückt, passt ganz in das Fenster
                using (Bitmap b = new Bitmap(10, 10))
                using (Graphics g = Graphics.FromImage(b))
                    Assert.True(fenster().Width >= 5 + g.MeasureString("Shift aktiv", Hilfe.Feld<Font>(wrapper, "_OverlayFont")).Width);

                // Turns shift off again before the clock key, so the later status text reads
                // "Shift inaktiv".
                Hilfe.Taste(50);
                Hilfe.Taste(71);
                Assert.True(Hilfe.Warte(() => DateTime.TryParse((string)Hilfe.Feld(wrapper, "_OverlayText"), out DateTime zeit)));
                // der Status nach der Uhr bleibt stehen: die Uhr läuft nicht weiter
                Hilfe.Feld<NumericUpDown>(f, "nudOverlayAnzeigedauer").Value = 3;
                Hilfe.Taste(70);
                Assert.True(Hilfe.Warte(() => (string)Hilfe.Feld(wrapper, "_OverlayText") == "Shift inaktiv\nMaussteuerung inaktiv"));
                // If the clock were still updating, _OverlayText would have been replaced by a
                // time during this pause.
                Hilfe.Pause(1500);
                Assert.Equal("Shift inaktiv\nMaussteuerung inaktiv", Hilfe.Feld(wrapper, "_OverlayText"));
                // nach der Anzeigedauer geschlossen
                Assert.True(Hilfe.Warte(() => fenster() == null, 4000));
            }
            finally
            {
                Hilfe.Beende(f);
            }
        }
    }
}
