#pragma warning disable 108,114 
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.DirectX; 
using Microsoft.DirectX.DirectDraw;
using System.Text;
using System.Runtime.InteropServices;
 
using tools;                     //Enthält verschiedene Hilfsklassen, die wir hier benutzen

namespace TalmeTro {
public partial class Form1 : System.Windows.Forms.Form {
	/// <summary>
	/// These are consecutive message numbers from 0x100032 to 0x100039. They are sent through the
	/// SendMessage overload that takes a TOSDSurface, and the receiving window has to use the same
	/// numbers.
	/// </summary>
	const int DDMODAPI_OSD_CREATE_SURFACE   = 0x100032;
	const int DDMODAPI_OSD_SHOW_SURFACE     = 0x100033;
	const int DDMODAPI_OSD_HIDE_SURFACE     = 0x100034;
	const int DDMODAPI_OSD_GET_SURFACE_BITMAP = 0x100035;
	const int DDMODAPI_OSD_REPAINT_SURFACE = 0x100036;
	const int DDMODAPI_OSD_SET_TRANSPARENCY = 0x100037;
	const int DDMODAPI_OSD_DESTROY_SURFACE = 0x100038;
	const int DDMODAPI_OSD_GET_WINDOW_HANDLE = 0x100039;

	/// <summary>
	/// WM_USER is 0x400, so this is 0x541 (1345). It only works if the window that receives it uses
	/// the same number.
	/// </summary>
	const int WM_MODULE_MSG = 0x400 + 0x141;  //WM_USER + 0x141

	private System.ComponentModel.IContainer components;

	[DllImport("user32.dll")]
	private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);   //Für WMP-Befehle, ohne lParam

