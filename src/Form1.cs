#pragma warning disable 108,114 
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;
 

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
	const int VK_SHIFT = 0x10, VK_CONTROL = 0x11, VK_MENU = 0x12, WM_KEYUP = 0x0101;
	const uint MOUSEEVENTF_MOVE = (uint)MouseEventFlags.MOVE, MOUSEEVENTF_LEFTDOWN = (uint)MouseEventFlags.LEFTDOWN, MOUSEEVENTF_LEFTUP = (uint)MouseEventFlags.LEFTUP, MOUSEEVENTF_RIGHTDOWN = (uint)MouseEventFlags.RIGHTDOWN, MOUSEEVENTF_RIGHTUP = (uint)MouseEventFlags.RIGHTUP;

	private Object oAufrufer;				    //Um den Aufrufer zu bestimmen
	private bool bShiftModus;				    //Ob Shift-Modus aktiv ist oder nicht
	private int iLetzteTasteMaus;               //Diese Taste war für den Cursor aktiv
	private bool bTasteMausLernen;              //Ob wir gerade Cursor-Tasten für das Mausmodul einrichten oder nicht
	private bool bShiftLernen;                  //Ob wir gerade die Shift-Taste für das Shift-Modul lernen oder nicht
	private bool bStatusLernen;                 //Ob wir gerade die Taste lernen oder nicht
	private bool bDDStartenLernen;              //Ob wir gerade den Anwenungs-Start lernen oder nicht
	private bool bWMPLernen;                    //Ob wir gerade Windows-Media-Player-Tasten abholen oder nicht
	private bool bTestmodus;                    //Ob wir gerade Test-Daten anzeigen oder nicht
	
	private int iLetzteMausTaste;               //Diese Taste wurde als letztes gespeichert (GENAU dieses Zeichen!) - um bei mehrfacher Taste (2 im iTViewP-Wrapper!) zu erkennen
	private int iLetzteMausTasteZaehler;        //Diese Taste wurde iLetzteMausTasteZaehler-Mal hintereinander gespeichert - um bei 2 Tasten zugleich immer die 2. zu verwenden
	
	private bool bTastaturbefehle;              //Ob der Event übergeben werden soll oder nicht
	
	private bool bWMPModus;                     //Ob das WMP-Modul verwendet werden darf oder nicht
	
	private bool bNachrichten;					//Ob das Nachrichtenmodul aktiv ist
		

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
		public Point pt;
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
