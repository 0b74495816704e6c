/*
 * Builds and starts the main settings window. The constructor fills the card, overlay position and
 * overlay type lists. Form1_Load then reads the INI settings and keyboard commands into
 * ttEinstellungen, copies every value into the controls and, if configured, moves the window to
 * the tray. The save button writes ttEinstellungen back to the INI file key by key. Three handle
 * properties refresh the status display whenever one is set, while HoleDDHandle and the static
 * EWCallBack look for the dvbdream window, the first by process name alone and the second by
 * process name plus window title.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.Resources;
namespace TalmeTro {
    public partial class Form1 : Form {
        #region "-- Globale Variablen --"

        /// <summary>
        /// Field initializers run before the constructor body, so this resource reader exists
        /// before InitializeComponent is called.
        /// </summary>
        ResourceManager.Resourcer rc = new ResourceManager.Resourcer(ResourceManager.LoadMethod.FromCurrentCode);
        /// <summary>
        /// Becomes the window title in the constructor.
        /// </summary>
        private string sProgrammname = "TalmeTro Version 1.0.0.0 (BETA)";
        private Icon icAktiv;
        private Icon icInaktiv;
        /// <summary>
        /// Set to true only at the very end of a successful Form1_Load; every early exit and the
        /// catch path leave it false.
        /// </summary>
        private bool bInitialisiert = false;
        /// <summary>
        /// Starts at 100 and is replaced by iShiftOffset from the settings during Form1_Load.
        /// </summary>
        private int iShiftWert = 100;
        private bool bMaussteuerungAktiv;
        private int iLetzteMausTasteSchwelle = 1;
        private int iSchrittweite = 5;
        /// <summary>
        /// The TimeSpan arguments are days, hours, minutes, seconds and milliseconds, so this is
        /// 300 milliseconds.
        /// </summary>
        private TimeSpan tsMausTaste = new TimeSpan(0, 0, 0, 0, 300);
        /// <summary>
        /// Starts as DateTime.MinValue.
        /// </summary>
        private DateTime dtMausLetzer = new DateTime();
        /// <summary>
        /// Default German captions, in pairs for the two states of the test button and of the
        /// shift, mouse, tray, WMP and message displays.
        /// </summary>
        private string sBtnTestErsteBezeichnung = "Testen";
        private string sBtnTestZweiteBezeichnung = "Test beenden";
        private string sTextShiftAktiv = "Shift aktiv";
        private string sTextShiftInaktiv = "Shift inaktiv";
        private string sTextMaussteuerungAktiv = "Maussteuerung aktiv";
        private string sTextMaussteuerungInaktiv = "Maussteuerung inaktiv";
        private string sTextTrayBeenden = "Beenden";
        private string sTextTrayWiederherstellen = "Wiederherstellen";
        private string sTextTrayAktiv = "Status: aktiv";
        private string sTextTrayInaktiv = "Status: inaktiv";
        private string sTextWMPAktiv = "WMP-Steuerung aktiv";
        private string sTextWMPInaktiv = "WMP-Steuerung inaktiv";
        private string sTextWMPDatei = "Datei suchen ...";
        private bool bSprachdateiGeaendert = false;
        private Font fntOverlayFont;
        private string sNachrichtenStatus1 = "Gestartet";
        private string sNachrichtenStatus2 = "Nicht gestartet";
        /// <summary>
        /// ndef and adef are filled from Nachrichten.ini and Anwendungen.ini in Form1_Load, where
        /// iprAnwendungsHWNDs also gets 256 entries that all start as IntPtr.Zero.
        /// </summary>
        private tools.NachrichtenDefinition[] ndef;
        private tools.AnwendungenDefinition[] adef;
        private IntPtr[] iprAnwendungsHWNDs;
        private TTRemote_Tastendruck formTastendruck;
        private OverlaySchatten ovs;
        /// <summary>
        /// ttEinstellungen holds the current settings, and ttEinstellungen_ORG is assigned from it
        /// after loading and after saving.
        /// </summary>
        private TTRemoteEinstellungen ttEinstellungen;
        private TTRemoteEinstellungen ttEinstellungen_ORG;
        #endregion

        #region "-- Speziellen Hashcode für die dynamisch geladenen Nachrichten- und Statustexte --"

        public FensterNachrichtenTexte fnt = new FensterNachrichtenTexte();
        private string sHashDeutsch = "6E-B8-10-51-BD-12-B9-F2-31-A1-0B-7A-3F-D0-EA-80";
        private string sHashEnglish = "40-B6-4E-BA-E4-D6-22-59-B9-7F-79-1F-A5-C0-23-05";

        #endregion
        #region "-- Direct3D-Wrapper --"

        private D3DOverlayWrapper D3DOverlay = new D3DOverlayWrapper();
        /// <summary>
        /// All five files are looked up in the folder of the executable, not in the working
        /// directory.
        /// </summary>
        private string IniDatei = System.Windows.Forms.Application.StartupPath + @"\TalmeTro.ini";
        private string TastaturbefehleDatei = System.Windows.Forms.Application.StartupPath + @"\Tastaturbefehle.ini";
        private string NachrichtenDatei = System.Windows.Forms.Application.StartupPath + @"\Nachrichten.ini";
        private string AnwendungenDatei = System.Windows.Forms.Application.StartupPath + @"\Anwendungen.ini";
        private string LogDatei = System.Windows.Forms.Application.StartupPath + @"\TalmeTro.log";
        /// <summary>
        /// Zero until a handle is assigned through IPHWHANDLE.
        /// </summary>
        private IntPtr ipHWHandle = System.IntPtr.Zero;

        /// <summary>
        /// Each of the three handle properties stores the value and then calls AktualisiereStatus,
        /// so assigning through a property refreshes the status and writing the backing field
        /// directly does not.
        /// </summary>
        public IntPtr IPHWHANDLE {
            get {
                return ipHWHandle;
            } set {
                ipHWHandle = value;
                AktualisiereStatus();
            }
        }

        public IntPtr IPWMPHWND {
            get {
                return ipWMPHWND;
            } set {
                ipWMPHWND = value;
                AktualisiereStatus();
            }
        }

        public IntPtr IPDD {
            get {
                return ipDD;
            } set {
                ipDD = value;
                AktualisiereStatus();
            }
        }

        /// <summary>
        /// Receives its font and text color in Form1_Load, after the settings are read.
        /// </summary>
        private Overlay ov = new Overlay();

        #endregion

        /// <summary>
        /// InitializeComponent must come first because every following call uses designer controls.
        /// The lists are filled here so that Form1_Load can select saved values in them, and
        /// "Deutsch" is only the starting language until Load sets the stored one.
        /// </summary>
        public Form1() {
            InitializeComponent();
            EntferneUnbenutzeTabseiten();
            this.Text = sProgrammname;
            LadeKarten(cmbKarte);
            LadeOverlayPositionen(cmbOverlayPosition);
            LadeOverlayTypen(cmbOverlayTyp);
            cmbSprache.SelectedItem = "Deutsch";
        }

        private void EntferneUnbenutzeTabseiten() {
            // Only the page leaves the tab control; its WMP controls still exist and Form1_Load
            // still fills them.
            tabTT.Controls.Remove(tabWMP);
        }

        private void Form1_Load(object sender, EventArgs e) {
            // Mono raises Load again when the handle is recreated (ShowInTaskbar, tray); the form
            // is loaded once, as on Windows.
            if (bInitialisiert)
                return;
            try {
                // If either icon cannot be loaded, the error is logged as code 5, shown, and the
                // form is asked to close.
                icAktiv = Properties.Resources.tt_16x16_green;
                icInaktiv = Properties.Resources.tt_16x16_red;
            }
            catch (Exception ex) {
                Log2File(LogDatei, "Fehlercode 5 -- " + ex.Message);
                ZeigeFehlermeldung(5);
                this.Close();
            }

            // Both helper forms receive this form before any settings are read.
            formTastendruck = new TTRemote_Tastendruck(this);
            ovs = new OverlaySchatten(this);
            // LadeTastaturbefehle takes the object returned by EinstellungenLaden and returns the
            // settings used from here on, so the INI file must be read first.
            ttEinstellungen = EinstellungenLaden(IniDatei);
            ttEinstellungen = LadeTastaturbefehle(TastaturbefehleDatei, ttEinstellungen);
            // This assignment copies the reference held in ttEinstellungen. Saving in
            // btnSpeichern_Click repeats the same assignment.
            ttEinstellungen_ORG = ttEinstellungen;

            // If the flag is true once the settings are loaded, the form closes before the message
            // and application definitions are read or any control is filled.
            if (bSprachdateiGeaendert) {
                this.Close();
                return;
            }
            ndef = tools.LadeNachrichtenDefinitionen(NachrichtenDatei);
            adef = tools.LadeAnwendungenDefinitionen(AnwendungenDatei);
            iprAnwendungsHWNDs = new IntPtr[256];

            try {
                // An invalid settings object shows error 4 and closes the form without touching
                // any control.
                if (!ttEinstellungen.bValid) {
                    ZeigeFehlermeldung(4);
                    Close();
                    return;
                }

                // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
                // control's Minimum and Maximum, so a stored number out of range ends in the catch
                // below with error 4.
                chkAktiv.Checked = ttEinstellungen.bAktiv;
                cmbKarte.Text = ttEinstellungen.sKarte;
                chkVerzAktiv.Checked = ttEinstellungen.bVerzAktiv;
                nudVerz.Value = ttEinstellungen.dVerz;
                chkShiftAktiv.Checked = ttEinstellungen.bShiftAktiv;
                txtShiftCode.Text = ttEinstellungen.iShiftTaste.ToString();
                chkShiftBeep.Checked = ttEinstellungen.bShiftBeep;
                txtDDPfad.Text = ttEinstellungen.sDDPfad;
                chkTastaturBefehleAktiv.Checked = ttEinstellungen.bTastaturbefehleAktiv;
                txtDDStart.Text = ttEinstellungen.iDDStarten.ToString();
                chkDDStartenAktiv.Checked = ttEinstellungen.bDDStartenAktiv;
                nudKartenIndex.Value = ttEinstellungen.iKartenIndex;
                chkStartTray.Checked = ttEinstellungen.bStartTray;
                chkMaussteuerungAktiv.Checked = ttEinstellungen.bMaussteuerungAktiv;
                chkMaussteuerungSignal.Checked = ttEinstellungen.bMaussteuerungSignal;
                txtTasteMausAktiv.Text = ttEinstellungen.iTasteMausAktiv.ToString();
                txtTasteMausHoch.Text = ttEinstellungen.iTasteMausHoch.ToString();
                txtTasteMausLinks.Text = ttEinstellungen.iTasteMausLinks.ToString();
                txtTasteMausRechts.Text = ttEinstellungen.iTasteMausRechts.ToString();
                txtTasteMausRunter.Text = ttEinstellungen.iTasteMausRunter.ToString();
                txtTasteMausRechtsKlick.Text = ttEinstellungen.iTasteMausRechtsKlick.ToString();
                txtTasteMausLinksKlick.Text = ttEinstellungen.iTasteMausLinksKlick.ToString();
                nudMausSchrittweite.Value = ttEinstellungen.iMausSchrittweite;
                chkShiftOverlay.Checked = ttEinstellungen.bShiftOverlay;
                chkMaussteuerungOverlay.Checked = ttEinstellungen.bMaussteuerungOverlay;
                // Colors are stored as ARGB integers; for example, -16777216 (0xFF000000) becomes
                // opaque black.
                txtOverlayTextfarbe.BackColor = Color.FromArgb(ttEinstellungen.iOverlayTextfarbe);
                txtOverlayHGFarbe.BackColor = Color.FromArgb(ttEinstellungen.iOverlayHintergrundfarbe);
                nudOverlayAnzeigedauer.Value = ttEinstellungen.iOverlayAnzeigedauer;
                // The font is built from three strings: the family name, the size parsed by
                // float.Parse under the current culture, and the style converted by
                // StringToFontStyle. Under a comma-decimal culture "12,5" parses and "12.5" does
                // not, and a size that fails to parse throws FormatException into the catch.
                fntOverlayFont = new Font(ttEinstellungen.sOverlayTextArt, float.Parse(ttEinstellungen.sOverlayTextGroesse), StringToFontStyle(ttEinstellungen.sOverlayTextStyle));
                SetzeOverlayTextVorschau(fntOverlayFont);
                cmbOverlayPosition.SelectedItem = ttEinstellungen.sOverlayPosition;
                cmbOverlayTyp.SelectedItem = ttEinstellungen.sOverlayTyp;
                // The overlay gets the same font as the preview and the stored text color.
                ov.SetzeOverlayFont(fntOverlayFont);
                txtOverlayHGFarbe.BackColor = Color.FromArgb(ttEinstellungen.iOverlayHintergrundfarbe);
                txtOverlayTextfarbe.BackColor = Color.FromArgb(ttEinstellungen.iOverlayTextfarbe);
                ov.SetzeOverlayFarbe(Color.FromArgb(ttEinstellungen.iOverlayTextfarbe));
                // The display duration is stored in seconds and the timer needs milliseconds, so 4
                // becomes 4000. Timer.Interval rejects values below 1, so a stored 0 also ends in
                // the catch.
                tmD3DOverlayAusblenden.Interval = ttEinstellungen.iOverlayAnzeigedauer * 1000;
                txtUhrTaste.Text = ttEinstellungen.iTasteUhr.ToString();
                cmbSprache.SelectedItem = ttEinstellungen.sSprache;
                chkWMP_STEUERUNGAKTIV.Checked = ttEinstellungen.bWmpSteuerungAktiv;
                chkWMP_SIGNAL.Checked = ttEinstellungen.bWmpSignalton;
                chkWMP_HINWEIS.Checked = ttEinstellungen.bWmpHinweismeldung;
                txtWMP_LAUTER.Text = ttEinstellungen.iTasteWmpLauter.ToString();
                txtWMP_LEISER.Text = ttEinstellungen.iTasteWmpLeiser.ToString();
                txtWMP_PLAY.Text = ttEinstellungen.iTasteWmpPlayPause.ToString();
                txtWMP_STARTEN.Text = ttEinstellungen.iTasteWmpStarten.ToString();
                txtWMP_STEUERUNGANAUS.Text = ttEinstellungen.iTasteWmpAnAus.ToString();
                txtWMP_STOP.Text = ttEinstellungen.iTasteWmpStop.ToString();
                txtWMP_STUMM.Text = ttEinstellungen.iTasteWmpStumm.ToString();
                txtWMP_VORLAUF.Text = ttEinstellungen.iTasteWmpVorlauf.ToString();
                txtWMP_RUECKLAUF.Text = ttEinstellungen.iTasteWmpRuecklauf.ToString();
                txtWMP_TITELV.Text = ttEinstellungen.iTasteWmpTitelV.ToString();
                txtWMP_TITELZ.Text = ttEinstellungen.iTasteWmpTitelZ.ToString();
                txtWMP_VOLLBILD.Text = ttEinstellungen.iTasteWmpVollbild.ToString();
                txtWMP_SHUFFLE.Text = ttEinstellungen.iTasteWmpShuffle.ToString();
                txtWMP_DATEI.Text = ttEinstellungen.sWMPDatei;
                chkAutostart.Checked = ttEinstellungen.bAutostart;
                txtTasteStatus.Text = ttEinstellungen.iTasteStatus.ToString();
                chkNachrichtenAktiv.Checked = ttEinstellungen.bNachrichtenAktiv;
                chkNachrichtenBeep.Checked = ttEinstellungen.bNachrichtenSignal;
                chkNachrichtenHinweismeldung.Checked = ttEinstellungen.bNachrichtenHinweis;
                txtShiftOffset.Text = ttEinstellungen.iShiftOffset.ToString();
                // iShiftWert takes the same offset the text box shows.
                iShiftWert = ttEinstellungen.iShiftOffset;
                // Intervals under 5000 ms show 5 seconds and leave tmEnumWindows_Anwendungen at
                // its current interval. Larger values are shown as whole seconds by integer
                // division: 7500 shows 7 while the timer runs at the exact 7500 ms.
                if (ttEinstellungen.iTimerInterval < 5000) {
                    nudScanTime.Value = 5;
                } else {
                    nudScanTime.Value = ttEinstellungen.iTimerInterval / 1000;
                    tmEnumWindows_Anwendungen.Interval = ttEinstellungen.iTimerInterval;
                }

                // Controls are locked only after all values are in place, so the locked controls
                // still show the stored settings.
                if (!ttEinstellungen.bAktiv) {
                    SperreSteuerelementeWennNichtAktiv(true);
                }

                // Reached only when every control has its value, so the guard at the top of this
                // handler skips only a form that has fully loaded.
                bInitialisiert = true;
                // Going to the tray is done by reusing the button handler with null arguments. The
                // handler must therefore not depend on sender or e. It runs once the window is
                // shown: Mono hangs when ShowInTaskbar recreates the handle during the first show.
                if (ttEinstellungen.bStartTray) {
                    BeginInvoke(new EventHandler(btnTray_Click), null, null);
                }
            }
            catch (Exception ex) {
                // Any exception while copying values is logged as code 4 with its message, shown,
                // and closes the form.
                Log2File(LogDatei, "Fehlercode 4 -- " + ex.Message);
                ZeigeFehlermeldung(4);
                this.Close();
            }
        }

        private void LadeKarten(ComboBox cmb) {
            // The combo lists every DEVICE_CAT member, and LiesKarte turns the selected entry's
            // text back into the enum value.
            cmb.DataSource = Enum.GetValues(typeof(RemoteHandler.DEVICE_CAT));
        }

        private RemoteHandler.DEVICE_CAT LiesKarte(ComboBox cmb) {
            // Parsing ignores case. It needs a selected item, and a text that names no member
            // makes Enum.Parse throw ArgumentException.
            return (RemoteHandler.DEVICE_CAT)Enum.Parse(typeof(RemoteHandler.DEVICE_CAT), cmb.SelectedItem.ToString(), true);
        }

        private void ErstelleOSD() {
            // Builds the on-screen display for the handle in IPDD with fixed position and size
            // arguments.
            ErstelleOSD(IPDD, 50, 50, 10, 10, 1);
        }

        private void btnSpeichern_Click(object sender, EventArgs e) {
            EinstellungenSpeichern(IniDatei, ttEinstellungen);
            ttEinstellungen_ORG = ttEinstellungen;
        }

        private IntPtr HoleDDHandle() {
            // Only the first process named dvbdream counts, because the loop returns on its first
            // pass. MainWindowHandle is zero when that process has no main window, and zero is
            // also returned when no such process runs.
            Process[] dvbDreamProcesses = Process.GetProcessesByName("dvbdream");
            foreach (Process p in dvbDreamProcesses) {
                return p.MainWindowHandle;
            }
            return System.IntPtr.Zero;
        }

        /// <summary>
        /// GetProcessById throws if the window or its process has gone since the window was
        /// listed; such a window gets "", is no match and the search goes on.
        /// </summary>
        private static string HoleProzessname(uint iPID) {
            try {
                // The unsigned id from GetWindowThreadProcessId is cast to int for GetProcessById.
                return Process.GetProcessById((int)iPID).ProcessName;
            } catch {
                return "";
            }
        }

        /// <summary>
        /// Called once per window in an EnumWindows-style enumeration, it matches a window whose
        /// process is named dvbdream and whose title starts with "DVB Dream v". Returning 0 ends
        /// the enumeration with ipDD holding the match, and returning 1 resets ipDD to zero, so a
        /// full pass without a match leaves zero. It writes the static field ipDD directly rather
        /// than IPDD, so AktualisiereStatus is not called.
        /// </summary>
        public static int EWCallBack(IntPtr hwnd, int lParam) {
            uint iPID;
            GetWindowThreadProcessId(hwnd, out iPID);
            // GetWindowText copies at most 255 characters plus the terminator; longer titles are
            // cut, which does not affect the prefix test.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(256);
            GetWindowText(hwnd, sb, sb.Capacity);
            // & evaluates both sides every time. String == is ordinal and case-sensitive, so a
            // process named "DVBDream" would not match.
            if (HoleProzessname(iPID) == "dvbdream" & sb.ToString().StartsWith("DVB Dream v")) {
                ipDD = hwnd;
                return 0;
            } else {
                ipDD = System.IntPtr.Zero;
                return 1;
            }
        }

        /// <summary>
        /// Writes every setting as a string into the [TalmeTro] section. Returns true on
        /// success, or false after logging and showing error 2.
        /// </summary>
        private bool EinstellungenSpeichern(string sDateiname, TTRemoteEinstellungen Einstellungen) {
            // Only string.Empty is rejected, and because the throw comes before the try, the
            // caller gets the exception instead of error 2. A null name passes this check.
            if (sDateiname == string.Empty) {
                throw new ArgumentException("Parameter sDateiname darf nicht leer sein.");
            }
            try {
                // Every key goes into the single section TalmeTro. Some keys differ from the field
                // names: bDDStartenAktiv is stored as "DD", and the overlay settings use keys
                // starting with "Hinweis".
                Ini i = new Ini(sDateiname);
                // Booleans are written as "True" or "False".
                i.IniWriteValue("TalmeTro", "Aktiv", Einstellungen.bAktiv.ToString());
                i.IniWriteValue("TalmeTro", "Karte", Einstellungen.sKarte);
                i.IniWriteValue("TalmeTro", "VerzAktiv", Einstellungen.bVerzAktiv.ToString());
                i.IniWriteValue("TalmeTro", "ShiftAktiv", Einstellungen.bShiftAktiv.ToString());
                i.IniWriteValue("TalmeTro", "ShiftTaste", Einstellungen.iShiftTaste.ToString());
                // Written with ToString, so the number format follows the current culture.
                i.IniWriteValue("TalmeTro", "Verz", Einstellungen.dVerz.ToString());
                i.IniWriteValue("TalmeTro", "ShiftBeep", Einstellungen.bShiftBeep.ToString());
                i.IniWriteValue("TalmeTro", "DDPfad", Einstellungen.sDDPfad);
                i.IniWriteValue("TalmeTro", "DDStarten", Einstellungen.iDDStarten.ToString());
                // iDDBeenden is saved even though Form1_Load puts it into no control.
                i.IniWriteValue("TalmeTro", "DDBeenden", Einstellungen.iDDBeenden.ToString());
                i.IniWriteValue("TalmeTro", "DD", Einstellungen.bDDStartenAktiv.ToString());
                i.IniWriteValue("TalmeTro", "Tastaturbefehle", Einstellungen.bTastaturbefehleAktiv.ToString());
                i.IniWriteValue("TalmeTro", "TimerInterval", Einstellungen.iTimerInterval.ToString());
                i.IniWriteValue("TalmeTro", "KartenIndex", Einstellungen.iKartenIndex.ToString());
                i.IniWriteValue("TalmeTro", "StartTray", Einstellungen.bStartTray.ToString());
                i.IniWriteValue("TalmeTro", "MausAktiv", Einstellungen.bMaussteuerungAktiv.ToString());
                i.IniWriteValue("TalmeTro", "MausSignal", Einstellungen.bMaussteuerungSignal.ToString());
                i.IniWriteValue("TalmeTro", "MausHoch", Einstellungen.iTasteMausHoch.ToString());
                i.IniWriteValue("TalmeTro", "MausRunter", Einstellungen.iTasteMausRunter.ToString());
                i.IniWriteValue("TalmeTro", "MausLinks", Einstellungen.iTasteMausLinks.ToString());
                i.IniWriteValue("TalmeTro", "MausRechts", Einstellungen.iTasteMausRechts.ToString());
                i.IniWriteValue("TalmeTro", "MausRechtsKlick", Einstellungen.iTasteMausRechtsKlick.ToString());
                i.IniWriteValue("TalmeTro", "MausLinksKlick", Einstellungen.iTasteMausLinksKlick.ToString());
                i.IniWriteValue("TalmeTro", "TasteMausAktiv", Einstellungen.iTasteMausAktiv.ToString());
                i.IniWriteValue("TalmeTro", "MausSchritt", Einstellungen.iMausSchrittweite.ToString());
                i.IniWriteValue("TalmeTro", "ShiftHinweis", Einstellungen.bShiftOverlay.ToString());
                i.IniWriteValue("TalmeTro", "MausHinweis", Einstellungen.bMaussteuerungOverlay.ToString());
                // Colors are written as the same ARGB integers that Form1_Load passes to
                // Color.FromArgb.
                i.IniWriteValue("TalmeTro", "HinweisTextfarbe", Einstellungen.iOverlayTextfarbe.ToString());
                i.IniWriteValue("TalmeTro", "HinweisHintergrundfarbe", Einstellungen.iOverlayHintergrundfarbe.ToString());
                i.IniWriteValue("TalmeTro", "HinweisAnzeigedauer", Einstellungen.iOverlayAnzeigedauer.ToString());
                // Font family, style and size are written from the strings kept in the settings,
                // not from fntOverlayFont.
                i.IniWriteValue("TalmeTro", "HinweisText", Einstellungen.sOverlayTextArt);
                i.IniWriteValue("TalmeTro", "HinweisTextStyle", Einstellungen.sOverlayTextStyle);
                i.IniWriteValue("TalmeTro", "HinweisTextGroesse", Einstellungen.sOverlayTextGroesse);
                i.IniWriteValue("TalmeTro", "HinweisPosition", Einstellungen.sOverlayPosition);
                i.IniWriteValue("TalmeTro", "HinweisTyp", Einstellungen.sOverlayTyp);

                i.IniWriteValue("TalmeTro", "UhrTaste", Einstellungen.iTasteUhr.ToString());

                i.IniWriteValue("TalmeTro", "Sprache", Einstellungen.sSprache);
                i.IniWriteValue("TalmeTro", "WmpAktiv", Einstellungen.bWmpSteuerungAktiv.ToString());
                i.IniWriteValue("TalmeTro", "WmpSignal", Einstellungen.bWmpSignalton.ToString());
                i.IniWriteValue("TalmeTro", "WmpHinweis", Einstellungen.bWmpHinweismeldung.ToString());
                i.IniWriteValue("TalmeTro", "WmpTasteAnAus", Einstellungen.iTasteWmpAnAus.ToString());
                i.IniWriteValue("TalmeTro", "WmpTasteStarten", Einstellungen.iTasteWmpStarten.ToString());
                i.IniWriteValue("TalmeTro", "WmpTastePlayPause", Einstellungen.iTasteWmpPlayPause.ToString());
                i.IniWriteValue("TalmeTro", "WmpTasteStop", Einstellungen.iTasteWmpStop.ToString());
                i.IniWriteValue("TalmeTro", "WmpTasteLauter", Einstellungen.iTasteWmpLauter.ToString());
                i.IniWriteValue("TalmeTro", "WmpTasteLeiser", Einstellungen.iTasteWmpLeiser.ToString());
                i.IniWriteValue("TalmeTro", "WmpTasteStumm", Einstellungen.iTasteWmpStumm.ToString());
                i.IniWriteValue("TalmeTro", "WmpTasteVorlauf", Einstellungen.iTasteWmpVorlauf.ToString());
                i.IniWriteValue("TalmeTro", "WmpTasteRuecklauf", Einstellungen.iTasteWmpRuecklauf.ToString());
                i.IniWriteValue("TalmeTro", "WmpTasteTitelV", Einstellungen.iTasteWmpTitelV.ToString());
                i.IniWriteValue("TalmeTro", "WmpTasteTitelZ", Einstellungen.iTasteWmpTitelZ.ToString());
                i.IniWriteValue("TalmeTro", "WmpTasteVollbild", Einstellungen.iTasteWmpVollbild.ToString());
                i.IniWriteValue("TalmeTro", "WmpTasteShuffle", Einstellungen.iTasteWmpShuffle.ToString());
                i.IniWriteValue("TalmeTro", "WmpDatei", Einstellungen.sWMPDatei);
                i.IniWriteValue("TalmeTro", "Autostart", Einstellungen.bAutostart.ToString());
                i.IniWriteValue("TalmeTro", "TasteStatus", Einstellungen.iTasteStatus.ToString());
                i.IniWriteValue("TalmeTro", "NachrichtenAktiv", Einstellungen.bNachrichtenAktiv.ToString());
                i.IniWriteValue("TalmeTro", "NachrichtenHinweis", Einstellungen.bNachrichtenHinweis.ToString());
                i.IniWriteValue("TalmeTro", "NachrichtenSignal", Einstellungen.bNachrichtenSignal.ToString());
                i.IniWriteValue("TalmeTro", "ShiftOffset", Einstellungen.iShiftOffset.ToString());

                // Reached only after every key has been written.
                return true;
            }
            catch (System.Exception e) {
                // Unlike the load errors, this log entry includes the exception type as well as
                // the message.
                Log2File(LogDatei, "Fehlercode 2 -- " + e.GetType().ToString() + " -- " + e.Message);
                ZeigeFehlermeldung(2);
                return false;
            }
        }

    }
}
