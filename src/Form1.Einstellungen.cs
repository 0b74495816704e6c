/*
 * Holds the settings loading, error display and some event handlers of the main form.
 * EinstellungenLaden reads every option from the "TalmeTro" section of an INI file into a new
 * TTRemoteEinstellungen, filling in defaults and lower limits for missing or too small values.
 * LadeTastaturbefehle then reads the numbered "z" entries of the same section and replaces the
 * keyboard-command arrays of the settings it is given. Errors are reported through
 * ZeigeFehlermeldung by numeric code. The activation checkbox opens or releases the hardware and
 * switches the window timers and locked controls together, keeping ttEinstellungen.bAktiv in step
 * with the checkbox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalmeTro
{
	public partial class Form1 :  System.Windows.Forms.Form
	{
		#region --[ Methoden ]--

		#region --[ INI-Konfigurationsdatei ]--
        /// <summary>
        /// Builds the settings from the "TalmeTro" section of the INI file. Every TryParse that
        /// fails leaves false or 0, so a missing key behaves like "off" or "0" unless a default is
        /// applied below. Any exception is logged, shown as error code 3, and returns settings with
        /// bValid = false instead of throwing.
        /// </summary>
        private TTRemoteEinstellungen EinstellungenLaden(string sDateiname)
        {
            // Only the empty string is rejected here, and this check sits outside the try block,
            // so the ArgumentException reaches the caller instead of becoming error code 3.
            if (sDateiname == string.Empty)
            {
                throw new System.ArgumentException("Parameter sDateiname darf nicht leer sein.");
            }
            try
            {
                string s;
                TTRemoteEinstellungen tEinstellungen;
                bool b;
                decimal d;
                int i;

                // Every value below is written into this fresh object, so nothing from earlier
                // settings carries over into the result.
                tEinstellungen = new TTRemoteEinstellungen();

                // Array - Initialisierung für die Tastatur - Befehle
                tEinstellungen.iTastaturBefehleTasten = new int[10];
                // These fixed ten-slot arrays are only a starting value: LadeTastaturbefehle
                // allocates new arrays sized to the stored "z" entries on the object it is given.
                tEinstellungen.sTastaturBefehle = new Keys[10];
                tEinstellungen.sTastaturBefehleMod = new Keys[10];

                // One Ini instance serves every read below, and all keys come from the same
                // "TalmeTro" section.
                Ini inifile = new Ini(sDateiname);

                // RemoteCenter
                s = inifile.IniReadValue("TalmeTro", "Aktiv");
                bool.TryParse(s, out b);
                tEinstellungen.bAktiv = b;

                // Stored as read, with no default, so a missing key leaves whatever IniReadValue
                // returns.
                tEinstellungen.sKarte = inifile.IniReadValue("TalmeTro", "Karte");

                s = inifile.IniReadValue("TalmeTro", "VerzAktiv");
                bool.TryParse(s, out b);
                tEinstellungen.bVerzAktiv = b;

                s = inifile.IniReadValue("TalmeTro", "ShiftAktiv");
                bool.TryParse(s, out b);
                tEinstellungen.bShiftAktiv = b;

                s = inifile.IniReadValue("TalmeTro", "Verz");
                decimal.TryParse(s, out d);
                tEinstellungen.dVerz = d;
                // Lower limit of 100: a stored "50" and a missing key (parsed as 0) both end up as
                // 100, while "250" stays 250.
                if (tEinstellungen.dVerz < 100) { tEinstellungen.dVerz = 100; }

                s = inifile.IniReadValue("TalmeTro", "ShiftTaste");
                // The key code is kept as a plain int; a missing key gives 0.
                int.TryParse(s, out  i);
                tEinstellungen.iShiftTaste = i;

                s = inifile.IniReadValue("TalmeTro", "ShiftBeep");
                bool.TryParse(s, out b);
                tEinstellungen.bShiftBeep = b;

                // DirectDraw
                s = inifile.IniReadValue("TalmeTro", "DDPfad");
                // The path is taken unchecked; whether the file exists is not tested here.
                tEinstellungen.sDDPfad = s;

                s = inifile.IniReadValue("TalmeTro", "DDStarten");
                int.TryParse(s, out  i);
                tEinstellungen.iDDStarten = i;

                s = inifile.IniReadValue("TalmeTro", "DDBeenden");
                int.TryParse(s, out  i);
                tEinstellungen.iDDBeenden = i;

                s = inifile.IniReadValue("TalmeTro", "DD");
                bool.TryParse(s, out b);
                tEinstellungen.bDDStartenAktiv = b;

                // Shortcuts
                s = inifile.IniReadValue("TalmeTro", "Tastaturbefehle");
                bool.TryParse(s, out b);
                tEinstellungen.bTastaturbefehleAktiv = b;

                s = inifile.IniReadValue("TalmeTro", "TimerInterval");
                int.TryParse(s, out  i);
                tEinstellungen.iTimerInterval = i;

                s = inifile.IniReadValue("TalmeTro", "KartenIndex");
                int.TryParse(s, out  i);
                tEinstellungen.iKartenIndex = i;

                s = inifile.IniReadValue("TalmeTro", "StartTray");
                bool.TryParse(s, out b);
                tEinstellungen.bStartTray = b;

                // Maussteuerung
                s = inifile.IniReadValue("TalmeTro", "MausAktiv");
                bool.TryParse(s, out b);
                tEinstellungen.bMaussteuerungAktiv = b;

                s = inifile.IniReadValue("TalmeTro", "MausSignal");
                bool.TryParse(s, out b);
                tEinstellungen.bMaussteuerungSignal = b;

                s = inifile.IniReadValue("TalmeTro", "MausHoch");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteMausHoch = i;

                s = inifile.IniReadValue("TalmeTro", "MausRunter");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteMausRunter = i;

                s = inifile.IniReadValue("TalmeTro", "MausLinks");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteMausLinks = i;

                s = inifile.IniReadValue("TalmeTro", "MausRechts");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteMausRechts = i;

                s = inifile.IniReadValue("TalmeTro", "MausLinksKlick");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteMausLinksKlick = i;

                s = inifile.IniReadValue("TalmeTro", "MausRechtsKlick");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteMausRechtsKlick = i;

                s = inifile.IniReadValue("TalmeTro", "TasteMausAktiv");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteMausAktiv = i;

                s = inifile.IniReadValue("TalmeTro", "MausSchritt");
                int.TryParse(s, out  i);
                // Values below 10 are replaced by 100 rather than raised to 10: "5" and a missing
                // key become 100, "10" stays 10.
                if (i < 10)
                {
                    i = 100;
                }
                tEinstellungen.iMausSchrittweite = i;

                s = inifile.IniReadValue("TalmeTro", "ShiftHinweis");
                bool.TryParse(s, out b);
                tEinstellungen.bShiftOverlay = b;

                s = inifile.IniReadValue("TalmeTro", "MausHinweis");
                bool.TryParse(s, out b);
                tEinstellungen.bMaussteuerungOverlay = b;

                s = inifile.IniReadValue("TalmeTro", "HinweisTextfarbe");
                int.TryParse(s, out  i);
                tEinstellungen.iOverlayTextfarbe = i;
                // Zero means "not set", so a stored 0, which is the ARGB value of fully
                // transparent black, also falls back to lime.
                if (tEinstellungen.iOverlayTextfarbe == 0)
                {
                    tEinstellungen.iOverlayTextfarbe = Color.Lime.ToArgb();
                }

                s = inifile.IniReadValue("TalmeTro", "HinweisHintergrundfarbe");
                int.TryParse(s, out  i);
                tEinstellungen.iOverlayHintergrundfarbe = i;
                // The black fallback is Color.Black.ToArgb(), which has full alpha and is
                // therefore non-zero, so it is not replaced again on the next load.
                if (tEinstellungen.iOverlayHintergrundfarbe == 0)
                {
                    tEinstellungen.iOverlayHintergrundfarbe = Color.Black.ToArgb();
                }

                s = inifile.IniReadValue("TalmeTro", "HinweisAnzeigedauer");
                int.TryParse(s, out  i);
                tEinstellungen.iOverlayAnzeigedauer = i;
                // A missing or zero display duration becomes 3; negative values are kept as they
                // are.
                if (tEinstellungen.iOverlayAnzeigedauer == 0)
                {
                    tEinstellungen.iOverlayAnzeigedauer = 3;
                }

                tEinstellungen.sOverlayTextArt = inifile.IniReadValue("TalmeTro", "HinweisText");
                // Font name, style and size are kept as strings; nothing here checks that the
                // stored name or style exists.
                if (tEinstellungen.sOverlayTextArt == "")
                {
                    tEinstellungen.sOverlayTextArt = "Arial";
                }

                tEinstellungen.sOverlayTextStyle = inifile.IniReadValue("TalmeTro", "HinweisTextStyle");
                if (tEinstellungen.sOverlayTextStyle == "")
                {
                    tEinstellungen.sOverlayTextStyle = "Regular";
                }

                tEinstellungen.sOverlayTextGroesse = inifile.IniReadValue("TalmeTro", "HinweisTextGroesse");
                if (tEinstellungen.sOverlayTextGroesse == "")
                {
                    tEinstellungen.sOverlayTextGroesse = "26";
                }

                tEinstellungen.sOverlayPosition = inifile.IniReadValue("TalmeTro", "HinweisPosition");
                if (tEinstellungen.sOverlayPosition == null || tEinstellungen.sOverlayPosition == "")
                {
                    // Stores the enum member's name as text, here "RechtsOben", so the setting is
                    // kept as a string in the same form as a value read from the file.
                    tEinstellungen.sOverlayPosition = Enum.GetName(typeof(Overlay.FensterPosition), Overlay.FensterPosition.RechtsOben);
                }

                tEinstellungen.sSprache = inifile.IniReadValue("TalmeTro", "Sprache");
                if (tEinstellungen.sSprache == null || tEinstellungen.sSprache == "")
                {
                    tEinstellungen.sSprache = "Deutsch";
                }

                tEinstellungen.sOverlayTyp = inifile.IniReadValue("TalmeTro", "HinweisTyp");
                if (tEinstellungen.sOverlayTyp == null || tEinstellungen.sOverlayTyp == "")
                {
                    // As with the position, the default overlay type is stored as the name of the
                    // OverlayTyp member.
                    tEinstellungen.sOverlayTyp = Enum.GetName(typeof(OverlayTyp), OverlayTyp.TRANSP_WINDOW);
                }

                s = inifile.IniReadValue("TalmeTro", "UhrTaste");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteUhr = i;

                // WMP - Steuerung
                s = inifile.IniReadValue("TalmeTro", "WmpAktiv");
                bool.TryParse(s, out b);
                tEinstellungen.bWmpSteuerungAktiv = b;

                s = inifile.IniReadValue("TalmeTro", "WmpSignal");
                bool.TryParse(s, out b);
                tEinstellungen.bWmpSignalton = b;

                s = inifile.IniReadValue("TalmeTro", "WmpHinweis");
                bool.TryParse(s, out b);
                tEinstellungen.bWmpHinweismeldung = b;

                s = inifile.IniReadValue("TalmeTro", "WmpTasteAnAus");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteWmpAnAus = i;

                s = inifile.IniReadValue("TalmeTro", "WmpTasteStarten");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteWmpStarten = i;

                s = inifile.IniReadValue("TalmeTro", "WmpTastePlayPause");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteWmpPlayPause = i;

                s = inifile.IniReadValue("TalmeTro", "WmpTasteStop");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteWmpStop = i;

                s = inifile.IniReadValue("TalmeTro", "WmpTasteLauter");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteWmpLauter = i;

                s = inifile.IniReadValue("TalmeTro", "WmpTasteLeiser");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteWmpLeiser = i;

                s = inifile.IniReadValue("TalmeTro", "WmpTasteStumm");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteWmpStumm = i;

                s = inifile.IniReadValue("TalmeTro", "WmpTasteVorlauf");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteWmpVorlauf = i;

                s = inifile.IniReadValue("TalmeTro", "WmpTasteRuecklauf");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteWmpRuecklauf = i;

                s = inifile.IniReadValue("TalmeTro", "WmpTasteTitelV");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteWmpTitelV = i;

                s = inifile.IniReadValue("TalmeTro", "WmpTasteTitelZ");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteWmpTitelZ = i;

                s = inifile.IniReadValue("TalmeTro", "WmpTasteVollbild");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteWmpVollbild = i;

                s = inifile.IniReadValue("TalmeTro", "WmpTasteShuffle");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteWmpShuffle = i;

                s = inifile.IniReadValue("TalmeTro", "WmpDatei");
                // Like the DirectDraw path, the WMP file name is stored without any check.
                tEinstellungen.sWMPDatei = s;

                s = inifile.IniReadValue("TalmeTro", "Autostart");
                bool.TryParse(s, out b);
                tEinstellungen.bAutostart = b;

                s = inifile.IniReadValue("TalmeTro", "TasteStatus");
                int.TryParse(s, out  i);
                tEinstellungen.iTasteStatus = i;

                s = inifile.IniReadValue("TalmeTro", "NachrichtenAktiv");
                bool.TryParse(s, out b);
                tEinstellungen.bNachrichtenAktiv = b;

                s = inifile.IniReadValue("TalmeTro", "NachrichtenHinweis");
                bool.TryParse(s, out b);
                tEinstellungen.bNachrichtenHinweis = b;

                s = inifile.IniReadValue("TalmeTro", "NachrichtenSignal");
                bool.TryParse(s, out b);
                tEinstellungen.bNachrichtenSignal = b;

                s = inifile.IniReadValue("TalmeTro", "ShiftOffset");
                int.TryParse(s, out  i);
                tEinstellungen.iShiftOffset = i;
                // A stored 0 cannot be kept, because 0 is treated as missing and replaced by 100.
                if (tEinstellungen.iShiftOffset == 0)
                {
                    tEinstellungen.iShiftOffset = 100;
                }

                // bValid is set only after every key has been read, so any exception before this
                // line takes the catch path and yields bValid = false.
                tEinstellungen.bValid = true;
                return tEinstellungen;

            }
            catch (Exception ex)
            {
                Log2File(LogDatei, "Fehlercode 3 -- " + ex.GetType().ToString() + " -- " + ex.Message);
                ZeigeFehlermeldung(3);
                // A fresh object is returned rather than the partly filled one, so callers cannot
                // use values read before the failure.
                return new TTRemoteEinstellungen() { bValid = false };
            }
        }

        /// <summary>
        /// Reads the keyboard commands stored as z1, z2, … in two passes: the first counts the
        /// entries, the second parses them into arrays sized to that count. Each entry has the form
        /// "Key;number" or "Mod+Key;number". The arrays are written through the Org reference and
        /// the same object is returned.
        /// </summary>
        private TTRemoteEinstellungen LadeTastaturbefehle(string sDateiname, TTRemoteEinstellungen Org)
        {
            Ini inifile = new Ini(sDateiname);
            bool bFin = false;
            int i = 1;
            string[] sAufteilKey;
            string[] sAufteilKeys;

            // Counting pass: i is incremented after every read, including the first empty one.
            // With z1..z3 present and z4 empty, i ends at 5.
            while (!bFin)
            {
                try
                {
                    string ss = inifile.IniReadValue("TalmeTro", "z" + i);
                    if (ss == "" || ss == null)
                    {
                        bFin = true;
                    }
                    i++;
                }
                catch
                {
                }
            }

            bFin = false;
            TTRemoteEinstellungen tEinst = Org;
            // The arrays get i - 2 slots: in the example above, 5 - 2 = 3, one for each of z1..z3,
            // indexed 0..2 as i - 1 in the second pass.
            tEinst.iTastaturBefehleTasten = new int[i - 2];
            tEinst.sTastaturBefehle = new Keys[i - 2];
            tEinst.sTastaturBefehleMod = new Keys[i - 2];
            // Reset so the parsing pass starts again at z1 and reads the same keys the counting
            // pass found.
            i = 1;

            while (!bFin)
            {
                try
                {
                    string sz = inifile.IniReadValue("TalmeTro", "z" + i);
                    if (sz == "" || sz == null)
                    {
                        bFin = true;
                    }
                    else
                    {
                        try
                        {
                            // Text before the first ';' holds the key or key combination, and the
                            // part after it holds the number.
                            sAufteilKey = sz.Split(';');
                            sAufteilKeys = sAufteilKey[0].Split('+');

                            // With a '+', part 0 is the modifier and part 1 the key;
                            // "Control+F5;12" gives modifier Control, key F5 and 12.
                            if (sAufteilKeys.GetLength(0) > 1)
                            {
                                // enthält Mod-Key
                                tEinst.sTastaturBefehle[i - 1] = (Keys) Enum.Parse(typeof (Keys), sAufteilKeys[1]);
                                // Both names must match Keys members exactly as Enum.Parse
                                // requires, otherwise it throws and the entry is logged and
                                // skipped.
                                tEinst.sTastaturBefehleMod[i - 1] = (Keys) Enum.Parse(typeof (Keys), sAufteilKeys[0]);
                            }
                            else
                            {
                                // enthält keinen Mod-Key
                                tEinst.sTastaturBefehle[i - 1] = (Keys) Enum.Parse(typeof (Keys), sAufteilKeys[0]);
                            }
                            // An entry without ';' makes sAufteilKey[1] throw
                            // IndexOutOfRangeException, which the inner catch logs; a non-numeric
                            // number leaves 0 in the slot.
                            int.TryParse(sAufteilKey[1], out tEinst.iTastaturBefehleTasten[i - 1]);
                        }
                        catch (Exception ex)
                        {
                            // A bad entry is only logged; its slots keep default values (Keys.None
                            // and 0) and the loop goes on with the next entry.
                            Log2File(LogDatei, ex.Message + " -- " + ex.GetType());
                        }
                        // Incremented after the inner try/catch, so a malformed entry still moves
                        // the loop on to the next "z" key and keeps the array index in step.
                        i++;
                    }
                }
                catch
                {
                }
            }
            return tEinst;
        }
        #endregion

        #region --[ Fehlerbehandlung ]--
        /// <summary>
        /// Shows a modal error box built from the message for the given code and the code itself;
        /// the call blocks until the user presses OK.
        /// </summary>
        private void ZeigeFehlermeldung(int code)
        {
            // Codes with no case below, for example 0 or 8, keep this general message.
            string mess = "Allgemeiner Fehler bei der Ausführung.";
            switch (code)
            {
                case 1:
                    mess = "Fehler bei der Initialisierung der Hardware.";
                    break;
                case 2:
                    mess = "Fehler beim Speichern der Konfigurationsdatei.";
                    break;
                case 3:
                    mess = "Fehler beim Laden der Konfigurationsdatei.";
                    break;
                case 4:
                    mess = "Die Konfigurationsdatei ist inkonsistent. Die Anwendung wird beendet!";
                    break;
                case 5:
                    mess = "Fehler beim Laden der Icons. Die Anwendung wird beendet!";
                    break;
                case 6:
                    mess = "Fehler beim Laden der Sprachdatei. Deutsch wird verwendet.\nError while loading the language file. Using german instead.";
                    break;
                case 7:
                    mess = "Die Sprachdatei wurde verändert. Das Programm wird beendet.\nThe language file was changed. Program exits.";
                    // Code 7 also sets bSprachdateiGeaendert, so other code can tell that the
                    // language file was found changed; the other codes only choose the text.
                    bSprachdateiGeaendert = true;
                    break;
            }
            // The code number is added to every message, so the user can report it even for the
            // general text.
            System.Windows.Forms.MessageBox.Show(mess + "\nCode: " + code.ToString(), "TalmeTro - Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region --[ Diverse Methoden ]--
        private void cmbKarte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // bInitialisiert keeps selection changes raised while the form is being set up from
            // overwriting the loaded card name, and the Items.Count test skips an empty list.
            if (bInitialisiert && cmbKarte.Items.Count > 0)
            {
                ttEinstellungen.sKarte = cmbKarte.SelectedItem.ToString();
            }
        }
        #endregion

        private void btnBeenden_Click(object sender, EventArgs e)
        {
            // Closing the form raises its usual closing events; no settings are saved here.
            this.Close();
        }

        private void chkAktiv_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAktiv.Checked == true)
            {
                // InitHardware is expected to set ipHWHandle; a zero handle afterwards is taken as
                // a failed start.
                InitHardware();
                if (ipHWHandle == IntPtr.Zero) 
                    // dann Initialisierung nicht geklappt
                {
                    // Setting Checked to false inside this handler raises CheckedChanged again, so
                    // the else branch below also runs before this return.
                    chkAktiv.Checked = false;
                    ttEinstellungen.bAktiv = false;
                    // The controls and both timers are put back to the inactive state so the form
                    // does not act on hardware that failed to open.
                    SperreSteuerelementeWennNichtAktiv(true);
                    tmEnumWindows.Enabled = false;
                    tmEnumWindows_Anwendungen.Enabled = false;
                    return;
                }
                EnumWindows(ew, 0);
                IPDD = ipDD;

                // Card selection and card index stay locked while active and are enabled again
                // only in the else branch.
                cmbKarte.Enabled = false;
                nudKartenIndex.Enabled = false;
                ttEinstellungen.bAktiv = true;
                SperreSteuerelementeWennNichtAktiv(false);
                // Both window timers run only while the checkbox is set; every path that clears it
                // turns them off again.
                tmEnumWindows.Enabled = true;
                tmEnumWindows_Anwendungen.Enabled = true;

                // The delay and its switch from the settings, the delay already at least 100, are
                // passed on only when rh exists.
                if (rh != null)
                {
                    // The cast drops any fractional part of the decimal, for example 150.7 becomes
                    // 150.
                    rh.Verzoegerung = (int)ttEinstellungen.dVerz;
                    rh.VerzoegerungAktiv = ttEinstellungen.bVerzAktiv;
                }
            }

            else // false
            {
                // The setting is cleared first, so ttEinstellungen reports inactive even if
                // closing the hardware below fails.
                ttEinstellungen.bAktiv = false;

                // The hardware is closed only for a handle other than zero and 1; for either of
                // those values only the handle reset and UI changes below happen.
                if (IPHWHANDLE != IntPtr.Zero && IPHWHANDLE != (System.IntPtr)1)
                {
                    rh.SchliesseHardware();
                }

                // The handle is reset to zero whether or not the hardware was closed, so a later
                // activation starts from the same state.
                IPHWHANDLE = IntPtr.Zero;
                cmbKarte.Enabled = true;
                nudKartenIndex.Enabled = true;
                SperreSteuerelementeWennNichtAktiv(true);
                tmEnumWindows.Enabled = false;
                tmEnumWindows_Anwendungen.Enabled = false;
            }
        }
        #endregion
	}
}
