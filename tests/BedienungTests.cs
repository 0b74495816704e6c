/*
 * Tests for saving, closing, the tray icon and autostart. Each test drives a freshly started Form1
 * through Hilfe and checks the controls, TalmeTro.ini in Hilfe.Ordner or the current user's Run
 * key. The constructor deletes the program's files first, so every test starts from defaults. Most
 * tests wrap the form in MitForm1, which closes it without a prompt, while the closing test starts
 * and disposes the form itself.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace TalmeTro.Tests
{
    /// <summary>Übernehmen, Schließen, Tray und Autostart.</summary>
    public class BedienungTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this cleanup runs before every test.
        /// </summary>
        public BedienungTests()
        {
            Hilfe.Aufraeumen();
        }

        [Fact]
        public void UebernehmenSpeichertUndDerNeustartLiestZurueck()
        {
            Hilfe.MitForm1(f =>
            {
                // Selecting card BUDGET_2 here is what puts Karte=BUDGET_2 into the saved file.
                Hilfe.Aktiviere(f);
                Hilfe.Feld<TextBox>(f, "txtShiftCode").Text = "44";
                Hilfe.Feld<CheckBox>(f, "chkVerzAktiv").Checked = true;
                Hilfe.Feld<NumericUpDown>(f, "nudVerz").Value = 300;
                Hilfe.Feld<TextBox>(f, "txtTasteMausHoch").Text = "21";
                Hilfe.Feld<ComboBox>(f, "cmbOverlayPosition").SelectedItem = "Mitte";
                // The handler is invoked by reflection, so the sender can be null.
                Hilfe.Klicke(f, "btnSpeichern_Click", null);
            });
            string ini = File.ReadAllText(Path.Combine(Hilfe.Ordner, "TalmeTro.ini"));
            // The trailing newline makes each check match a whole value, so ShiftTaste=440 would
            // not pass for 44.
            Assert.Contains("Karte=BUDGET_2\n", ini);
            Assert.Contains("ShiftTaste=44\n", ini);

            // A second Form1 reads the saved file back; the checked Aktiv box and a nonzero
            // IPHWHANDLE show that the card opens again on start.
            Hilfe.MitForm1(f =>
            {
                Assert.True(Hilfe.Feld<CheckBox>(f, "chkAktiv").Checked);
                Assert.NotEqual(IntPtr.Zero, f.IPHWHANDLE);
                Assert.Equal("44", Hilfe.Feld<TextBox>(f, "txtShiftCode").Text);
                Assert.True(Hilfe.Feld<CheckBox>(f, "chkVerzAktiv").Checked);
                Assert.Equal(300m, Hilfe.Feld<NumericUpDown>(f, "nudVerz").Value);
                Assert.Equal("21", Hilfe.Feld<TextBox>(f, "txtTasteMausHoch").Text);
                Assert.Equal("Mitte", Hilfe.Feld<ComboBox>(f, "cmbOverlayPosition").SelectedItem);
            });
        }

        [Fact]
        public void SchliessenMitAenderungenFragtNach()
        {
            // Started without MitForm1 because the test closes the form itself and inspects it
            // afterwards.
            Form1 f = Hilfe.Starte();
            Hilfe.Aktiviere(f);
            Hilfe.Feld<TextBox>(f, "txtShiftCode").Text = "45";
            // Cancel on the save question keeps the form open and writes nothing, which the two
            // checks below confirm.
            using (Meldungen m = new Meldungen(DialogResult.Cancel))
            {
                f.Close();
                Assert.Contains("Änderungen vor dem Beenden speichern?", string.Join("|", m.Texte));
            }
            Assert.False(f.IsDisposed);
            Assert.False(File.Exists(Path.Combine(Hilfe.Ordner, "TalmeTro.ini")));

            // Answering Yes saves the changed shift code and lets the close go through.
            using (new Meldungen(DialogResult.Yes))
                f.Close();
            Assert.Contains("ShiftTaste=45\n", File.ReadAllText(Path.Combine(Hilfe.Ordner, "TalmeTro.ini")));
            f.Dispose();
        }

        [Fact]
        public void TrayZeigtSymbolUndMenueNachZustand()
        {
            // With StartTray=True the form starts hidden in the tray, with only the icon shown.
            File.WriteAllText(Path.Combine(Hilfe.Ordner, "TalmeTro.ini"), "[TalmeTro]\nStartTray=True\nTimerInterval=5000\n");
            using (DvbDream dd = new DvbDream())
            {
                Hilfe.MitForm1(f =>
                {
                    NotifyIcon symbol = Hilfe.Feld<NotifyIcon>(f, "notifyIcon1");
                    // The test waits here because the icon may appear only after the startup
                    // messages have been processed.
                    Assert.True(Hilfe.Warte(() => symbol.Visible));
                    Assert.False(f.ShowInTaskbar);
                    Assert.Same(Hilfe.Feld(f, "icInaktiv"), symbol.Icon);
                    Assert.Equal("Status: inaktiv", Hilfe.Feld<ToolStripMenuItem>(f, "statusToolStripMenuItem").Text);

                    // wiederhergestellt bleibt das Fenster, auch mit "Im Tray-Modus starten"
                    Hilfe.Klicke(f, "wiederherstellenToolStripMenuItem_Click", null);
                    Hilfe.Pause(500);
                    Assert.False(symbol.Visible);
                    Assert.True(f.ShowInTaskbar);

                    Hilfe.Aktiviere(f);
                    // Minimising to the tray while the card is active switches to the active icon
                    // and status text.
                    Hilfe.Klicke(f, "btnTray_Click", null);
                    Assert.Same(Hilfe.Feld(f, "icAktiv"), symbol.Icon);
                    Assert.Equal("Status: aktiv", Hilfe.Feld<ToolStripMenuItem>(f, "statusToolStripMenuItem").Text);
                    Assert.Equal("Wiederherstellen", Hilfe.Feld<ToolStripMenuItem>(f, "wiederherstellenToolStripMenuItem").Text);
                    // A click on the icon refreshes the DDHwnd menu item from IPDD.
                    Hilfe.Klicke(f, "notifyIcon1_Click", null);
                    Assert.Equal("DDHwnd: " + f.IPDD, Hilfe.Feld<ToolStripMenuItem>(f, "dDHwndToolStripMenuItem").Text);
                    Assert.NotEqual(IntPtr.Zero, f.IPDD);

                    // nach Wiederherstellen ist die Karte noch an und leitet weiter, die Änderung
                    // ist nicht verloren
                    Hilfe.Klicke(f, "wiederherstellenToolStripMenuItem_Click", null);
                    Hilfe.Pause(500);
                    Assert.True(Hilfe.Feld<CheckBox>(f, "chkAktiv").Checked);
                    Hilfe.Taste(14);
                    Assert.True(dd.Empfaengt("message 0x0543 wParam 0 lParam 14"));
                    // The changes made by Aktiviere are unsaved, so closing asks; Cancel answers
                    // the question, and MitForm1 then closes without a prompt.
                    using (Meldungen m = new Meldungen(DialogResult.Cancel))
                    {
                        f.Close();
                        Assert.Contains("Änderungen vor dem Beenden speichern?", string.Join("|", m.Texte));
                    }
                });
            }
        }

        [Fact]
        public void AutostartSchreibtUndEntferntDenRunEintrag()
        {
            const string run = @"SOFTWARE\MICROSOFT\WINDOWS\CURRENTVERSION\RUN";
            // Creating the Run key first keeps OpenSubKey from returning null on a fresh profile.
            Registry.CurrentUser.CreateSubKey(run).Close();
            Hilfe.MitForm1(f =>
            {
                Hilfe.Aktiviere(f);
                CheckBox autostart = Hilfe.Feld<CheckBox>(f, "chkAutostart");
                autostart.Checked = true;
                // Checking the box writes the executable path under the value name TalmeTro;
                // unchecking it removes the value again.
                Assert.Equal(Application.ExecutablePath, Registry.CurrentUser.OpenSubKey(run).GetValue("TalmeTro"));
                autostart.Checked = false;
                Assert.Null(Registry.CurrentUser.OpenSubKey(run).GetValue("TalmeTro"));
            });
        }
    }
}
