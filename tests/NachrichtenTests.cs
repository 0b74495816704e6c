/*
 * Tests the editors for applications and window messages, the ini files they write and tools reads
 * back, and what Form1 does with message keys. Form1 starts and closes a stub program, sends
 * messages and key combinations to a stub window, and exports and imports rows. The Hilfe.ImDialog
 * handlers are registered before the click that opens each dialog, and they drive that dialog from
 * inside. RichteEin builds the same three rows for every test. The second class seeds its ini
 * files with a gap after section 3 to test how reading stops.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TalmeTro.Tests
{
    public class NachrichtenTests
    {
        public NachrichtenTests()
        {
            Hilfe.Aufraeumen();
        }

        /// <summary>
        /// Stub program in Hilfe.Stubs. The tests find its process by the name "dvbdream", so the
        /// file name and the process lookups must match.
        /// </summary>
        static string Programm
        {
            get { return Path.Combine(Hilfe.Stubs, "dvbdream"); }
        }

        /// <summary>Im Nachrichtenfenster eine Zeile anlegen, die Taste von der Fernbedienung gelernt.</summary>
        static void Zeile(FensternachrichtenEinrichten fne, int typ, string taste, Action eingaben)
        {
            // In RichteEin, type 0 starts or closes an application, 1 sends a window message and 2
            // types a key combination.
            Hilfe.Feld<ComboBox>(fne, "cmbTyp").SelectedIndex = typ;
            eingaben();
            // die Taste von der Fernbedienung lernen
            Hilfe.TasteSpaeter(int.Parse(taste));
            Hilfe.Klicke(fne, "txtTaste_Click", Hilfe.Feld<TextBox>(fne, "txtTaste"));
            Assert.Equal(taste, Hilfe.Feld<TextBox>(fne, "txtTaste").Text);
            Hilfe.Klicke(fne, "btnAnlegen_Click", null);
        }

        /// <summary>
        /// Anwendung und drei Nachrichten über die Editoren anlegen, wie der Benutzer es tut:
        /// starten/beenden auf 61, WM_KEYDOWN (mit WM_KEYUP) auf 62, Control+X auf 63.
        /// </summary>
        static void RichteEin(Form1 f)
        {
            bool bedienbar = false;
            // Runs once the messages dialog opens through the click at the end. The applications
            // dialog is handled first, so that cmbAnwendung has "Traum" to offer.
            Hilfe.ImDialog<FensternachrichtenEinrichten>(fne =>
            {
                Hilfe.ImDialog<AnwendungenEinrichten>(ae =>
                {
                    Hilfe.Feld<TextBox>(ae, "txtName").Text = "Traum";
                    Hilfe.Feld<TextBox>(ae, "txtProgrammdatei").Text = Programm;
                    Hilfe.Feld<TextBox>(ae, "txtKlasse").Text = "DVBDream";
                    Hilfe.Klicke(ae, "btnAnlegen_Click", null);
                    Hilfe.Klicke(ae, "btnSpeichern_Click", null);
                });
                Hilfe.Klicke(fne, "btnAnwendungenEinrichten_Click", null);

                // The start row needs no extra input beyond type, application and key.
                Zeile(fne, 0, "61", () => { });
                // nach der gelernten Taste bleibt das Fenster bedienbar
                bedienbar = fne.Enabled;
                // die Anwendung von Hand getippt, keine ausgewählt: nichts wird angelegt
                ComboBox anwendung = Hilfe.Feld<ComboBox>(fne, "cmbAnwendung");
                // Checks that a hand-typed application name with no selected entry is refused: the
                // table keeps its single row.
                Hilfe.Feld<ComboBox>(fne, "cmbTyp").SelectedIndex = 1;
                anwendung.SelectedIndex = -1;
                anwendung.Text = "Traum 2";
                Hilfe.Feld<TextBox>(fne, "txtTaste").Text = "64";
                Hilfe.Klicke(fne, "btnAnlegen_Click", null);
                Assert.Equal(1, Hilfe.Feld<DataGridView>(fne, "dgvNachrichten").Rows.Count);
                // Selects "Traum" again so the later rows carry it; the test checks this through
                // n[1].Anwendung.
                anwendung.SelectedIndex = 0;
                Zeile(fne, 1, "62", () =>
                {
                    // die Nachricht aus der Liste von NachrichtSuchen (Doppelklick auf Nachricht)
                    Hilfe.ImDialog<NachrichtSuchen>(ns =>
                    {
                        DataGridView liste = Hilfe.Feld<DataGridView>(ns, "dgvNachrichten");
                        // Selects exactly the WM_KEYDOWN row and deselects every other row, so
                        // only one message is taken over.
                        foreach (DataGridViewRow r in liste.Rows)
                            r.Selected = (string)r.Cells[0].Value == "WM_KEYDOWN";
                        Hilfe.Klicke(ns, "btnUebernehmen_Click", null);
                    });
                    // The double-click opens NachrichtSuchen, whose handler is registered just
                    // above.
                    Hilfe.Klicke(fne, "txtNachricht_DoubleClick", null);
                    Hilfe.Feld<TextBox>(fne, "txtWParam").Text = "65";
                    Hilfe.Feld<TextBox>(fne, "txtLParam").Text = "7";
                    // With chkKeyUp set, the matching key-up message is also sent, and the last
                    // test waits for 0x0101.
                    Hilfe.Feld<CheckBox>(fne, "chkKeyUp").Checked = true;
                    Hilfe.Feld<TextBox>(fne, "txtBemerkung").Text = "A";
                });
                Zeile(fne, 2, "63", () =>
                {
                    HotkeyControl hk = Hilfe.Feld<HotkeyControl>(fne, "txtTastenkombination");
                    // Calls the protected OnKeyDown by name; the control turns Control+X into the
                    // text "Control + X" that EditorenSchreibenWasToolsLiest expects.
                    Hilfe.Rufe(hk, "OnKeyDown", new KeyEventArgs(Keys.X | Keys.Control));
                });
                // Saving writes Anwendungen.ini and Nachrichten.ini, which the tests below read
                // with tools.
                Hilfe.Klicke(fne, "btnSpeichern_Click", null);
            });
            Hilfe.Klicke(f, "btnNachrichtenBearbeiten_Click", null);
            // The value is captured inside the handler but asserted only after the dialog has
            // closed.
            Assert.True(bedienbar);
        }

        [Fact]
        public void EditorenSchreibenWasToolsLiest()
        {
            Hilfe.MitForm1(f =>
            {
                Hilfe.Aktiviere(f);
                RichteEin(f);
                // The files are read from Hilfe.Ordner, where the editors saved them.
                tools.AnwendungenDefinition[] a = tools.LadeAnwendungenDefinitionen(Path.Combine(Hilfe.Ordner, "Anwendungen.ini"));
                Assert.Single(a);
                Assert.Equal("Traum", a[0].Name);
                Assert.Equal(Programm, a[0].Programmdatei);
                Assert.Equal("DVBDream", a[0].Klasse);

                tools.NachrichtenDefinition[] n = tools.LadeNachrichtenDefinitionen(Path.Combine(Hilfe.Ordner, "Nachrichten.ini"));
                Assert.Equal(3, n.Length);
                Assert.Equal(0, n[0].TypNummer);
                Assert.Equal(61, n[0].Taste);
                // 256 is WM_KEYDOWN (0x0100), taken over from NachrichtSuchen.
                Assert.Equal(256, n[1].Nachricht);
                Assert.Equal(65, n[1].WParam);
                Assert.Equal(7, n[1].LParam);
                Assert.True(n[1].WM_KEYUP);
                Assert.Equal("Traum", n[1].Anwendung);
                Assert.Equal("Control + X", n[2].Tastenkombination);
                // Fokus comes out true for the key-combination row, although RichteEin never sets
                // it.
                Assert.True(n[2].Fokus);
                // Form1 hat beide Dateien nach dem Schließen neu geladen
                Assert.Equal(3, Hilfe.Feld<Array>(f, "ndef").Length);
            });
        }

        [Fact]
        public void NachrichtentastenStartenSendenTippenUndBeenden()
        {
            Form1 f = Hilfe.Starte();
            try
            {
                Hilfe.Aktiviere(f);
                // Message handling is switched on before the rows are set up, so key 61 has an
                // effect.
                Hilfe.Feld<CheckBox>(f, "chkNachrichtenAktiv").Checked = true;
                RichteEin(f);

                // starten
                Hilfe.Taste(61);
                Assert.True(Hilfe.Warte(() => Process.GetProcessesByName("dvbdream").Length == 1));
                // The array is fetched once and then read repeatedly, so the test relies on Form1
                // filling this same array. Calling the timer handler directly makes the window
                // search run on each poll instead of waiting for the timer.
                IntPtr[] hwnds = Hilfe.Feld<IntPtr[]>(f, "iprAnwendungsHWNDs");
                Assert.True(Hilfe.Warte(() => { Hilfe.Rufe(f, "tmEnumWindows_Anwendungen_Tick", null, null); return hwnds[0] != IntPtr.Zero; }));
                DataGridView status = Hilfe.Feld<DataGridView>(f, "dgvNachrichtenStatus");
                Assert.Equal("Traum", status.Rows[0].Cells[0].Value);
                Assert.Equal("Gestartet", status.Rows[0].Cells[1].Value);

                // beenden: WM_CLOSE an das Fenster
                Hilfe.Taste(61);
                Assert.True(Hilfe.Warte(() => Process.GetProcessesByName("dvbdream").Length == 0));
                Assert.True(Hilfe.Warte(() => { Hilfe.Rufe(f, "tmEnumWindows_Anwendungen_Tick", null, null); return (string)status.Rows[0].Cells[1].Value == "Nicht gestartet"; }));
            }
            finally
            {
                // Kills leftover stub processes, so the next test's process counts start at zero.
                foreach (Process p in Process.GetProcessesByName("dvbdream"))
                    p.Kill();
                Hilfe.Beende(f);
            }
        }

        [Fact]
        public void NachrichtUndTastenkombinationErreichenDasFenster()
        {
            // DvbDream collects the lines its window receives; Empfaengt waits for one and Zeilen
            // lists them all.
            using (DvbDream dd = new DvbDream())
            {
                Hilfe.MitForm1(f =>
                {
                    Hilfe.Aktiviere(f);
                    Hilfe.Feld<CheckBox>(f, "chkNachrichtenAktiv").Checked = true;
                    RichteEin(f);
                    // One window search makes the stub window's handle known before keys are sent
                    // to it.
                    Hilfe.Rufe(f, "tmEnumWindows_Anwendungen_Tick", null, null);

                    Hilfe.Taste(62);
                    // wParam 65 and lParam 7 come from the message row. The 0x0101 line follows
                    // because chkKeyUp was set.
                    Assert.True(dd.Empfaengt("message 0x0100 wParam 65 lParam 7"));
                    Assert.True(dd.Empfaengt("message 0x0101 wParam 65 lParam 7"));
                    Hilfe.Taste(63);
                    Assert.True(dd.Empfaengt("key Control+x"));
                    // Nachrichtentasten gehen nicht an DVB Dream weiter
                    Assert.DoesNotContain("message 0x0543 wParam 0 lParam 62", dd.Zeilen);
                });
            }
        }
    }
}

namespace TalmeTro.Tests
{
    public class NachrichtenExportTests
    {
        public NachrichtenExportTests()
        {
            Hilfe.Aufraeumen();
            // The Parameter value holds &quot; entities, which tools must turn into real quotes.
            // The message sections are numbered 1, 2, 3 and 5, leaving a gap.
            File.WriteAllText(Path.Combine(Hilfe.Ordner, "Anwendungen.ini"), "[1]\nName=Traum\nProgrammdatei=/usr/bin/xev\nParameter=-name &quot;x y&quot;\nKlasse=xev\n");
            File.WriteAllText(Path.Combine(Hilfe.Ordner, "Nachrichten.ini"),
                "[1]\nTyp=Anwendung starten\nAnwendung=Traum\nNachricht=0\nTaste=61\nTypNummer=0\n" +
                "[2]\nTyp=SendMessage\nAnwendung=Traum\nNachricht=273\nWParam=5\nTaste=62\nTypNummer=1\n" +
                "[3]\nTyp=Tastendruck\nAnwendung=Traum\nNachricht=0\nTaste=63\nFokus=True\nTastenkombination=Control + X\nTypNummer=2\n" +
                "[5]\nTyp=SendMessage\nAnwendung=Traum\nNachricht=16\nTaste=65\nTypNummer=1\n");
        }

        [Fact]
        public void ToolsLiestBisZurErstenLueckeUndDieParameter()
        {
            tools.NachrichtenDefinition[] n = tools.LadeNachrichtenDefinitionen(Path.Combine(Hilfe.Ordner, "Nachrichten.ini"));
            // Reading stops at the missing section 4, so section 5 (key 65) is never loaded.
            Assert.Equal(new[] { 61, 62, 63 }, Array.ConvertAll(n, d => d.Taste));
            // Keys that a section lacks get defaults: "None" for Tastenkombination and false for
            // Fokus.
            Assert.Equal("None", n[0].Tastenkombination);
            Assert.False(n[1].Fokus);
            Assert.Equal("-name \"x y\"", tools.LadeAnwendungenDefinitionen(Path.Combine(Hilfe.Ordner, "Anwendungen.ini"))[0].Parameter);
            // A file that does not exist gives an empty array rather than an exception.
            Assert.Empty(tools.LadeNachrichtenDefinitionen(Path.Combine(Hilfe.Ordner, "fehlt.ini")));
        }

        [Fact]
        public void MarkierteZeilenExportierenUndUeberDieVorschauImportieren()
        {
            string trm = Path.Combine(Hilfe.Ordner, "Export.trm");
            Form1 f = Hilfe.Starte();
            // m.Texte collects the texts of the messages shown during the test; the export and
            // import counts are checked from it at the end.
            Meldungen m = new Meldungen(DialogResult.Yes);
            try
            {
                int vorschauZeilen = -1;
                Hilfe.ImDialog<FensternachrichtenEinrichten>(fne =>
                {
                    DataGridView tabelle = Hilfe.Feld<DataGridView>(fne, "dgvNachrichten");
                    tabelle.ClearSelection();
                    // Rows 0 and 2 hold keys 61 and 63, so the export file should contain two
                    // rows.
                    tabelle.Rows[0].Selected = true;
                    tabelle.Rows[2].Selected = true;
                    // The save dialog is given the path before the export click that opens it.
                    Hilfe.ImDateiDialog(Hilfe.Feld<FileDialog>(fne, "sfdExport"), trm);
                    Hilfe.Klicke(fne, "btnExport_Click", null);

                    // alles löschen, dann aus der Datei wieder holen
                    tabelle.SelectAll();
                    Hilfe.Klicke(fne, "btnZeileLoeschen_Click", null);
                    Assert.Equal(0, tabelle.Rows.Count);
                    // The preview handler records how many rows the file offers, then marks and
                    // imports them all.
                    Hilfe.ImDialog<ImportVorschau>(iv =>
                    {
                        vorschauZeilen = Hilfe.Feld<DataGridView>(iv, "dgvImport").Rows.Count;
                        Hilfe.Klicke(iv, "btnAlleMarkieren_Click", null);
                        Hilfe.Klicke(iv, "btnImport_Click", null);
                    });
                    Hilfe.ImDateiDialog(Hilfe.Feld<FileDialog>(fne, "ofdImport"), trm);
                    Hilfe.Klicke(fne, "btnImport_Click", null);

                    // ein zweiter Import derselben Tasten legt keine Zeile an
                    Hilfe.ImDialog<ImportVorschau>(iv =>
                    {
                        Hilfe.Klicke(iv, "btnAlleMarkieren_Click", null);
                        Hilfe.Klicke(iv, "btnImport_Click", null);
                    });
                    Hilfe.ImDateiDialog(Hilfe.Feld<FileDialog>(fne, "ofdImport"), trm);
                    Hilfe.Klicke(fne, "btnImport_Click", null);
                    Assert.Equal(2, tabelle.Rows.Count);
                    Hilfe.Klicke(fne, "btnSpeichern_Click", null);
                });
                // This click opens the messages dialog and so runs the whole handler above.
                Hilfe.Klicke(f, "btnNachrichtenBearbeiten_Click", null);

                Assert.Equal(2, vorschauZeilen);
                string alle = string.Join("|", m.Texte);
                Assert.Contains("Es wurde(n) 2 Nachricht(en) exportiert!", alle);
                Assert.Contains("Es wurde(n) 2 Nachricht(en) importiert!", alle);
                tools.NachrichtenDefinition[] n = tools.LadeNachrichtenDefinitionen(Path.Combine(Hilfe.Ordner, "Nachrichten.ini"));
                // in der Reihenfolge von SelectedRows
                Assert.Equal(new[] { 61, 63 }, Array.ConvertAll(n, d => d.Taste).OrderBy(x => x));
                Assert.Equal("Control + X", n.Single(d => d.Taste == 63).Tastenkombination);
            }
            finally
            {
                m.Dispose();
                Hilfe.Beende(f);
            }
        }
    }
}
