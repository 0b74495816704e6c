/*
 * Keeps settings in INI files through the Windows profile-string functions, holds numeric command
 * and message IDs for an on-screen-display module, and supplies German default captions, column
 * headers and messages for two setup dialogs. Ini stores only a file path. Every read or write
 * passes that path to kernel32, so no file handle is kept between calls. The ID class and the two
 * text classes carry no logic, and their fields are public so other code can read or replace them.
 */
using System.Net.Sockets;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TalmeTro
{
	/// <summary>
	/// Klasse zum sichern und laden von INI-Files (Win API)
	/// </summary>
	public class Ini
	{
		/// <summary>
		/// Target file for every read and write. It is public and can be changed after
		/// construction, so later calls go to the new file.
		/// </summary>
		public string path;
		[DllImport("kernel32")]
		private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
		[DllImport("kernel32")]
		private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
		public Ini(string INIPath)
		{
			path = INIPath;
		}

		/// <summary>
		/// Passes section, key and value straight to kernel32 and discards the call's result, so a
		/// failed write is not reported to the caller.
		/// </summary>
		public void IniWriteValue(string Section, string Key, string Value)
		{
			WritePrivateProfileString(Section, Key, Value, this.path);
		}

		/// <summary>
		/// Returns the empty default when the section or key is missing, so callers cannot tell a
		/// missing key from a key with an empty value.
		/// </summary>
		public string IniReadValue(string Section, string Key)
		{
			// Fixed capacity of 255 characters. GetPrivateProfileString truncates longer values to
			// fit this size including the terminating null, so at most 254 characters come back.
			System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
			GetPrivateProfileString(Section, Key, "", temp, 255, this.path);
			return temp.ToString();
		}
	}
	
    /// <summary>
    /// IDs are built as 16 * 65536 + n, which puts 16 in the high 16 bits and the command number in
    /// the low 16 bits. For example, the create command is 1048576 + 50 = 1048626, and the
    /// following IDs count up by one to 1048633 for the window-handle query.
    /// </summary>
    class DDMODAPI
    {

	    //Freecap OSD-DirectDraw-Mod
	    //cmd-Ids für PutMessage
	    public static int DDMODAPI_OSD_CREATE_SURFACE = 16*65536 + 50;
	    public static int DDMODAPI_OSD_SHOW_SURFACE = 16*65536 + 51;
	    public static int DDMODAPI_OSD_HIDE_SURFACE = 16*65536 + 52;
	    public static int DDMODAPI_OSD_GET_SURFACE_BITMAP = 16*65536 + 53;
	    public static int DDMODAPI_OSD_REPAINT_SURFACE = 16*65536 + 54;
	    public static int DDMODAPI_OSD_SET_TRANSPARENCY = 16*65536 + 55;
	    public static int DDMODAPI_OSD_DESTROY_SURFACE = 16*65536 + 56;
	
	    public static int DDMODAPI_OSD_GET_WINDOW_HANDLE = 16*65536 + 57;
	
        //ID der Windows-Nachricht vom OSD-Mod
        public static int WM_MODULE_MSG = 1345;
    }

    /// <summary>
    /// Default German texts for the message setup dialog. Each string is a public instance field,
    /// so single entries can be overwritten on an instance.
    /// </summary>
    public class FensterNachrichtenTexte
    {
        public string sFensterTitel = "Nachrichten einrichten ...";
        /// <summary>
        /// sTyp1 to sTyp3 name the three message types: starting an application, sending a window
        /// message and a key press.
        /// </summary>
        public string sTyp1 = "Anwendung starten";
        public string sTyp2 = "SendMessage";
        public string sTyp3 = "Tastendruck";
        public string sMeldungZeileLoeschen = "Zeile(n) löschen?";
        /// <summary>
        /// The 1 and 2 variants here and in the group titles pair a caption for creating a new
        /// entry with one for changing an existing entry.
        /// </summary>
        public string sBtnAnlegen1 = "Anlegen";
        public string sBtnAnlegen2 = "Ändern";
        public string sBtnZeileLoeschen = "Zeile(n) löschen";
        public string sBtnZeileBearbeiten = "Zeile bearbeiten";
        public string sBtnSpeichern = "Speichern";
        public string sBtnAnwendungen = "Anwendungen ...";
        public string sCtmZeileLoeschen = "Zeile(n) löschen";
        public string sCtmZeileBearbeiten = "Zeile bearbeiten";
        public string sGrpNachrichten1 = "Nachrichten anlegen";
        public string sGrpNachrichten2 = "Nachrichten ändern";
        public string sMeldungTasteBereitsVorhanden = "Die Taste ist bereits belegt!";

        public string sKopfSpalte1 = "Nr.";
        public string sKopfSpalte2 = "Typ";
        public string sKopfSpalte3 = "Anwendung";
        public string sKopfSpalte4 = "Nachricht";
        public string sKopfSpalte5 = "WParam";
        public string sKopfSpalte6 = "LParam";
        public string sKopfSpalte7 = "Taste";
        public string sKopfSpalte8 = "Fokus";
        public string sKopfSpalte9 = "WM_KEYUP";
        public string sKopfSpalte10 = "Tastenkomb.";
        public string sKopfSpalte11 = "Bemerkung";

        public string sLblTyp = "Typ:";
        public string sLblAnwendung = "Anwendung:";
        public string sLblNachricht = "Nachricht:";
        public string sLblWParam = "WParam:";
        public string sLblLParam = "LParam:";
        public string sLblTaste = "Taste:";
        public string sLblBemerkung = "Bemerkung:";
        public string sChkFokus = "Fokus";
        public string sChkKeyUp = "WM_KEYUP senden";
        public string sLblTastenkombination = "Tastenkombination:";

        public string sBtnExport = "Export ...";
        public string sBtnImport = "Import ...";

        public string sSfdExportTitel = "Nachrichten exportieren ...";
        public string sOfdImportTitel = "Nachrichten importieren ...";
        public string sSfdExportFilterText = "TalmeTro Nachrichten";
        public string sOfdImportFilterText = "TalmeTro Nachrichten";

        public string sMeldungExportFehler = "Fehler beim Export der Nachricht(en)!";
        public string sMeldungExportKeineAuswahl = "Zuerst Nachricht(en) auswählen!";
        /// <summary>
        /// The success messages hold a %i marker and the missing-application message a %s marker;
        /// nothing in this class replaces them.
        /// </summary>
        public string sMeldungExportErfolgreich = "Es wurde(n) %i Nachricht(en) exportiert!";
        public string sMeldungImportErfolgreich = "Es wurde(n) %i Nachricht(en) importiert!";
        public string sMeldungImportFehler = "Fehler beim Import der Nachricht(en)!";
        /// <summary>
        /// The two line breaks put an empty line between the message and the application name that
        /// follows it.
        /// </summary>
        public string sMeldungImportKeinProgramm = "Anwendung existiert nicht! Vorher anlegen:\n\n%s";
    }

    /// <summary>
    /// Default German texts for the application setup dialog, built the same way as the message
    /// texts, with one public string field per caption, header or message.
    /// </summary>
    public class AnwendungenEinrichtenTexte
    {
        public string sFensterTitel = "Anwendungen einrichten ...";
        public string sBtnAnlegen1 = "Anlegen";
        public string sBtnAnlegen2 = "Ändern";
        public string sBtnSpeichern = "Speichern";
        public string sBtnZeileBearbeiten = "Zeile bearbeiten";
        public string sBtnZeileLoeschen = "Zeile löschen";
        public string sCtxZeileBearbeiten = "Zeile bearbeiten";
        public string sCtxZeileLoeschen = "Zeile löschen";
        public string sGrpAnwendungen1 = "Anwendung einrichten";
        public string sGrpAnwendungen2 = "Anwendung ändern";
        public string sMeldungNameVorhanden = "Name ist bereits vorhanden!";
        public string sMeldungProgrammVorhanden = "Programmdatei bereits vorhanden!";
        public string sMeldungZeileLoeschen = "Zeile wirklich löschen?";
        public string sKopfSpalte1 = "Nr.";
        public string sKopfSpalte2 = "Name";
        public string sKopfSpalte3 = "Programmdatei";
        public string sKopfSpalte4 = "Parameter";
        public string sKopfSpalte5 = "Fenstertitel";
        public string sKopfSpalte6 = "Klasse";
        public string sKopfSpalte7 = "Bemerkung";
        public string sLblName = "Name:";
        public string sLblProgrammdatei = "Programmdatei:";
        public string sLblParameter = "Parameter:";
        public string sLblFenstertitel = "Fenstertitel (beginnt mit):";
        public string sLblKlasse = "Klasse:";
        public string sLblBemerkung = "Bemerkung";
    }
}
