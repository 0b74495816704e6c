/*
 * Tests of the path a remote code takes. Hilfe.Taste writes the code into the card's pipe,
 * RemoteHandler reads it, and Form1 decides what to do with it. Depending on the settings, a code
 * is forwarded to the running dvbdream process, shown in test mode, dropped by the delay, offset
 * by the shift key, used to start and stop a program or to move the pointer, or captured while a
 * key is learned. DvbDream collects the process's output lines, and each forwarded code appears
 * there as one line.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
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
            // The process is started before Form1 and is killed only after the form has closed.
            using (DvbDream dd = new DvbDream())
            {
                Hilfe.MitForm1(f =>
                {
                    Hilfe.Aktiviere(f);
                    string status = Hilfe.Feld<ToolStripStatusLabel>(f, "lblStatus").Text;
                    // The trailing space makes this match a handle of exactly zero, not one whose
                    // digits merely begin with 0.
                    Assert.DoesNotContain("HWHandle: 0 ", status);
                    Assert.DoesNotContain("DDHwnd: 0", status);
                    // While the card is open, the shift settings are usable and the card choice is
                    // locked.
                    Assert.True(Hilfe.Feld<GroupBox>(f, "grpShift").Enabled);
                    Assert.False(Hilfe.Feld<ComboBox>(f, "cmbKarte").Enabled);

                    // weitergeleitet an DVB Dream als Nachricht 0x0543 mit dem Code als lParam
                    Hilfe.Taste(12);
                    Assert.True(dd.Empfaengt("message 0x0543 wParam 0 lParam 12"));

                    // Aktiv aus schließt die Fernbedienung: nichts kommt mehr an
                    Hilfe.Feld<CheckBox>(f, "chkAktiv").Checked = false;
                    // Unchecking Aktiv closes the card: the status falls back to a zero handle and
                    // the card can be chosen again.
                    Assert.StartsWith("HWHandle: 0 ", Hilfe.Feld<ToolStripStatusLabel>(f, "lblStatus").Text);
                    Assert.True(Hilfe.Feld<ComboBox>(f, "cmbKarte").Enabled);
                });
            }

            // ein Code, bevor jemand das Ereignis abonniert hat, geht verloren, der Handler läuft weiter
            RemoteHandler rh = new RemoteHandler(RemoteHandler.DEVICE_CAT.BUDGET_2, 0);
            Hilfe.Taste(13);
            // The pause gives the handler time to read code 13 while nobody is subscribed; the
            // test then expects only 14 to arrive.
            Hilfe.Pause(300);
            int empfangen = 0;
            rh.TastencodeEmpfangen += c => empfangen = c;
            Hilfe.Taste(14);
            Assert.True(Hilfe.Warte(() => empfangen == 14));
            rh.SchliesseHardware();
        }

        [Fact]
        public void KarteDieSichNichtOeffnetGibtFehler1UndNimmtAktivZurueck()
        {
            Hilfe.MitForm1(f =>
            {
                using (Meldungen m = new Meldungen())
                {
                    // Index 1 is a card that fails to open; Meldungen answers OK and collects the
                    // error text containing Code: 1.
                    Hilfe.Aktiviere(f, 1);
                    Assert.Contains("Code: 1", string.Join("|", m.Texte));
                }
                // After the failure the form unchecks Aktiv, clears bAktiv in its settings and
                // keeps the shift group disabled.
                Assert.False(Hilfe.Feld<CheckBox>(f, "chkAktiv").Checked);
                Assert.False(Hilfe.Einstellung<bool>(f, "bAktiv"));
                Assert.False(Hilfe.Feld<GroupBox>(f, "grpShift").Enabled);
            });
        }
    
        [Fact]
        public void FensterDasWaehrendDerSucheVerschwindetIstKeinTreffer()
        {
            Hilfe.MitForm1(f =>
            {
                // Runs the window-search timer handler once and returns the handle it found.
                Func<IntPtr> suche = () => { Hilfe.Rufe(f, "tmEnumWindows_Tick", null, null); return f.IPDD; };
                IntPtr hwnd;
                using (DvbDream dd = new DvbDream())
                {
                    Assert.True(Hilfe.Warte(() => suche() != IntPtr.Zero));
                    // hwnd keeps the handle that was found; leaving the using block kills
                    // dvbdream, so that window disappears.
                    hwnd = f.IPDD;
                }
                // Once the process is gone, a later search resets IPDD to zero.
                Assert.True(Hilfe.Warte(() => suche() == IntPtr.Zero));

                // das Fenster aus der Liste ist weg, wenn der Rückruf es prüft: kein Treffer,
                // die Suche geht weiter
                Assert.Equal(1, Form1.EWCallBack(hwnd, 0));
                Assert.Equal(1, Form1.EnumWMPFenster(hwnd, 0));
                Assert.Equal(1, Form1.EnumFenster(hwnd, 0));
            });
        }

        [Fact]
        public void TestmodusZeigtJedenCodeUndLeitetNichtsWeiter()
        {
            using (DvbDream dd = new DvbDream())
            {
                Hilfe.MitForm1(f =>
                {
                    Hilfe.Aktiviere(f);
                    Button testen = Hilfe.Feld<Button>(f, "btnTesten");
                    // The button itself is passed as sender, and its text shows the switch into
                    // test mode.
                    Hilfe.Klicke(f, "btnTesten_Click", testen);
                    Assert.Equal("Test beenden", testen.Text);
                    // nur die unteren 8 Bit sind der Tastencode
                    Hilfe.Taste(256 + 42);
                    Assert.True(Hilfe.Warte(() => Hilfe.Feld<TextBox>(f, "txtTestcode").Text == "42"));

                    // A second click leaves test mode: 43 is forwarded, while 42, received in test
                    // mode, never was.
                    Hilfe.Klicke(f, "btnTesten_Click", testen);
                    Assert.Equal("Testen", testen.Text);
                    Hilfe.Taste(43);
                    Assert.True(dd.Empfaengt("message 0x0543 wParam 0 lParam 43"));
                    Assert.DoesNotContain("message 0x0543 wParam 0 lParam 42", dd.Zeilen);
                });
            }
        }

        [Fact]
        public void VerzoegerungVerwirftCodesInnerhalbDerZeit()
        {
            Hilfe.MitForm1(f =>
            {
                Hilfe.Aktiviere(f);
                Hilfe.Feld<NumericUpDown>(f, "nudVerz").Value = 1000;
                Hilfe.Feld<CheckBox>(f, "chkVerzAktiv").Checked = true;
                // Test mode makes each accepted code visible in txtTestcode.
                Hilfe.Klicke(f, "btnTesten_Click", null);
                TextBox code = Hilfe.Feld<TextBox>(f, "txtTestcode");

                // Waiting 1100 ms puts the first code outside any delay window that started during
                // setup.
                Hilfe.Pause(1100);
                Hilfe.Taste(5);
                Assert.True(Hilfe.Warte(() => code.Text == "5"));
                // Code 6 follows 5 almost at once, inside the 1000 ms window, so the field still
                // shows 5 after 300 ms.
                Hilfe.Taste(6);
                Hilfe.Pause(300);
                Assert.Equal("5", code.Text);
                Hilfe.Pause(900);
                // Code 7 comes about 1200 ms after 5 and 6, past the window, so it is shown.
                Hilfe.Taste(7);
                Assert.True(Hilfe.Warte(() => code.Text == "7"));
            });
        }

        [Fact]
        public void VerzoegerungGiltAuchWennAktivErstSpaeterEingeschaltetWird()
        {
            // Here the delay comes from TalmeTro.ini, which is read before Aktiv is switched on.
            File.WriteAllText(Path.Combine(Hilfe.Ordner, "TalmeTro.ini"), "[TalmeTro]\nVerzAktiv=True\nVerz=1000\n");
            Hilfe.MitForm1(f =>
            {
                Hilfe.Aktiviere(f);
                Hilfe.Klicke(f, "btnTesten_Click", null);
                Hilfe.Pause(1100);
                Hilfe.Taste(5);
                // The two codes come back to back: the second falls inside the 1000 ms window and
                // is dropped.
                Hilfe.Taste(6);
                Assert.True(Hilfe.Warte(() => Hilfe.Feld<TextBox>(f, "txtTestcode").Text == "5"));
                Hilfe.Pause(300);
                Assert.Equal("5", Hilfe.Feld<TextBox>(f, "txtTestcode").Text);
            });
        }

        [Fact]
        public void ShifttasteSchaltetUmUndAddiertDenOffset()
        {
            using (DvbDream dd = new DvbDream())
            {
                Hilfe.MitForm1(f =>
                {
                    Hilfe.Aktiviere(f);
                    Hilfe.Feld<CheckBox>(f, "chkShiftAktiv").Checked = true;
                    Hilfe.Feld<TextBox>(f, "txtShiftCode").Text = "50";
                    Hilfe.Feld<TextBox>(f, "txtShiftOffset").Text = "1000";

                    // Code 50 is the shift key, so the next code 12 goes out as 12 + 1000 = 1012.
                    Hilfe.Taste(50);
                    Hilfe.Taste(12);
                    Assert.True(dd.Empfaengt("message 0x0543 wParam 0 lParam 1012"));
                    // Pressing 50 again switches shift off, so 13 goes out unchanged rather than
                    // as 1013.
                    Hilfe.Taste(50);
                    Hilfe.Taste(13);
                    Assert.True(dd.Empfaengt("message 0x0543 wParam 0 lParam 13"));
                    // die Shifttaste selbst geht nicht weiter
                    Assert.DoesNotContain("message 0x0543 wParam 0 lParam 50", dd.Zeilen);
                });
            }
        }

        [Fact]
        public void DvbDreamTasteStartetUndBeendetDasProgramm()
        {
            // Started outside MitForm1 so that the finally block can kill any dvbdream process
            // before the form is closed.
            Form1 f = Hilfe.Starte();
            try
            {
                Hilfe.Aktiviere(f);
                Hilfe.Feld<TextBox>(f, "txtDDPfad").Text = Path.Combine(Hilfe.Stubs, "dvbdream");
                // The path goes into the text box and, through reflection, into the settings
                // struct as well.
                Hilfe.Einstellung(f, "sDDPfad", Path.Combine(Hilfe.Stubs, "dvbdream"));
                Hilfe.Feld<TextBox>(f, "txtDDStart").Text = "40";
                Hilfe.Feld<CheckBox>(f, "chkDDStartenAktiv").Checked = true;

                // The first press of start key 40 launches one dvbdream process.
                Hilfe.Taste(40);
                Assert.True(Hilfe.Warte(() => Process.GetProcessesByName("dvbdream").Length == 1));
                // das Suchintervall findet das Fenster
                Assert.True(Hilfe.Warte(() => { Hilfe.Rufe(f, "tmEnumWindows_Tick", null, null); return f.IPDD != IntPtr.Zero; }));

                // The second press, made once the window has been found, ends that process.
                Hilfe.Taste(40);
                Assert.True(Hilfe.Warte(() => Process.GetProcessesByName("dvbdream").Length == 0));
            }
            finally
            {
                // Kills leftover processes so a failed run leaves none behind for later tests.
                foreach (Process p in Process.GetProcessesByName("dvbdream"))
                    p.Kill();
                Hilfe.Beende(f);
            }
        }

        [Fact]
        public void MaustastenBewegenDenZeigerMitWachsenderSchrittweite()
        {
            Hilfe.MitForm1(f =>
            {
                Hilfe.Aktiviere(f);
                // Key 20 switches mouse control on and off, 22 moves right and 24 moves down, with
                // a step width of 10.
                Hilfe.Feld<CheckBox>(f, "chkMaussteuerungAktiv").Checked = true;
                Hilfe.Feld<TextBox>(f, "txtTasteMausAktiv").Text = "20";
                Hilfe.Feld<TextBox>(f, "txtTasteMausRechts").Text = "22";
                Hilfe.Feld<TextBox>(f, "txtTasteMausRunter").Text = "24";
                Hilfe.Feld<NumericUpDown>(f, "nudMausSchrittweite").Value = 10;
                Cursor.Position = new Point(100, 100);
                Hilfe.Pause(100);

                // ohne die An/Aus-Taste bewegt sich nichts
                Hilfe.Taste(22);
                Hilfe.Pause(300);
                Assert.Equal(100, Cursor.Position.X);

                Hilfe.Taste(20);
                Hilfe.Taste(22);
                // The first step is 5 pixels, so X goes from 100 to 105.
                Assert.True(Hilfe.Warte(() => Cursor.Position.X == 105));
                Hilfe.Taste(24);
                Assert.True(Hilfe.Warte(() => Cursor.Position.Y == 105));

                // gehaltene Taste: die Schritte wachsen bis zur Schrittweite 10
                for (int i = 0; i < 8; i++)
                    Hilfe.Taste(22);
                Assert.True(Hilfe.Warte(() => Cursor.Position.X > 105 + 8 * 5));
                Assert.True(Cursor.Position.X <= 105 + 8 * 10);

                // wieder aus
                Hilfe.Taste(20);
                int x = Cursor.Position.X;
                Hilfe.Taste(22);
                Hilfe.Pause(300);
                Assert.Equal(x, Cursor.Position.X);
            });
        }

        [Fact]
        public void TasteLernenFuelltDasFeldUndAbbrechenLaesstEsStehen()
        {
            Hilfe.MitForm1(f =>
            {
                Hilfe.Aktiviere(f);
                TextBox shift = Hilfe.Feld<TextBox>(f, "txtShiftCode");
                // The code is sent 700 ms later from another thread, while the learning dialog
                // opened by the click is waiting.
                Hilfe.TasteSpaeter(77);
                Hilfe.Klicke(f, "txtShiftCode_Click", shift);
                Assert.True(Hilfe.Warte(() => shift.Text == "77"));
                // The learned code goes into the iShiftTaste setting as well as into the text box.
                Assert.Equal(77, Hilfe.Einstellung<int>(f, "iShiftTaste"));
                // das Fenster bleibt bedienbar
                Assert.True(f.Enabled);

                TextBox hoch = Hilfe.Feld<TextBox>(f, "txtTasteMausHoch");
                Hilfe.TasteSpaeter(31);
                Hilfe.Klicke(f, "txtMausTaste_Click", hoch);
                // Klicke returns only after the dialog has taken the code, so the text is checked
                // without waiting.
                Assert.Equal("31", hoch.Text);

                // Abbrechen im Dialog: das Feld bleibt, wie es war
                TextBox rechts = Hilfe.Feld<TextBox>(f, "txtTasteMausRechts");
                rechts.Text = "9";
                Form dialog = Hilfe.Feld<Form>(f, "formTastendruck");
                // After 700 ms the timer clicks every button of the open dialog, which cancels it
                // without a code.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer() { Interval = 700 };
                t.Tick += delegate { t.Stop(); foreach (Control c in dialog.Controls) if (c is Button) ((Button)c).PerformClick(); };
                t.Start();
                Hilfe.Klicke(f, "txtMausTaste_Click", rechts);
                Assert.Equal("9", rechts.Text);
            });
        }

        /// <summary>
        /// Schedules a click on every button of the next visible TTRemote_Tastendruck dialog,
        /// cancelling it once the caller shows it.
        /// </summary>
        static void AbbrechenImTastendruck()
        {
            Hilfe.ImDialog<TTRemote_Tastendruck>(d => { foreach (Control c in d.Controls) if (c is Button) ((Button)c).PerformClick(); });
        }

        [Fact]
        public void AbbrechenBeimLernenVonShiftUndDvbDreamTasteLaesstDenNaechstenCodeWeiter()
        {
            using (DvbDream dd = new DvbDream())
            {
                Hilfe.MitForm1(f =>
                {
                    Hilfe.Aktiviere(f);
                    AbbrechenImTastendruck();
                    Hilfe.Klicke(f, "txtShiftCode_Click", null);
                    // After the cancel, code 50 is not taken as the shift key but forwarded, and
                    // the field keeps its default of 0.
                    Hilfe.Taste(50);
                    Assert.True(dd.Empfaengt("message 0x0543 wParam 0 lParam 50"));
                    Assert.Equal("0", Hilfe.Feld<TextBox>(f, "txtShiftCode").Text);

                    AbbrechenImTastendruck();
                    // The same holds for the dvbdream start key: 51 is forwarded and txtDDStart
                    // stays 0.
                    Hilfe.Klicke(f, "txtDDStart_Click", null);
                    Hilfe.Taste(51);
                    Assert.True(dd.Empfaengt("message 0x0543 wParam 0 lParam 51"));
                    Assert.Equal("0", Hilfe.Feld<TextBox>(f, "txtDDStart").Text);
                });
            }
        }
    }
}
