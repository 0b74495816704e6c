/*
 * Exercises the keyboard command editor end to end through the Hilfe helpers: dialogs are scripted
 * with Hilfe.ImDialog before the click that opens them, field values are set directly, and
 * handlers are invoked by name. The first test learns commands, saves them to Tastaturbefehle.ini
 * and checks that a key code reaches DvbDream as a keystroke. The second test edits and deletes
 * rows of a prepared file. The third test checks how Form1 loads rows that are incomplete or
 * unknown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TalmeTro.Tests
{
    public class TastaturbefehleTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Aufraeumen runs before every test.
        /// </summary>
        public TastaturbefehleTests()
        {
            Hilfe.Aufraeumen();
        }

        /// <summary>Im Editor einen Befehl anlegen: Befehl über TastenAuswaehlen, Taste gelernt.</summary>
        static void Anlegen(TastaturbefehleEinrichten ed, string taste, bool strg, int code, string bemerkung)
        {
            Hilfe.ImDialog<TastenAuswaehlen>(ta =>
            {
                Hilfe.Feld<ComboBox>(ta, "cmbTaste").SelectedItem = taste;
                Hilfe.Feld<CheckBox>(ta, "chkStrg").Checked = strg;
                Hilfe.Feld<Button>(ta, "btnUebernehmen").PerformClick();
            });
            Hilfe.Klicke(ed, "txtBefehl_Click", null);
            Hilfe.TasteSpaeter(code);
            Hilfe.Klicke(ed, "txtTaste_Click", null);
            Hilfe.Feld<TextBox>(ed, "txtBemerkung").Text = bemerkung;
            Hilfe.Klicke(ed, "btnAnlegen_Click", null);
        }

        [Fact]
        public void GespeicherterBefehlWirdAnDvbDreamGetippt()
        {
            // The DvbDream instance is disposed after Form1, so it records everything the form
            // sends.
            using (DvbDream dd = new DvbDream())
            {
                Hilfe.MitForm1(f =>
                {
                    Hilfe.Aktiviere(f);
                    Hilfe.Feld<CheckBox>(f, "chkTastaturBefehleAktiv").Checked = true;
                    // The form must hold a nonzero IPDD before any key is sent.
                    Assert.NotEqual(IntPtr.Zero, f.IPDD);

                    int zeilen = -1;
                    Meldungen m = null;
                    bool bedienbar = false;
                    Hilfe.ImDialog<TastaturbefehleEinrichten>(ed =>
                    {
                        Anlegen(ed, "C", true, 12, "Kopieren");
                        // nach der gelernten Taste bleibt der Editor bedienbar
                        bedienbar = ed.Enabled;
                        // dieselbe Taste ein zweites Mal wird abgewiesen
                        m = new Meldungen();
                        // Code 12 is already used by the first command, so Meldungen records the
                        // rejection message and the grid keeps one row.
                        Anlegen(ed, "D", false, 12, "");
                        m.Dispose();
                        zeilen = Hilfe.Feld<DataGridView>(ed, "dgvBefehle").Rows.Count;
                        Hilfe.Klicke(ed, "btnSpeichern_Click", null);
                    });
                    Hilfe.Klicke(f, "btnBefehleEinrichten_Click", null);

                    Assert.True(bedienbar);
                    Assert.Equal(1, zeilen);
                    Assert.Contains("Taste ist bereits vorhanden!", string.Join("|", m.Texte));
                    // Each saved row takes the form zN=modifiers + key;code;remark, numbered from
                    // z1.
                    Assert.Equal("[TalmeTro]\nz1=Control + C;12;Kopieren\n",
                        File.ReadAllText(Path.Combine(Hilfe.Ordner, "Tastaturbefehle.ini")));

                    // der Editor zeigt beim nächsten Öffnen die gespeicherten Einträge
                    zeilen = -1;
                    Hilfe.ImDialog<TastaturbefehleEinrichten>(ed =>
                    {
                        zeilen = Hilfe.Feld<DataGridView>(ed, "dgvBefehle").Rows.Count;
                        Hilfe.Klicke(ed, "btnSchliessen_Click", null);
                    });
                    Hilfe.Klicke(f, "btnBefehleEinrichten_Click", null);
                    Assert.Equal(1, zeilen);

                    // Code 12 must arrive as the learned keystroke Control+c, and the raw message
                    // line must not appear.
                    Hilfe.Taste(12);
                    Assert.True(dd.Empfaengt("key Control+c"));
                    Assert.DoesNotContain("message 0x0543 wParam 0 lParam 12", dd.Zeilen);
                });
            }
        }

        [Fact]
        public void BefehlZeileBearbeitenUndLoeschen()
        {
            File.WriteAllText(Path.Combine(Hilfe.Ordner, "Tastaturbefehle.ini"),
                "[TalmeTro]\nz1=Control + C;12;a\nz2=F5;13;b\nz3=Shift, Alt + X;14;c\n");
            Hilfe.MitForm1(f =>
            {
                Assert.Equal(new[] { 12, 13, 14 }, Hilfe.Einstellung<int[]>(f, "iTastaturBefehleTasten"));
                // The third row's modifier text "Shift, Alt" matches Enum formatting and gives
                // Keys.Shift | Keys.Alt.
                Assert.Equal(Keys.Shift | Keys.Alt, Hilfe.Einstellung<Keys[]>(f, "sTastaturBefehleMod")[2]);

                Hilfe.ImDialog<TastaturbefehleEinrichten>(ed =>
                {
                    DataGridView tabelle = Hilfe.Feld<DataGridView>(ed, "dgvBefehle");
                    // Zeile 2 bearbeiten: die eigene Taste ist beim Ändern kein Doppel
                    tabelle.Rows[1].Selected = true;
                    // The form opens row index 1 (F5, code 13) for editing, so code 13 must not
                    // count as a duplicate of itself.
                    Hilfe.Klicke(ed, "btnZeileBearbeiten_Click", null);
                    Assert.Equal("F5", Hilfe.Feld<TextBox>(ed, "txtBefehl").Text);
                    // TastenAuswaehlen über das Schließfeld beendet: der Befehl bleibt
                    Hilfe.ImDialog<TastenAuswaehlen>(ta =>
                    {
                        Hilfe.Feld<ComboBox>(ta, "cmbTaste").SelectedItem = "G";
                        // Closing TastenAuswaehlen without taking the choice discards G and leaves
                        // the command as F5.
                        ta.Close();
                    });
                    Hilfe.Klicke(ed, "txtBefehl_Click", null);
                    Assert.Equal("F5", Hilfe.Feld<TextBox>(ed, "txtBefehl").Text);
                    Hilfe.Feld<TextBox>(ed, "txtBemerkung").Text = "neu";
                    Hilfe.Klicke(ed, "btnAnlegen_Click", null);
                    // Cell 3 holds the remark. The row is updated in place, so there is still one
                    // row at index 1.
                    Assert.Equal("neu", tabelle.Rows[1].Cells[3].Value);

                    // Zeile 1 löschen, die übrigen werden neu nummeriert
                    tabelle.Rows[0].Selected = true;
                    // Meldungen answers Yes to the delete confirmation. After the delete, F5 and X
                    // are renumbered z1 and z2.
                    using (new Meldungen(DialogResult.Yes))
                        Hilfe.Klicke(ed, "btnZeileLoeschen_Click", null);
                    Hilfe.Klicke(ed, "btnSpeichern_Click", null);
                });
                Hilfe.Klicke(f, "btnBefehleEinrichten_Click", null);

                Assert.Equal("[TalmeTro]\nz1=F5;13;neu\nz2=Shift, Alt + X;14;c\n",
                    File.ReadAllText(Path.Combine(Hilfe.Ordner, "Tastaturbefehle.ini")));
                // Form1 liest die Tabelle beim Schließen des Editors neu
                Assert.Equal(new[] { 13, 14 }, Hilfe.Einstellung<int[]>(f, "iTastaturBefehleTasten"));
            });
        }
    
        [Fact]
        public void LadenEndetAnDerErstenLueckeUndUeberspringtFehlerhafteZeilen()
        {
            File.WriteAllText(Path.Combine(Hilfe.Ordner, "Tastaturbefehle.ini"),
                "[TalmeTro]\nz1=Control + C;12\nz2=Unbekannt;13\nz3=F5;14\nz5=F6;15\n");
            Hilfe.MitForm1(f =>
            {
                // z1 loads even without a remark. z2 has an unknown key, so it keeps code 0 and
                // Keys.None and is logged. z4 is missing, so z5 is never read and the arrays hold
                // three entries.
                Assert.Equal(new[] { 12, 0, 14 }, Hilfe.Einstellung<int[]>(f, "iTastaturBefehleTasten"));
                Assert.Equal(new[] { Keys.C, Keys.None, Keys.F5 }, Hilfe.Einstellung<Keys[]>(f, "sTastaturBefehle"));
                Assert.Contains("Unbekannt", File.ReadAllText(Path.Combine(Hilfe.Ordner, "TalmeTro.log")));
            });
        }
    }
}
