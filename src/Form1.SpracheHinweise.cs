/*
 * Event handlers and helpers for Form1 that copy control values into the shared ttEinstellungen
 * settings object, learn key codes through the key-press dialog, and drive the overlay windows and
 * their timers. SpracheEinstellen loads about 190 interface strings from a language file next to
 * the executable. Before reading it, the file's MD5 hash must match the stored value for German or
 * English. The strings go onto this form and into the text holders fnt, aet, nst and ift. The
 * callbacks EnumWMPFenster and EnumFenster store the first matching window handle in static
 * fields. Closing the form compares the settings with ttEinstellungen_ORG, offers to save them,
 * and then closes the hardware.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;

namespace TalmeTro
{
    public partial class Form1 : Form
    {
        //Methoden
        private void txtMausTaste_Click(object sender, EventArgs e)
        {
            // The flag stays set while the dialog is open, so key handling can tell a learned key
            // apart from a normal key press.
            bTasteMausLernen = true;
            try
            {
                TextBox this_txt = (TextBox)sender;
                // Abbrechen leaves the box as it was
                int.TryParse(this_txt.Text, out iLetzteTasteMaus);
                // ovs is shown before the modal dialog and hidden after it returns, so it stays
                // visible for exactly as long as the dialog is open.
                ovs.Einblenden();
                formTastendruck.AnzeigenDialog();
                ovs.Ausblenden();
                // Whatever iLetzteTasteMaus holds when the dialog returns becomes the box text;
                // that text change then raises the matching TextChanged handler, which stores the
                // code in the settings.
                this_txt.Text = iLetzteTasteMaus.ToString();
                bTasteMausLernen = false;
            }
            catch { }
        }
        private void txtTasteMausHoch_TextChanged(object sender, EventArgs e)
        {
            // int.TryParse writes 0 into the out field when parsing fails, so an empty or
            // non-numeric box sets the key code to 0 rather than keeping the previous value. The
            // six handlers below behave the same way.
            int.TryParse(txtTasteMausHoch.Text, out ttEinstellungen.iTasteMausHoch);
        }
        private void txtTasteMausRunter_TextChanged(object sender, EventArgs e)
        {
            int.TryParse(txtTasteMausRunter.Text, out ttEinstellungen.iTasteMausRunter);
        }
        private void txtTasteMausLinks_TextChanged(object sender, EventArgs e)
        {
            int.TryParse(txtTasteMausLinks.Text, out ttEinstellungen.iTasteMausLinks);
        }
        private void txtTasteMausRechts_TextChanged(object sender, EventArgs e)
        {
            int.TryParse(txtTasteMausRechts.Text, out ttEinstellungen.iTasteMausRechts);
        }
        private void txtTasteMausRechtsKlick_TextChanged(object sender, EventArgs e)
        {
            int.TryParse(txtTasteMausRechtsKlick.Text, out ttEinstellungen.iTasteMausRechtsKlick);
        }
        private void txtTasteMausLinksKlick_TextChanged(object sender, EventArgs e)
        {
            int.TryParse(txtTasteMausLinksKlick.Text, out ttEinstellungen.iTasteMausLinksKlick);
        }
        private void txtTasteMausAktiv_TextChanged(object sender, EventArgs e)
        {
            int.TryParse(txtTasteMausAktiv.Text, out ttEinstellungen.iTasteMausAktiv);
        }
        private void chkMaussteuerungAktiv_CheckedChanged(object sender, EventArgs e)
        {
            ttEinstellungen.bMaussteuerungAktiv = chkMaussteuerungAktiv.Checked;
        }
        private void chkMaussteuerungSignal_CheckedChanged(object sender, EventArgs e)
        {
            ttEinstellungen.bMaussteuerungSignal = chkMaussteuerungSignal.Checked;
        }
        private void nudMausSchrittweite_ValueChanged(object sender, EventArgs e)
        {
            // The cast from decimal truncates toward zero, for example 7.9 becomes 7.
            ttEinstellungen.iMausSchrittweite = (int)nudMausSchrittweite.Value;
        }
        private void tmResetMausSchrittweite_Tick(object sender, EventArgs e)
        {
            // Only iSchrittweite is reset here; the configured iMausSchrittweite is left
            // unchanged.
            iSchrittweite = 5;
        }
        private void lblMausRunter_Click(object sender, EventArgs e)
        {

        }
        private void lblMausAnAus_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns true if the code matches any of the six movement and click keys. iTasteMausAktiv
        /// is not part of this check. A code of 0 matches any key setting that was cleared to 0 by
        /// a failed parse.
        /// </summary>
        private bool IstMaussteuerungstaste(int Tastencode)
        {
            if (Tastencode == ttEinstellungen.iTasteMausHoch) return true;
            if (Tastencode == ttEinstellungen.iTasteMausRunter) return true;
            if (Tastencode == ttEinstellungen.iTasteMausLinks) return true;
            if (Tastencode == ttEinstellungen.iTasteMausRechts) return true;
            if (Tastencode == ttEinstellungen.iTasteMausLinksKlick) return true;
            if (Tastencode == ttEinstellungen.iTasteMausRechtsKlick) return true;

            return false;
        }
        private void UhrAnzeigen()
        {
            
        }
        private void chkShiftOverlay_CheckedChanged(object sender, EventArgs e)
        {
            ttEinstellungen.bShiftOverlay = chkShiftOverlay.Checked;
        }
        private void chkMaussteuerungOverlay_CheckedChanged(object sender, EventArgs e)
        {
            ttEinstellungen.bMaussteuerungOverlay = chkMaussteuerungOverlay.Checked;
        }
        private void btnOverlayTextfarbe_Click(object sender, EventArgs e)
        {
        }
        private void nudOverlayAnzeigedauer_ValueChanged(object sender, EventArgs e)
        {
            // The control holds seconds and the timer interval is in milliseconds, for example 4
            // becomes 4000.
            ttEinstellungen.iOverlayAnzeigedauer = (int)nudOverlayAnzeigedauer.Value;
            tmD3DOverlayAusblenden.Interval =  ttEinstellungen.iOverlayAnzeigedauer * 1000;
        }
        private void button2_Click_2(object sender, EventArgs e)
        {
           
        }
        private void SetzeOverlayTextVorschau(Font f)
        {
            // The preview keeps the chosen family and style but fixes the size at 8 points, so a
            // large overlay font still fits in the box. The size appears only as text.
            Font fntVorschau = new Font(f.Name, 8, f.Style);
            txtOverlayText.Font = fntVorschau;
            // The text shows the three stored setting strings joined by "; ", for example "Arial;
            // 12; Bold".
            txtOverlayText.Text = ttEinstellungen.sOverlayTextArt + "; " + ttEinstellungen.sOverlayTextGroesse + "; " + ttEinstellungen.sOverlayTextStyle;
        }
        /// <summary>
        /// Turns a FontStyle string such as "Bold, Italic" back into flags. The parts after the
        /// split are "Bold" and " Italic"; Enum.Parse ignores the surrounding spaces, so the result
        /// is Bold | Italic.
        /// </summary>
        private FontStyle StringToFontStyle(string FontStyleString)
        {
            FontStyle fs = FontStyle.Regular;
            try
            {
                string[] fsa = FontStyleString.Split(new char[] { ',' });
                foreach(string stelle in fsa)
                {
                    fs |= (FontStyle)Enum.Parse(typeof(FontStyle), stelle);
                }
            }
            catch
            {
                // Any name that cannot be parsed, or a null string, discards all parts and yields
                // Regular instead of a partial combination.
                fs = FontStyle.Regular;
            }

            return fs;
        }
        private void LadeOverlayPositionen(ComboBox cmb)
        {
            // The list gets the enum names, so the selected item's text can be parsed straight
            // back into Overlay.FensterPosition.
            string[] gemerkt = Enum.GetNames(typeof(Overlay.FensterPosition));
            cmb.Items.Clear();
            cmb.Items.AddRange(gemerkt);
        }

        private void cmbOverlayPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This reads Items[SelectedIndex], so it needs an item to be selected; an index of -1
            // would throw. The stored name must be an enum name, because ZeigeD3DOverlay parses it
            // again later.
            ttEinstellungen.sOverlayPosition = cmbOverlayPosition.Items[cmbOverlayPosition.SelectedIndex].ToString();
            ov.SetzeOverlayPosition((Overlay.FensterPosition)Enum.Parse(typeof(Overlay.FensterPosition), ttEinstellungen.sOverlayPosition));
        }

        private void txtUhrTaste_TextChanged(object sender, EventArgs e)
        {
            int iTaste;
            // Unlike the mouse key boxes, a text that cannot be parsed keeps the previous
            // iTasteUhr value.
            if (int.TryParse(txtUhrTaste.Text, out iTaste))
                ttEinstellungen.iTasteUhr = iTaste;
        }

        private bool SpracheEinstellen(string Sprache)
        {
            try {
                // The language name is also the file name, for example "English" gives
                // StartupPath\English.lng.
                string Pfad = Application.StartupPath + "\\" + Sprache + ".lng";

                //Der MD5-Hash muss sich bei den Sprachdateien vergleichen lassen, damit die Datei nicht verändert wird.
                string MD5Hash = BerechneMD5Hash(Pfad);
                
                // The non-short-circuit & evaluates both operands. Only German and English are
                // checked against a stored hash; any other language name skips the check.
                if(Sprache == "Deutsch" & MD5Hash != sHashDeutsch)
                {
                    // Error 7 starts the exit of the application. Returning false lets the caller
                    // stop its own work.
                    ZeigeFehlermeldung(7);
                    Application.Exit();
                    return false;
                }
                if (Sprache == "English" & MD5Hash != sHashEnglish)
                {
                    ZeigeFehlermeldung(7);
                    Application.Exit();
                    return false;
                }

                if (Sprache == null | Sprache == "") return false;

                // This check is reached only when the hash step succeeded. A missing file already
                // makes BerechneMD5Hash throw, which leads to the catch and error 6.
                if (!File.Exists(Pfad))
                {
                    ZeigeFehlermeldung(6);
                    return false;
                }
            
                // Keys string0 through string189 are read from the section named after the
                // language. The index into strWerte is the number in the key name.
                int Anzahl = 190;
                string[] strWerte = new string[Anzahl];
                Ini Datei = new Ini(Pfad);

                for (int i = 0; i <= Anzahl - 1; i++)
                {
                    // A missing key comes back as an empty string, which the next step replaces
                    // with a visible placeholder.
                    strWerte[i] = Datei.IniReadValue(Sprache, "string" + i);

                    //Falls ein Wert nicht vorhanden ist, wird "NA" gesetzt. So kann man nachvollziehen, welcher Wert fehlt.
                    if (strWerte[i] == "")
                        strWerte[i] = "NA";
                }

                //Tab-Beschriftung setzen
                tabAllgemein.Text = strWerte[53];
                // The indices do not run in order and some are shared. For example, 46 serves both
                // btnSpeichern and sTextTastaturbefehleSpeichern, and 103 to 110 serve the column
                // headers of both fnt and ift. Change the key number in the file, not the order of
                // these lines.
                tabVerz.Text = strWerte[54];
                tabShift.Text = strWerte[55];
                tabDDStarten.Text = strWerte[56];
                tabTastaturbefehle.Text = strWerte[57];
                tabMaussteuerung.Text = strWerte[58];
                tabOverlay.Text = strWerte[59];
                tabTest.Text = strWerte[60];
                tabNachrichten.Text = strWerte[118];

                //Checkbox-Texte setzen
                chkAktiv.Text = strWerte[2];
                chkVerzAktiv.Text = strWerte[6];
                chkShiftAktiv.Text = strWerte[9];
                chkShiftBeep.Text = strWerte[10];
                chkShiftOverlay.Text = strWerte[11];
                chkDDStartenAktiv.Text = strWerte[14];
                chkTastaturBefehleAktiv.Text = strWerte[18];
                chkMaussteuerungAktiv.Text = strWerte[25];
                chkMaussteuerungSignal.Text = strWerte[26];
                chkMaussteuerungOverlay.Text = strWerte[27];
                chkStartTray.Text = strWerte[44];
                chkNachrichtenAktiv.Text = strWerte[119];
                chkNachrichtenBeep.Text = strWerte[120];
                chkNachrichtenHinweismeldung.Text = strWerte[121];

                //Labeltexte
                lblSonstigesSuchintervall.Text = strWerte[43];
                lblNudVerz.Text = strWerte[7];
                lblShiftTaste.Text = strWerte[12];
                lblDDStartenPfad.Text = strWerte[15];
                lblDDStartenTaste.Text = strWerte[16];
                lblTestTaste.Text = strWerte[21];
                lblMausSchritt.Text = strWerte[28];
                lblMausAnAus.Text = strWerte[29];
                lblMausLKlick.Text = strWerte[30];
                lblMausLinks.Text = strWerte[31];
                lblMausHoch.Text = strWerte[32];
                lblMausRunter.Text = strWerte[33];
                lblMausRechts.Text = strWerte[34];
                lblMausRKlick.Text = strWerte[35];
                lblOverlayAnzeigedauer.Text = strWerte[37];
                lblOverlayTextfarbe.Text = strWerte[38];
                lblOverlayTextart.Text = strWerte[39];
                lblOverlayTextPos.Text = strWerte[40];
                lblOverlayTasteUhr.Text = strWerte[41];
                lblOverlayHGFarbe.Text = strWerte[67];
                lblOverlayTyp.Text = strWerte[68];
                lblTasteStatus.Text = strWerte[127];
                lblNachrichtenStatus.Text = strWerte[123];
                lblShiftOffset.Text = strWerte[169];

                //Gruppenboxtexte
                grpSchalter.Text = strWerte[1];
                grpHardware.Text = strWerte[3];
                lblKartenIndex.Text = strWerte[4];
                grpSprache.Text = strWerte[52];
                grpSonstiges.Text = strWerte[42];
                grpDDStarten.Text = strWerte[13];

                //Buttontexte
                btnTray.Text = strWerte[45];
                btnSpeichern.Text = strWerte[46];
                btnBeenden.Text = strWerte[47];
                // The chained assignment puts string22 on the button and also stores it. string23
                // is kept in sBtnTestZweiteBezeichnung, so the button text can be switched between
                // the two later.
                btnTesten.Text = sBtnTestErsteBezeichnung = strWerte[22];
                sBtnTestZweiteBezeichnung = strWerte[23];
                btnBefehleEinrichten.Text = strWerte[19];
                btnNachrichtenBearbeiten.Text = strWerte[122];

                //Spaltenüberschriften
                dgvNachrichtenStatus.Columns[0].HeaderText = strWerte[124];
                dgvNachrichtenStatus.Columns[1].HeaderText = strWerte[125];
                dgvNachrichtenStatus.Columns[2].HeaderText = strWerte[126];

                sTextMaussteuerungAktiv = strWerte[48];
                sTextMaussteuerungInaktiv = strWerte[49];
                sTextShiftAktiv = strWerte[50];
                sTextShiftInaktiv = strWerte[51];             
                sTextTrayWiederherstellen = strWerte[62];
                sTextTrayBeenden = strWerte[61];
                sTextTrayAktiv = strWerte[63];
                sTextTrayInaktiv = strWerte[64];

                sTextTastaturbefehle = strWerte[65];
                sTextTastaturbefehleTaste = strWerte[66];
                sTextTastaturbefehleSpeichern = strWerte[46];
                sTextTastaturbefehleZeileLoeschen = strWerte[69];
                sTextTastaturbefehleGRPAnlegen = strWerte[70];
                sTextTastaturbefehleAnlegen = strWerte[71];
                sTextTastaturbefehleFenster = strWerte[72];
                sTextTastaturbefehleMeldungTaste = strWerte[73];
                sTextTastaturbefehleMeldungBefehl = strWerte[74];
                sTextTastaturbefehleMeldungLoeschen = strWerte[75];
                sTextTastaturbefehleDGVZ1 = strWerte[76];
                sTextTastaturbefehleDGVZ2 = strWerte[77];
                sTextTastaturbefehleDGVZ3 = strWerte[78];
                sTextTastaturbefehleMSGHEAD = strWerte[79];
                sTextTastaturbefehleBemerkung = strWerte[80];
                sTextTastaturbefehleDGVZ4 = strWerte[81];
                sTextTastaturbefehleSchliessen = strWerte[82];

                sTextTastendruckLabel = strWerte[83];
                sTextTastendruckAbbrechen = strWerte[84];

                //Hauptformmeldung
                sTextHauptMeldungBeendenSpeichern = strWerte[85];

                //Fenster Texte Fernabunterbefehleinrichtung
                sTextTastaturbefehleAendern = strWerte[86];
                sTextTastaturbefehleZeileBearbeiten = strWerte[87];
                sNachrichtenStatus1 = strWerte[154];
                sNachrichtenStatus2 = strWerte[155];


                // fnt, aet, nst and ift only receive strings here. The windows that use them read
                // the fields themselves, so this method must run before those windows build their
                // captions.
                fnt.sFensterTitel = strWerte[88];
                fnt.sTyp1 = strWerte[89];
                fnt.sTyp2 = strWerte[90];
                fnt.sTyp3 = strWerte[160];
                fnt.sMeldungZeileLoeschen = strWerte[91];
                fnt.sBtnAnlegen1 = strWerte[92];
                fnt.sBtnAnlegen2 = strWerte[93];
                fnt.sBtnZeileLoeschen = strWerte[94];
                fnt.sBtnZeileBearbeiten = strWerte[95];
                fnt.sBtnSpeichern = strWerte[96];
                fnt.sBtnAnwendungen = strWerte[97];
                fnt.sCtmZeileBearbeiten = strWerte[99];
                fnt.sCtmZeileLoeschen = strWerte[98];
                fnt.sGrpNachrichten1 = strWerte[100];
                fnt.sGrpNachrichten2 = strWerte[101];
                fnt.sMeldungTasteBereitsVorhanden = strWerte[102];
                fnt.sKopfSpalte1 = strWerte[103];
                fnt.sKopfSpalte2 = strWerte[104];
                fnt.sKopfSpalte3 = strWerte[105];
                fnt.sKopfSpalte4 = strWerte[106];
                fnt.sKopfSpalte5 = strWerte[107];
                fnt.sKopfSpalte6 = strWerte[108];
                fnt.sKopfSpalte7 = strWerte[109];
                fnt.sKopfSpalte8 = strWerte[161];
                fnt.sKopfSpalte9 = strWerte[162];
                fnt.sKopfSpalte10 = strWerte[159];
                fnt.sKopfSpalte11 = strWerte[110];
                fnt.sLblTyp = strWerte[111];
                fnt.sLblAnwendung = strWerte[112];
                fnt.sLblNachricht = strWerte[113];
                fnt.sLblWParam = strWerte[114];
                fnt.sLblLParam = strWerte[115];
                fnt.sLblTaste = strWerte[116];
                fnt.sLblBemerkung = strWerte[117];
                fnt.sLblTastenkombination = strWerte[158];
                fnt.sChkFokus = strWerte[156];
                fnt.sChkKeyUp = strWerte[157];

                //Fenster Texte Anwendungenbearbeiten
                aet.sFensterTitel = strWerte[128];
                aet.sBtnAnlegen1 = strWerte[129];
                aet.sBtnAnlegen2 = strWerte[130];
                aet.sGrpAnwendungen1 = strWerte[131];
                aet.sGrpAnwendungen2 = strWerte[132];
                aet.sMeldungNameVorhanden = strWerte[133];
                aet.sMeldungProgrammVorhanden = strWerte[134];
                aet.sMeldungZeileLoeschen = strWerte[135];
                aet.sKopfSpalte1 = strWerte[136];
                aet.sKopfSpalte2 = strWerte[137];
                aet.sKopfSpalte3 = strWerte[138];
                aet.sKopfSpalte4 = strWerte[139];
                aet.sKopfSpalte5 = strWerte[140];
                aet.sKopfSpalte6 = strWerte[141];
                aet.sKopfSpalte7 = strWerte[142];
                aet.sLblName = strWerte[143];
                aet.sLblProgrammdatei = strWerte[144];
                aet.sLblParameter = strWerte[145];
                aet.sLblFenstertitel = strWerte[146];
                aet.sLblKlasse = strWerte[147];
                aet.sLblBemerkung = strWerte[148];
                aet.sBtnSpeichern = strWerte[149];
                aet.sBtnZeileBearbeiten = strWerte[150];
                aet.sBtnZeileLoeschen = strWerte[151];
                aet.sCtxZeileBearbeiten = strWerte[152];
                aet.sCtxZeileLoeschen = strWerte[153];

                //Fenster Texte Auswahl von Nachrichten
                nst.sFensterTitel = strWerte[168];
                nst.sBtnAbbrechen = strWerte[167];
                nst.sBtnUebernehmen = strWerte[166];
                nst.sKopfSpalte1 = strWerte[164];
                nst.sKopfSpalte2 = strWerte[165];
                nst.sLblNachrichten = strWerte[163];

                fnt.sBtnExport = strWerte[170];
                fnt.sBtnImport = strWerte[171];
                fnt.sSfdExportTitel = strWerte[172];
                fnt.sOfdImportTitel = strWerte[173];
                fnt.sSfdExportFilterText = strWerte[174];
                fnt.sOfdImportFilterText = strWerte[175];
                fnt.sMeldungExportFehler = strWerte[176];
                fnt.sMeldungExportKeineAuswahl = strWerte[177];
                fnt.sMeldungExportErfolgreich = strWerte[178];
                fnt.sMeldungImportErfolgreich = strWerte[179];
                fnt.sMeldungImportFehler = strWerte[180];
                fnt.sMeldungImportKeinProgramm = strWerte[181];

                //Fenster Texte Auswahl für den Import
                ift.sBtnAbbrechen = strWerte[183];
                ift.sBtnAlleMarkieren = strWerte[184];
                ift.sBtnImport = strWerte[182];
                ift.sBtnKeineMarkieren = strWerte[185];
                ift.sBtnMarkierungUmkehren = strWerte[186];
                ift.sFensterTitel = strWerte[187];
                ift.sLblImportInfo = strWerte[188];
                ift.sKopfSpalte1 = strWerte[103];
                ift.sKopfSpalte2 = strWerte[104];
                ift.sKopfSpalte3 = strWerte[105];
                ift.sKopfSpalte4 = strWerte[106];
                ift.sKopfSpalte5 = strWerte[107];
                ift.sKopfSpalte6 = strWerte[108];
                ift.sKopfSpalte7 = strWerte[109];
                ift.sKopfSpalte8 = strWerte[161];
                ift.sKopfSpalte9 = strWerte[162];
                ift.sKopfSpalte10 = strWerte[159];
                ift.sKopfSpalte11 = strWerte[110];
                ift.sTyp1 = strWerte[89];
                ift.sTyp2 = strWerte[90];
                ift.sTyp3 = strWerte[160];

            }
            catch {
                // Every exception ends here, including a missing file, a failed hash or a missing
                // control, and gives error 6.
                ZeigeFehlermeldung(6);
                return false;
            }
            return true;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // This only starts the clock timer; each tick then replaces the D3DOverlay text with
            // the current time.
            tmD3DOverlayUhr.Enabled = true;
        }

        private void tabTT_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
        private void txtOverlayTextfarbe_Click(object sender, EventArgs e)
        {
            // One handler serves both colour labels. The clicked label takes the new colour, and
            // then both labels' colours are read back, so text and background are always stored
            // together.
            Label lblSender = (Label)sender;
            if(cdlgOverlay.ShowDialog() == DialogResult.OK)
            {
                lblSender.BackColor = cdlgOverlay.Color;
                ttEinstellungen.iOverlayTextfarbe = txtOverlayTextfarbe.BackColor.ToArgb();
                ttEinstellungen.iOverlayHintergrundfarbe = txtOverlayHGFarbe.BackColor.ToArgb();
                // Only the text colour goes to ov. The background colour reaches the D3D overlay
                // only through ZeigeD3DOverlay.
                ov.SetzeOverlayFarbe(Color.FromArgb(ttEinstellungen.iOverlayTextfarbe));
            }
        }
        private void txtOverlayText_Click(object sender, EventArgs e)
        {
            fdlgOverlayText.ShowColor = false;
            fdlgOverlayText.ShowEffects = false;
            fdlgOverlayText.ShowHelp = false;
            // The dialog opens with the current overlay font, so confirming without changes keeps
            // it.
            fdlgOverlayText.Font = fntOverlayFont;
            
            if(fdlgOverlayText.ShowDialog() == DialogResult.OK)
            {
                ttEinstellungen.sOverlayTextArt = fdlgOverlayText.Font.Name;
                ttEinstellungen.sOverlayTextStyle = fdlgOverlayText.Font.Style.ToString();
                // Size.ToString uses the current culture, as does float.Parse below. For example,
                // 10.5 is written as "10,5" under German settings and read back the same way.
                ttEinstellungen.sOverlayTextGroesse = fdlgOverlayText.Font.Size.ToString();
                ov.SetzeOverlayFont(fdlgOverlayText.Font);

                SetzeOverlayTextVorschau(fdlgOverlayText.Font);

                //ist etwas unsauber, aber muss sich nicht auf das fdlgOverlayText.Font beziehen...geht auch ohne das Attribut grüßen
                fntOverlayFont = new Font(ttEinstellungen.sOverlayTextArt, float.Parse(ttEinstellungen.sOverlayTextGroesse), StringToFontStyle(ttEinstellungen.sOverlayTextStyle));
            }
        }

        /// <summary>
        /// If the chosen language cannot be loaded, German is loaded and selected instead. Setting
        /// SelectedItem raises this handler again, so a failing German file triggers one more
        /// attempt. ttEinstellungen.sSprache keeps the failed name, because the fallback does not
        /// overwrite it. A changed language file (error 7) ends the program: the language is not
        /// stored and nothing else is loaded.
        /// </summary>
        private void cmbSprache_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strSprache = cmbSprache.SelectedItem.ToString();
            bool bGeladen = SpracheEinstellen(strSprache);
            // bSprachdateiGeaendert is not set in this method. The check assumes it was set when
            // error 7 was reported.
            if (bSprachdateiGeaendert)
                return;
            ttEinstellungen.sSprache = strSprache;

            if(!bGeladen)
            {
                SpracheEinstellen("Deutsch");
                cmbSprache.SelectedItem = "Deutsch";
            }
        }
        private void SperreTabControl(string[] Ausnahmen, bool gesperrt)
        {
            bool gefunden = false;
            foreach (TabPage tp in tabTT.TabPages)
            {
                foreach (string Ausnahme in Ausnahmen)
                {
                    if(Ausnahme == tp.Name)
                    {
                        gefunden = true;
                        break;
                    }                    
                }
            }
        }
        private bool IstInArray(string[] Array, string Text)
        {
            // The comparison is ordinal and case-sensitive. An empty array returns false, and a
            // null array throws.
            foreach (string VergleichsText in Array)
            {
                if (VergleichsText == Text)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Opens the file read-only and hashes all of its bytes. BitConverter.ToString gives
        /// upper-case hex pairs separated by hyphens, for example bytes 0x0A, 0xFF become "0A-FF",
        /// so the stored reference hashes must use this format.
        /// </summary>
        private string BerechneMD5Hash(string Dateiname)
        {
            byte[] hash;
            using (FileStream fs = new FileStream(Dateiname, FileMode.Open, FileAccess.Read))
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
                hash = md5.ComputeHash(fs);
            return BitConverter.ToString(hash);
        }
        private void LadeOverlayTypen(ComboBox cmb)
        {
            cmb.Items.Clear();
            // The list gets enum names, so cmbOverlayTyp_SelectedIndexChanged can compare the
            // selected text with Enum.GetName.
            cmb.Items.AddRange(Enum.GetNames(typeof(OverlayTyp)));
        }
        private void grpOverlay_Enter(object sender, EventArgs e)
        {

        }

        private void cmbOverlayTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ttEinstellungen.sOverlayTyp = cmbOverlayTyp.Items[cmbOverlayTyp.SelectedIndex].ToString();

            // A transparent window has no background, so its colour controls are disabled. Every
            // other type gets the current font pushed to D3DOverlay right away.
            if(ttEinstellungen.sOverlayTyp == Enum.GetName(typeof(OverlayTyp), OverlayTyp.TRANSP_WINDOW))
            {
                lblOverlayHGFarbe.Enabled = false;
                txtOverlayHGFarbe.Enabled = false;
            }
            else
            {
                lblOverlayHGFarbe.Enabled = true;
                txtOverlayHGFarbe.Enabled = true;
                this.D3DOverlay.SetzeFont(fntOverlayFont);
            }
        }
        private void ZeigeD3DOverlay(string Text)
        {
            // All properties are set before ErstelleD3DOverlay, so the overlay is created with the
            // current colours, font, text and position. If sOverlayPosition is not an enum name,
            // Enum.Parse throws before anything is created.
            this.D3DOverlay.SetzeFarben(Color.FromArgb(ttEinstellungen.iOverlayTextfarbe), Color.FromArgb(ttEinstellungen.iOverlayHintergrundfarbe));
            this.D3DOverlay.SetzeFont(fntOverlayFont);
            Overlay.FensterPosition position = (Overlay.FensterPosition)Enum.Parse(typeof(Overlay.FensterPosition), ttEinstellungen.sOverlayPosition);
            this.D3DOverlay.SetzeText(Text);
            this.D3DOverlay.SetzePosition(position);
            this.D3DOverlay.ErstelleD3DOverlay();
        }

        private void tmD3DOverlayUhr_Tick(object sender, EventArgs e)
        {
            if (this.D3DOverlay != null)
            {
                // ToLongTimeString follows the current culture, so the clock format depends on the
                // system settings.
                this.D3DOverlay.SetzeText(System.DateTime.Now.ToLongTimeString());
            }
        }
        private void EnableUhrTimer(bool enabled)
        {
            // When called from another thread, the call is queued to the UI thread with
            // BeginInvoke and returns at once. The timer is switched later, on the UI thread, by
            // the same method.
            if (this.InvokeRequired)
            {
                object[] args = { enabled };
                EnableTimerUhrDelegate del = new EnableTimerUhrDelegate(EnableUhrTimer);
                this.BeginInvoke(del, args);
            }
            else
            {
                tmD3DOverlayUhr.Enabled = enabled;
            }
        }
        private void EnableTextTimer(bool enabled)
        {
            // Works like EnableUhrTimer, but for the timer that hides the overlay.
            if (this.InvokeRequired)
            {
                object[] args = { enabled };
                EnableTimerTextDelegate del = new EnableTimerTextDelegate(EnableTextTimer);
                this.BeginInvoke(del, args);
            }
            else
            {
                tmD3DOverlayAusblenden.Enabled = enabled;
            }
        }
        private void tmD3DOverlayAusblenden_Tick(object sender, EventArgs e)
        {
            if (this.D3DOverlay != null)
            {
                // Hiding the overlay also stops the clock timer, so a clock shown through
                // tmD3DOverlayUhr ends with the display time.
                this.D3DOverlay.SchliesseOverlay();
            }
            tmD3DOverlayAusblenden.Enabled = false;
            tmD3DOverlayUhr.Enabled = false;
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Equals decides whether anything changed since loading. If nothing changed, result
            // stays None, so no question is shown, nothing is saved and the hardware is still
            // closed.
            bool geändert = !ttEinstellungen.Equals(ttEinstellungen_ORG);
            DialogResult result = DialogResult.None;

            if (geändert)
            {
                result = MessageBox.Show(sTextHauptMeldungBeendenSpeichern,
                  sProgrammname,
                  MessageBoxButtons.YesNoCancel,
                  MessageBoxIcon.Question);
            }

            if (result == DialogResult.Cancel)
            {
                // Cancel keeps the form open, and the hardware stays open too.
                e.Cancel = true;
            }
            else
            {
                if (result == DialogResult.Yes)
                {
                    // Yes saves before closing. No skips saving and goes straight to closing the
                    // hardware.
                    EinstellungenSpeichern(IniDatei, ttEinstellungen);
                }
                
                if(rh != null)
                rh.SchliesseHardware();
            }
        }
        private void txtOverlayText_TextChanged(object sender, EventArgs e)
        {

        }
        private void button2_Click_3(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// EnumWindows callback: returning 0 stops the enumeration at the first window that belongs
        /// to wmplayer and whose title starts with "Windows Media Player". Every other window
        /// resets ipWMPHWND to zero, so after a full pass without a match it stays zero.
        /// A window whose process has ended in the meantime (GetProcessById throws) is no match.
        /// </summary>
        public static int EnumWMPFenster(IntPtr hwnd, int lParam)
        {
            uint v;
            GetWindowThreadProcessId(hwnd, out v);
            // GetWindowText copies at most the buffer capacity, so longer titles are cut off. The
            // prefix test still works on the first part of the title.
            StringBuilder sb = new StringBuilder(256);
            GetWindowText(hwnd, sb, sb.Capacity);
            if (HoleProzessname(v) == "wmplayer" & sb.ToString().StartsWith("Windows Media Player"))
            {
                ipWMPHWND = hwnd;
                return 0;
            }
            else
            {
                ipWMPHWND = IntPtr.Zero;
                return 1;
            }        
        }
        /// <summary>
        /// Same pattern for the program in sEnumFensterProgramm and the title prefix in
        /// sEnumFensterText. GetProcessById throws for a process that has ended and MainModule for
        /// processes that cannot be accessed; those are treated as no match and the enumeration
        /// goes on.
        /// </summary>
        public static int EnumFenster(IntPtr hwnd, int lParam)
        {

            uint v;
            GetWindowThreadProcessId(hwnd, out v);

            StringBuilder sb = new StringBuilder(256);

            GetWindowText(hwnd, sb, sb.Capacity);

            try
            {
                Process prc = Process.GetProcessById((int)v);
                // The program test compares the full path of the main module with
                // sEnumFensterProgramm as an exact, case-sensitive string. Both operands are
                // evaluated because & does not short-circuit.
                if (prc.MainModule.FileName == sEnumFensterProgramm & sb.ToString().StartsWith(sEnumFensterText))
                {
                    ipEnumFenster = hwnd;
                    return 0;
                }
                else
                    ipEnumFenster = IntPtr.Zero;

            }
            catch { ipEnumFenster = IntPtr.Zero; }

            // Returning 1 tells EnumWindows to go on with the next window.
            return 1;
        }
        private void grpWMP_Enter(object sender, EventArgs e)
        {

        }

        private void lblWMP_STARTEN_Click(object sender, EventArgs e)
        {

        }
        private void txtWMP_Click(object sender, EventArgs e)
        {
            bWMPLernen = true;
            // Unlike txtMausTaste_Click, nothing is written back here. Only bWMPLernen and the
            // sender in oAufrufer are recorded, for the code that handles the key learned by the
            // dialog.
            oAufrufer = sender;
            ovs.Einblenden();
            formTastendruck.AnzeigenDialog();
            ovs.Ausblenden();
        }
        /// <summary>
        /// Covers all thirteen media player keys, including iTasteWmpAnAus and iTasteWmpStarten,
        /// which HoleWMPBefehl does not turn into a command.
        /// </summary>
        private bool IstWMPSteuerTaste(int Tastencode)
        {
            if (Tastencode == ttEinstellungen.iTasteWmpAnAus) return true;
            if (Tastencode == ttEinstellungen.iTasteWmpPlayPause) return true;
            if (Tastencode == ttEinstellungen.iTasteWmpStarten) return true;
            if (Tastencode == ttEinstellungen.iTasteWmpLauter) return true;
            if (Tastencode == ttEinstellungen.iTasteWmpLeiser) return true;
            if (Tastencode == ttEinstellungen.iTasteWmpStumm) return true;
            if (Tastencode == ttEinstellungen.iTasteWmpVorlauf) return true;
            if (Tastencode == ttEinstellungen.iTasteWmpStop) return true;
            if (Tastencode == ttEinstellungen.iTasteWmpTitelV) return true;
            if (Tastencode == ttEinstellungen.iTasteWmpTitelZ) return true;
            if (Tastencode == ttEinstellungen.iTasteWmpShuffle) return true;
            if (Tastencode == ttEinstellungen.iTasteWmpVollbild) return true;
            if (Tastencode == ttEinstellungen.iTasteWmpRuecklauf) return true;

            return false;
        }
        /// <summary>
        /// The checks run in a fixed order and the first match wins. If two settings share a code,
        /// the earlier line decides, for example PLAYPAUSE before VOLUMEUP. Codes without a command
        /// give NONE.
        /// </summary>
        private WMP_ENUMS.WMP11_COMMAND HoleWMPBefehl(int Tastencode)
        {
            if (Tastencode == ttEinstellungen.iTasteWmpPlayPause) return WMP_ENUMS.WMP11_COMMAND.PLAYPAUSE;
            if (Tastencode == ttEinstellungen.iTasteWmpLauter) return WMP_ENUMS.WMP11_COMMAND.VOLUMEUP;
            if (Tastencode == ttEinstellungen.iTasteWmpLeiser) return WMP_ENUMS.WMP11_COMMAND.VOLUMEDOWN;
            if (Tastencode == ttEinstellungen.iTasteWmpStumm) return WMP_ENUMS.WMP11_COMMAND.VOLUMEMUTE;
            if (Tastencode == ttEinstellungen.iTasteWmpVorlauf) return WMP_ENUMS.WMP11_COMMAND.FASTFORWARD;
            if (Tastencode == ttEinstellungen.iTasteWmpStop) return WMP_ENUMS.WMP11_COMMAND.STOP;
            if (Tastencode == ttEinstellungen.iTasteWmpTitelV) return WMP_ENUMS.WMP11_COMMAND.NEXTTRACK;
            if (Tastencode == ttEinstellungen.iTasteWmpTitelZ) return WMP_ENUMS.WMP11_COMMAND.PREVTRACK;
            if (Tastencode == ttEinstellungen.iTasteWmpShuffle) return WMP_ENUMS.WMP11_COMMAND.SHUFFLE;
            if (Tastencode == ttEinstellungen.iTasteWmpVollbild) return WMP_ENUMS.WMP11_COMMAND.FULLSCREEN;
            if (Tastencode == ttEinstellungen.iTasteWmpRuecklauf) return WMP_ENUMS.WMP11_COMMAND.REWIND;

            return WMP_ENUMS.WMP11_COMMAND.NONE;
        }

        private void chkWMP_STEUERUNGAKTIV_CheckedChanged(object sender, EventArgs e)
        {
            ttEinstellungen.bWmpSteuerungAktiv = chkWMP_STEUERUNGAKTIV.Checked;
        }

        private void chkWMP_SIGNAL_CheckedChanged(object sender, EventArgs e)
        {
            ttEinstellungen.bWmpSignalton = chkWMP_SIGNAL.Checked;
        }

        private void chkWMP_HINWEIS_CheckedChanged(object sender, EventArgs e)
        {
            ttEinstellungen.bWmpHinweismeldung = chkWMP_HINWEIS.Checked;
        }

        private void btnWMP_DATEI_Click(object sender, EventArgs e)
        {
            ofdDDPfad.Title = sTextWMPDatei;
            ofdDDPfad.FileName = "";
            ofdDDPfad.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            ofdDDPfad.Multiselect = false;
            DialogResult result = ofdDDPfad.ShowDialog();

            // Any result other than Cancel is taken as a choice.
            if (result != DialogResult.Cancel)
            {
                // Setting the text also raises txtWMP_DATEI_TextChanged, which stores the same
                // path. The next line then writes it again.
                txtWMP_DATEI.Text = ofdDDPfad.FileName;
                ttEinstellungen.sWMPDatei = txtWMP_DATEI.Text;
            }
        }

        private void txtWMP_TITELV_TextChanged(object sender, EventArgs e)
        {
             
        }

        private void txtWMP_TITELZ_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void lblWMP_TITELZ_Click(object sender, EventArgs e)
        {

        }

        private void lblWMP_TITELV_Click(object sender, EventArgs e)
        {
            
        }

        private void lblWMP_VOLLBILD_Click(object sender, EventArgs e)
        {

        }

        private void txtWMP_DATEI_TextChanged(object sender, EventArgs e)
        {
            ttEinstellungen.sWMPDatei = txtWMP_DATEI.Text;
        }
        private void chkAutostart_CheckedChanged(object sender, EventArgs e)
        {
            ttEinstellungen.bAutostart = chkAutostart.Checked;
            // The autostart entry is written as soon as the box changes, independent of saving the
            // settings.
            SchreibeAutostart(ttEinstellungen.bAutostart);
        }
    }
}