	[DllImport("user32.dll")]
	private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, IntPtr lParam);   //Für WMP-Befehle, mit lParam

	/// <summary>
	/// The ref IntPtr overload passes the address of the caller's variable, so the receiver can
	/// write a value back into it.
	/// </summary>
	[DllImport("user32.dll")]
	private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, ref IntPtr lParam);  //Für WMP-Befehle, für append von Liste

	[DllImport("user32.dll")]
	private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, ref TOSDSurface lParam);   //Für DDOSDHelper-Operationen

	/// <summary>
	/// It returns IntPtr.Zero when no matching window exists. A null class or title acts as a
	/// wildcard.
	/// </summary>
	[DllImport("user32.dll", SetLastError = true)]
	static extern IntPtr FindWindow(string lpClassName, string lpWindowName);  //Fenstersuche

	[DllImport("user32.dll")]
	static extern int TranslateMessage(ref MSG lpMsg);       //VK-Codes in Tastencode bzw. Tastaturbefehl umwandeln

	/// <summary>
	/// Every key sent down with KEYEVENTF_KEYDOWN needs a matching call with KEYEVENTF_KEYUP.
	/// Otherwise Windows treats the key as still held.
	/// </summary>
	[DllImport("user32.dll")]
    private static extern void keybd_event(int k, int scan, int dwFlags, int dwExtraInfo);  //Tastendrücke senden

	/// <summary>
	/// With map type 0, a virtual key code is turned into a scan code, which can then be used as
	/// the scan argument of keybd_event.
	/// </summary>
	[DllImport("user32.dll")]
    private static extern int MapVirtualKey(int wCode, int wMapType);  //Einzelnen Eingabewert in Zeichen übersetzen

	/// <summary>
	/// EnumWindows calls the delegate once per top-level window and returns only when it is done.
	/// The delegate only has to stay referenced for the length of this call. A callback that
	/// returns false stops the enumeration early.
	/// </summary>
	[DllImport("User32.dll")]
	extern private static int EnumWindows(EWCallBackDef callPtr, int lPar);    //Alle Fenster über Callback aufzählen

	[DllImport("user32.dll", SetLastError = true)]
    static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);
		
	/// <summary>
	/// nMaxCount is the buffer size in characters, including the terminating null. The
	/// StringBuilder needs at least that capacity. For example, new StringBuilder(256) goes with a
	/// count of 256, which allows at most 255 characters.
	/// </summary>
	[DllImport("user32.dll", CharSet = CharSet.Auto)]
    static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);	

	/// <summary>
	/// It returns 0 both for a window with no title and on failure. SetLastError lets
	/// Marshal.GetLastWin32Error tell the two apart.
	/// </summary>
	[DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
	static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);	

	/// <summary>
	/// Windows may refuse to change the foreground window and then returns false, so the target
	/// window may not have keyboard focus afterwards.
	/// </summary>
	[DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
	static extern bool SetForegroundWindow(IntPtr hWnd);

	[DllImport("user32.dll")]
	static extern IntPtr GetForegroundWindow();

	[DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
	static extern IntPtr SetFocus(IntPtr hWnd);

	[DllImport("user32.dll", SetLastError = true)]
    public static extern IntPtr SetActiveWindow(IntPtr handleWindow);

	/// <summary>
	/// The call returns only after the tone ends, so a long duration blocks the calling thread for
	/// that long.
	/// </summary>
	[DllImport("kernel32.dll")]
	public static extern bool Beep(int frequency, int duration);

	/// <summary>
	/// Without the absolute flag, dx and dy are relative moves, and the pointer speed settings can
	/// scale them.
	/// </summary>
	[DllImport("user32.dll")]
	static extern void mouse_event(uint dwFlags, int dx, int dy, 
        uint dwData, int dwExtraInfo);	

	/// <summary>
	/// The parameter order is height before width and left before top, so callers must pass the
	/// values in that order and not in the usual x, y, width, height order. The sizes and positions
	/// are unsigned, so a negative offset cannot be passed. Transparency is one byte, from 0 to
	/// 255.
	/// </summary>
	[DllImport("DDOSDHelper.dll")]
	static extern IntPtr ErstelleOSD(IntPtr DDHWND, uint dwHeight, uint dwWidth, uint dwLeft, uint dwTop, byte Transparency);
		
	/// <summary>
	/// These are bit flags. KEYDOWN is 0, so it means "no flag". An extended key release is
	/// EXTENDEDKEY | KEYUP = 3.
	/// </summary>
	public const int  KEYEVENTF_KEYDOWN = 0x0000;
	public const int KEYEVENTF_EXTENDEDKEY = 1;
	public const int KEYEVENTF_KEYUP = 0x0002;

	private System.Windows.Forms.GroupBox grpHardware;
	private System.Windows.Forms.ComboBox cmbKarte;
	private System.Windows.Forms.Button btnSpeichern;
	private System.Windows.Forms.GroupBox grpSchalter;
	private System.Windows.Forms.CheckBox chkAktiv;
	private System.Windows.Forms.Button btnBeenden;
	private System.Windows.Forms.GroupBox grpVerz;
	private System.Windows.Forms.Label lblNudVerz;
	private System.Windows.Forms.CheckBox chkVerzAktiv;
	private System.Windows.Forms.NumericUpDown nudVerz;
	private System.Windows.Forms.Timer tmEnumWindows;
	private System.Windows.Forms.GroupBox grpShift;
	private System.Windows.Forms.CheckBox chkShiftAktiv;
	private System.Windows.Forms.TextBox txtShiftCode;
	private System.Windows.Forms.Label lblShiftTaste;
	private System.Windows.Forms.CheckBox chkShiftBeep;
	private System.Windows.Forms.GroupBox grpDDStarten;
	private System.Windows.Forms.Label lblDDStartenTaste;
	private System.Windows.Forms.TextBox txtDDStart;
	private System.Windows.Forms.Button btnDDPfad;
	private System.Windows.Forms.TextBox txtDDPfad;
	private System.Windows.Forms.Label lblDDStartenPfad;
	private System.Windows.Forms.OpenFileDialog ofdDDPfad;
	private System.Windows.Forms.CheckBox chkDDStartenAktiv;
	private System.Windows.Forms.GroupBox grpTastaturbefehle;
	private System.Windows.Forms.Button btnBefehleEinrichten;
	private System.Windows.Forms.CheckBox chkTastaturBefehleAktiv;
	private System.Windows.Forms.GroupBox grpTest;
	private System.Windows.Forms.Label lblTestTaste;
	private System.Windows.Forms.TextBox txtTestcode;
	private System.Windows.Forms.Button btnTesten;
	private System.Windows.Forms.GroupBox grpSonstiges;
	private System.Windows.Forms.NumericUpDown nudScanTime;
	private System.Windows.Forms.Label lblSonstigesSuchintervall;
	private System.Windows.Forms.NotifyIcon notifyIcon1;
	private System.Windows.Forms.Button btnTray;
	private System.Windows.Forms.ContextMenuStrip TrayContext;
	private System.Windows.Forms.ToolStripMenuItem statusToolStripMenuItem;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
	private System.Windows.Forms.ToolStripMenuItem wiederherstellenToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
	private System.Windows.Forms.StatusStrip statusStrip1;
	private System.Windows.Forms.ToolStripStatusLabel lblStatus;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.NumericUpDown nudKartenIndex;
	private System.Windows.Forms.CheckBox chkStartTray;
	private System.Windows.Forms.PictureBox pbxTTR;
	private System.Windows.Forms.Label labelxx;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.Label label9;	
	private System.Windows.Forms.GroupBox grpMaussteuerung;
	private System.Windows.Forms.CheckBox chkMaussteuerungAktiv;
	private System.Windows.Forms.TextBox txtTasteMausHoch;
	private System.Windows.Forms.CheckBox checkBox1;
	private System.Windows.Forms.Label lblMausHoch;
	private System.Windows.Forms.TextBox txtTasteMausLinks;
	private System.Windows.Forms.Label lblMausLinks;
	private System.Windows.Forms.TextBox txtTasteMausRunter;
	private System.Windows.Forms.Label lblMausRunter;
	private System.Windows.Forms.TextBox txtTasteMausRechts;
	private System.Windows.Forms.Label lblMausRechts;
	private System.Windows.Forms.TextBox txtTasteMausRechtsKlick;
	private System.Windows.Forms.Label lblMausRKlick;
	private System.Windows.Forms.TextBox txtTasteMausLinksKlick;
	private System.Windows.Forms.Label lblMausLKlick;
	private System.Windows.Forms.TextBox txtTasteMausAktiv;
	private System.Windows.Forms.Label lblMausAnAus;
	private System.Windows.Forms.CheckBox chkMaussteuerungSignal;
	private System.Windows.Forms.Label lblMausSchritt;
	private System.Windows.Forms.NumericUpDown nudMausSchrittweite;
	private System.Windows.Forms.Button button1;
	private System.Windows.Forms.ToolStripMenuItem dDHwndToolStripMenuItem;
	private System.Drawing.Icon icAktiv,icInaktiv;

	private System.Windows.Forms.CheckBox chkShiftOverlay;
	private System.Windows.Forms.CheckBox chkMaussteuerungOverlay;
	private System.Windows.Forms.GroupBox grpOverlay;
	private System.Windows.Forms.Label lblOverlayAnzeigedauer;
	private System.Windows.Forms.NumericUpDown nudOverlayAnzeigedauer;
	private System.Windows.Forms.ColorDialog cdlgOverlay;
	private System.Windows.Forms.Label lblOverlayTextfarbe;
	private System.Windows.Forms.Label txtOverlayTextfarbe;
	private System.Windows.Forms.FontDialog fdlgOverlayText;
	private System.Windows.Forms.Label lblOverlayTextart;
	private System.Windows.Forms.TextBox txtOverlayText;
	private System.Windows.Forms.ComboBox cmbOverlayPosition;
	private System.Windows.Forms.Label lblOverlayTextPos;
	private System.Windows.Forms.TextBox txtUhrTaste;
	private System.Windows.Forms.Label lblOverlayTasteUhr;

	private System.Windows.Forms.TabControl tabTT;
	private System.Windows.Forms.TabPage tabAllgemein;
	private System.Windows.Forms.TabPage tabVerz;
	private System.Windows.Forms.GroupBox grpSprache;
	private System.Windows.Forms.ComboBox cmbSprache;
	private System.Windows.Forms.TabPage tabShift;
	private System.Windows.Forms.TabPage tabDDStarten;
	private System.Windows.Forms.TabPage tabTastaturbefehle;
	private System.Windows.Forms.TabPage tabMaussteuerung;
	private System.Windows.Forms.TabPage tabOverlay;
	private System.Windows.Forms.TabPage tabTest;
	private System.Windows.Forms.ComboBox cmbOverlayTyp;
	private System.Windows.Forms.Label lblOverlayTyp;
	private System.Windows.Forms.Label txtOverlayHGFarbe;
	private System.Windows.Forms.Label lblOverlayHGFarbe;
	private System.Windows.Forms.Timer tmD3DOverlayUhr;
	private System.Windows.Forms.Timer tmD3DOverlayAusblenden;
	
	private TabPage tabWMP;
	private GroupBox grpWMP;
	private CheckBox chkWMP_HINWEIS;
	private CheckBox chkWMP_SIGNAL;
	private Label lblWMP_STARTEN;
	private TextBox txtWMP_STARTEN;
	private CheckBox chkWMP_STEUERUNGAKTIV;
	private Label lblWMP_STEUERUNGANAUS;
	private TextBox txtWMP_STEUERUNGANAUS;
	private Label lblWMP_PLAY;
	private TextBox txtWMP_PLAY;
	private Label lblWMP_STOP;
	private TextBox txtWMP_STOP;
	private Label lblWMP_VORLAUF;
	private TextBox txtWMP_VORLAUF;
	private Label lblWMP_LEISER;
	private TextBox txtWMP_LEISER;
	private Label lblWMP_LAUTER;
	private TextBox txtWMP_LAUTER;
	private Label lblWMP_STUMM;
	private TextBox txtWMP_STUMM;
	private TextBox txtWMP_DATEI;
	private Label lblWMP_DATEI;
	private Button btnWMP_DATEI;
	private Label lblWMP_TITELZ;
	private TextBox txtWMP_TITELZ;
	private Label lblWMP_TITELV;
	private TextBox txtWMP_TITELV;
	private Label lblWMP_VOLLBILD;
	private TextBox txtWMP_VOLLBILD;
	private Label lblWMP_SHUFFLE;
	private TextBox txtWMP_SHUFFLE;
	private Label lblWMP_RUECKLAUF;
	private TextBox txtWMP_RUECKLAUF;
	private ToolStripMenuItem wMPHwndToolStripMenuItem;
	private CheckBox chkAutostart;
	private TabPage tabNachrichten;
	private Button btnNachrichtenBearbeiten;
	private GroupBox grpNachrichten;
	private CheckBox chkNachrichtenAktiv;
	private CheckBox chkNachrichtenHinweismeldung;
	private CheckBox chkNachrichtenBeep;
	private Label lblNachrichtenStatus;
	private DataGridView dgvNachrichtenStatus;
	private DataGridViewTextBoxColumn clAnwendung;
	private DataGridViewTextBoxColumn clStatus;
	private DataGridViewTextBoxColumn clHWND;
	private Timer tmEnumWindows_Anwendungen;
	private Label lblTasteStatus;
	private TextBox txtTasteStatus;
	private TextBox txtShiftOffset;
	private Label lblShiftOffset;
	
	
	private bool bInitialisiert;                //Um einmalige Aktionen im Load-Event standardmäßig zu verhindern
	private Object oAufrufer;				    //Um den Aufrufer zu bestimmen
	private bool bShiftModus;				    //Ob Shift-Modus aktiv ist oder nicht
	private int iLetzteTasteMaus;               //Diese Taste war für den Cursor aktiv
	private bool bTasteMausLernen;              //Ob wir gerade Cursor-Tasten für das Mausmodul einrichten oder nicht
	private bool bMaussteuerungAktiv;           //Ob die Maussteuerung aktiv ist oder nicht
	private bool bShiftLernen;                  //Ob wir gerade die Shift-Taste für das Shift-Modul lernen oder nicht
	private bool bStatusLernen;                 //Ob wir gerade die Taste lernen oder nicht
	private bool bDDStartenLernen;              //Ob wir gerade den Anwenungs-Start lernen oder nicht
	private bool bWMPLernen;                    //Ob wir gerade Windows-Media-Player-Tasten abholen oder nicht
	private bool bSprachdateiGeaendert;         //Ob wir seit dem letzten Speichern eine Änderung verursacht haben
	private bool bTestmodus;                    //Ob wir gerade Test-Daten anzeigen oder nicht
	
	private int iLetzteMausTaste;               //Diese Taste wurde als letztes gespeichert (GENAU dieses Zeichen!) - um bei mehrfacher Taste (2 im iTViewP-Wrapper!) zu erkennen
	private int iLetzteMausTasteZaehler;        //Diese Taste wurde iLetzteMausTasteZaehler-Mal hintereinander gespeichert - um bei 2 Tasten zugleich immer die 2. zu verwenden
	
	private bool bTastaturbefehle;              //Ob der Event übergeben werden soll oder nicht
	
	private bool bWMPModus;                     //Ob das WMP-Modul verwendet werden darf oder nicht
	
	private bool bNachrichten;					//Ob das Nachrichtenmodul aktiv ist
	
	private System.Drawing.Font fntOverlayFont;

	private NachrichtenDefinition[] ndef;		//Alle Nachrichten
	private AnwendungenDefinition[] adef;       //Globale Variable mit den Anwendungsstati
	private IntPtr[] iprAnwendungsHWNDs;        //Hält die HWNDs

	private TTRemote_Tastendruck formTastendruck;

	private OverlaySchatten ovs;

	private TTRemoteEinstellungen ttEinstellungen;
	private TTRemoteEinstellungen ttEinstellungen_ORG;
		

	/// <summary>
	/// TranslateMessage reads this struct as the Win32 MSG layout: handle, message, wParam, lParam,
	/// time, then the point. Reordering the fields or changing their types shifts every later
	/// field, so pt must keep the size and layout of a Win32 point.
	/// </summary>
	private struct MSG {               //Die Message aller Wrapper - muss kompatibel zu funktion TranslateMessage() sein
		public IntPtr hwnd;
		public uint message;
		public IntPtr wParam;
		public IntPtr lParam;
		public uint time;
		public TTRemote_Messagestruct pt;
	}

	/// <summary>
	/// This is passed by reference through SendMessage, so the receiver reads it in field order.
	/// Buffer must stay valid until SendMessage returns, because the call returns only after the
	/// receiving window has handled the message.
	/// </summary>
	private struct TOSDSurface {    //Ein Surface kann am Stück geholt oder gesetzt werden, indem dieses Struct von Adresse y = 0 bis y = Height - 1 Byte für Byte abgefahren wird. Besser eine komplette Row holen als komplette Columns - lokalität
		public Int32 x;					 //X-Startpunkt		                        	
		public Int32 y;					 //Y-Startpunkt
		public Int32 Width;              //Breite des zu übertragenden Buffers
		public Int32 Height;             //Höhe des zu übertragenden Buffers
		public IntPtr Buffer;            //Pointer zum Buffer
	}

	//Diese Klasse beschreibt die gespeicherten Einstellungen
	public class TTRemoteEinstellungen {
		/// <summary>
		/// Files without this element load as 0, so 0 marks a file from before this field existed.
		/// </summary>
		public int TT_version;                 //Welche Version von TTRemote hat die Datei gespeichert (ab 0.7)
		public bool VerzAktiv;                     //Ob das Verzögerungsmodul aktiv ist oder nicht
		public int Verzoegerung;                   //Hauptfunktion des Verzögerungsmoduls - in Millisekunden
		public int Suchintervall;                  //Soll sich in Millisekunden an die Verzögerung anpassen
		public int iKeyEvents;                     //Wieviele AccessKeyEvents hat die Datei gespeichert?
		public int Kartenindex;                   //Für welche Karte ist die Data
		public bool Maintray;                     //Ob TTRemote beim Start in die Tray fahren soll oder nicht
		
		public bool NachrichtenAktiv;             //Ob das Nachrichtenmodul aktiv ist oder nicht. Es ist einmalig für alle Events

		public bool ShiftAktiv;					   //Ob das Shift-Modul aktiv ist oder nicht
		public bool ShiftBeep;					   //Ob bei Shift Beep ausgefuehrt werden soll
		public bool ShiftOverlay;				   //Ob bei Shift eine Overlay-Anzeige erfolgen soll
		/// <summary>
		/// In files without this element it loads as 0, just like TT_version.
		/// </summary>
		public int ShiftCode;                       //Für welchen Code ist die Shift-Anzeige? (Ab 0.7)
		public int ShiftOffset;

		public bool DDStartenAktiv;				   //Ob das DDStarten-Modul aktiv ist oder nicht
		public int  Ddstart;					   //Für welche Taste soll Das DD gestartet werden?
		public string DDPfad;					   //Welche Anwendung soll gestartet werden

		public bool TastaturBefehleAktiv;          //Ob das Tastaturbefehle-Modul aktiv ist oder nicht

		public bool MausModulEinAus;               //Ob das Mausbefehle-Modul aktiv ist oder nicht

		public int TastenMausHoch;                 //Für welche Tastencodes soll der Cursor hoch gehen?
		public int TastenMausRunter;               //Für welche Tastencodes soll der Cursor runter gehen?
		public int TastenMausLinks;                //Für welche Tastencodes soll der Cursor links gehen?
		public int TastenMausRechts;               //Für welche Tastencodes soll der Cursor rechts gehen?
		public int TastenMausLinksKlick;           //Für welche Tastencodes soll linksklick gemacht werden?
		public int TastenMausRechtsKlick;          //Für welche Tastencodes soll rechtsklick gemacht werden?
		public int TastenMausStatus;               //Für welche Tastencodes soll das Tauiergerät aus- und eingeschaltet werden?

		public bool MausSignal;                    //Ob ein Signalton oder keiner erfolgen soll
		public int MausSchrittweite;               //Um wieviel Pixel der Cursor bewegt werden soll pro Arbeitsschritt

		public bool WMPModulEinAus;                //Ob das WMP-Modul aktiv ist oder nicht
		public bool WMPBeep;                       //Ob das WMP-Modul ein Beep ausgeben soll oder nicht 
		public bool WMPOverlay;                    //Ob das WMP-Modul ein Overlay ausgeben soll oder nicht 

		public string WMPStarten;					//Für welchen Code soll der WMP gestartet werden?
		public string WMPSteuerungEinAus;			//Auf welchen Code soll die Steuerung ein- bzw. ausgeschaltet werden?
		public string WMPPlay;						//Auf welchen Code soll WMP Abspielen gestartet werden?
		public string WMPStop;						//Auf welchen Code soll WMP Abspielen gestoppt werden?
		public string WMPVorlauf;					//Auf welchen Code soll WMP ~10 Sekunden vor springen?
		public string WMPRuecklauf;					//Auf welchen Code soll WMP ~10 Sekunden zurückspringen?
		public string WMPLeiser;					//Auf welchen Code soll WMP Lautstärke leiser gedreht werden?
		public string WMPLauter;					//Auf welchen Code soll WMP Lautstärke lauter werden?
		public string WMPStumm;						//Auf welchen Code soll WMP stumm geschaltet werden?
		public string WMPDATEI;						//Datei die gestartet werden soll
		public string WMPTITELZ;					//Auf welchen Code soll WMP auf den nächsten Titel springen?
		public string WMPTITELV;					//Auf welchen Code soll WMP auf den vorhergehenden Titel springen?
		public string WMPVOLLBILD;					//Auf welchen Code soll WMP in den Vollbildmodus gehen?
		public string WMPSHUFFLE;					//Auf welchen Code soll WMP die Titel mischen?

		public int OverlayDauer;
		public Color OverlayTxtColor;
		/// <summary>
		/// XmlSerializer writes a byte array as base64 text in a single element.
		/// </summary>
		public byte[] OverlayFont;
		//Alternative Darstellung der Font als XML
		[System.Xml.Serialization.XmlIgnore]
		public Font OverlayFont2;
	}

	/// <summary>
	/// This is static, so every instance of the form shares the same handler.
	/// </summary>
	public static RemoteHandler rh;   //Zugriffspunkt für unseren Remote-Handler

	/// <summary>
	/// Managed components are only disposed when disposing is true. When this runs from the
	/// finalizer they may already be gone. The base class is called last, after the own resources.
	/// </summary>
	protected override void Dispose( bool disposing ) {
		if( disposing ) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}


}
}
