/*
 * Holds the user-interface texts and the settings record, and handles the settings and message
 * features of the form: remote keys are mapped to window messages for configured applications, and
 * those applications can be started or closed. Message and application definitions come from
 * Nachrichten.ini and Anwendungen.ini in the startup folder. The position of each entry in adef is
 * also its index into iprAnwendungsHWNDs. A timer refreshes those handles either by window class
 * or by window title through EnumWindows, and then rebuilds the status grid on the UI thread.
 * Window enumeration passes its search terms and its result through static fields, because the
 * callbacks are static methods.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
namespace TalmeTro
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		public static AnwendungenEinrichtenTexte aet = new AnwendungenEinrichtenTexte();
		public static NachrichtenSuchenTexte nst = new NachrichtenSuchenTexte();
		public static ImportVorschauTexte   ift = new ImportVorschauTexte();

		/// <summary>
		/// Public static so other dialogs can read these captions through the class without needing
		/// a form instance.
		/// </summary>
		public static string sTextTastaturbefehle			= "Tastaturbefehle:";
		public static string sTextTastaturbefehleTaste		= "Taste:";
		
		public static string sTextTastaturbefehleSpeichern	= "Speichern";
		public static string sTextTastaturbefehleZeileLoeschen = "Zeile löschen";
		public static string sTextTastaturbefehleGRPAnlegen = "Befehle anlegen";
		public static string sTextTastaturbefehleAnlegen	= "Anlegen";

		public static string sTextTastaturbefehleFenster	= "Tastaturbefehle anlegen ...";
		public static string sTextTastaturbefehleMeldungTaste = "Taste ist bereits vorhanden!";
		public static string sTextTastaturbefehleMeldungBefehl = "Befehl ist bereits vorhanden!";
		public static string sTextTastaturbefehleMeldungLoeschen = "Zeile wirklich löschen?";
		public static string sTextTastaturbefehleDGVZ1 =				"Nr.";
		public static string sTextTastaturbefehleDGVZ2 =				"Befehl";
		public static string sTextTastaturbefehleDGVZ3 =				"Taste";
		public static string sTextTastaturbefehleMSGHEAD =				"Tastaturbefehle einrichten";
		public static string sTextTastaturbefehleBemerkung =			"Bemerkung:";
		public static string sTextTastaturbefehleDGVZ4 =				"Bemerkung";
		public static string sTextTastaturbefehleSchliessen =			"Schließen";
		public static string sTextTastaturbefehleAendern =				"Ändern";
		public static string sTextTastaturbefehleZeileBearbeiten =		"Zeile bearbeiten";

		public static string sTextTastendruckLabel =					"Taste auf Fernbedienung drücken...";
		public static string sTextTastendruckAbbrechen =				"Abbrechen";

		public static string sTextHauptMeldungBeendenSpeichern =		"Änderungen vor dem Beenden speichern?";

		/// <summary>
		/// Because this is a struct, handlers assign its members in place through the
		/// ttEinstellungen field; a copy held in a local variable would not pass changes back.
		/// </summary>
		private struct TTRemoteEinstellungen
		{
			public bool bAktiv;
			public String sKarte;
			public int iShiftTaste;
			public bool bShiftAktiv;
			public bool bShiftBeep;
			public int iShiftOffset;
			public decimal dVerz;
			public bool bVerzAktiv;
			public bool bValid;

			public String sDDPfad;
			public bool bDDStartenAktiv;
			public int iDDStarten;
			public int iDDBeenden;

			public bool bTastaturbefehleAktiv;
			
			public Keys[] sTastaturBefehle;
			public Keys[] sTastaturBefehleMod;
			public int[] iTastaturBefehleTasten;

			public int iTimerInterval;
			public int iKartenIndex;
			public bool bStartTray;

			public bool bMaussteuerungAktiv;
			public bool bMaussteuerungSignal;

			public int iTasteMausHoch;
			public int iTasteMausRunter;
			public int iTasteMausRechts;
			public int iTasteMausLinks;
			public int iTasteMausLinksKlick;
			public int iTasteMausRechtsKlick;
			public int iTasteMausAktiv;

			public int iMausSchrittweite;
			public int iTasteStatus;

			public bool bShiftOverlay;
			public bool bMaussteuerungOverlay;

			public int iOverlayTextfarbe;
			public int iOverlayHintergrundfarbe;
			public int iOverlayAnzeigedauer;

			public String sOverlayTextArt;
			public String sOverlayTextStyle;
			public String sOverlayTextGroesse;

			public String sOverlayPosition;
			public String sOverlayTyp;

			public int    iTasteUhr;

			public String sSprache;

			public bool   bWmpSteuerungAktiv;

			public bool bNachrichtenAktiv;
			public bool bNachrichtenHinweis;
			public bool bNachrichtenSignal;

			public bool bWmpSignalton;
			public bool bWmpHinweismeldung;
			public int iTasteWmpAnAus;
			public int iTasteWmpStarten;
			public int iTasteWmpPlayPause;
			public int iTasteWmpStop;
			public int iTasteWmpVorlauf;
			public int iTasteWmpRuecklauf;
			public int iTasteWmpLauter;
			public int iTasteWmpLeiser;
			public int iTasteWmpStumm;
			public int iTasteWmpTitelV;
			public int iTasteWmpTitelZ;
			public int iTasteWmpVollbild;
			public int iTasteWmpShuffle;
			public String sWMPDatei;

			public bool bAutostart;

		};

		/// <summary>
		/// Holding these delegates in static fields keeps them reachable, so the garbage collector
		/// cannot reclaim a callback while native window enumeration still uses it.
		/// </summary>
		private static EWCallBackDef ew     = new EWCallBackDef(EWCallBack);
		private static EWCallBackDef ewwmp  = new EWCallBackDef(EnumWMPFenster);
		private static EWCallBackDef ewhwnd = new EWCallBackDef(EnumFenster);

		/// <summary>
		/// These fields are static because the callbacks created above are static methods.
		/// sEnumFensterProgramm and sEnumFensterText are set before EnumWindows runs, and
		/// ipEnumFenster is read after it returns.
		/// </summary>
		static IntPtr ipWMPHWND = IntPtr.Zero;
		static IntPtr ipDD = IntPtr.Zero;
		static string sEnumFensterProgramm = "";
		static string sEnumFensterText = "";
		static IntPtr  ipEnumFenster = IntPtr.Zero;

		/// <summary>
		/// These are bit flags for Win32 mouse input and can be combined; for example, LEFTDOWN |
		/// LEFTUP gives 0x6, a full left click.
		/// </summary>
		public enum MouseEventFlags
		{
			LEFTDOWN	= 0x00000002,
			LEFTUP		= 0x00000004,
			MIDDLEDOWN	= 0x00000020,
			MIDDLEUP	= 0x00000040,
			MOVE		= 0x00000001,
			ABSOLUTE	= 0x00008000,
			RIGHTDOWN	= 0x00000008,
			RIGHTUP		= 0x00000010
		}
		
		public enum OverlayTyp
		{
			TRANSP_WINDOW = 1,
			D3D_OVERLAY = 2
		}
		
		/// <summary>
		/// Adds or removes a per-user value named TalmeTro under the Run key, which Windows reads
		/// at logon for the current user; the value holds the path of the running executable.
		/// </summary>
		private void SchreibeAutostart(bool bAutostart)
		{
			string sKeyXP = @"SOFTWARE\MICROSOFT\WINDOWS\CURRENTVERSION\RUN";
			try
			{
				// OpenSubKey returns null if the Run key is missing; the resulting exception is only
				// logged. Deleting a value that is absent is no error, so disabling autostart twice
				// is harmless.
				RegistryKey rk = Registry.CurrentUser.OpenSubKey(sKeyXP, true);

				if (bAutostart == true)
				{
					rk.SetValue("TalmeTro", Application.ExecutablePath, RegistryValueKind.String);
				}
				else
				{
					rk.DeleteValue("TalmeTro", false);
				}
				
				rk.Close();
			}
			catch (Exception ex)
			{
				Log2File(LogDatei, "Fehler: " + ex.Message + " -- " + ex.GetType().ToString());
			}
			
		}
		private void txtTasteStatus_Click(object sender, System.EventArgs e)
		{
			// The learning flag and the overlay are switched on only around the key-capture
			// dialog, and both are turned off after AnzeigenDialog returns.
			this.bStatusLernen = true;
			this.ovs.Einblenden();
			this.formTastendruck.AnzeigenDialog();
			this.ovs.Ausblenden();
			this.bStatusLernen = false;
		}
		private void txtTasteStatus_TextChanged(object sender, System.EventArgs e)
		{
			// TryParse writes 0 when it fails, so an empty or non-numeric entry sets iTasteStatus
			// to 0.
			int.TryParse(this.txtTasteStatus.Text, out this.ttEinstellungen.iTasteStatus);
		}


		private void btnNachrichtenBearbeiten_Click(object sender, System.EventArgs e)
		{
			// The shift key is handed over as a one-element array.
			FensternachrichtenEinrichten fne = new FensternachrichtenEinrichten(this, fnt, new int[] { ttEinstellungen.iShiftTaste } );
			// After the dialog closes, the Closed handler reloads both definition files, so edits
			// take effect at once.
			fne.Closed += new EventHandler(this.fne_Closed);
			this.bNachrichten = true;
			fne.ShowDialog();
			this.bNachrichten = false;
			// A form shown with ShowDialog is not disposed when it closes, so it has to be
			// disposed explicitly here.
			fne.Dispose();
		}
		private void fne_Closed(object sender, EventArgs e)
		{
			// Reloads messages and applications from the startup folder and then refreshes the
			// status grid.
			ndef = tools.LadeNachrichtenDefinitionen(Application.StartupPath + @"\Nachrichten.ini");
			adef = tools.LadeAnwendungenDefinitionen(Application.StartupPath + @"\Anwendungen.ini");
			AktualisiereNachrichtenStatus();
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			// Reloads only the message definitions and leaves the application list and the handles
			// unchanged.
			ndef = tools.LadeNachrichtenDefinitionen(Application.StartupPath + @"\Nachrichten.ini");
		}
		/// <summary>
		/// Returns the index of the first definition whose Taste matches, or -1 if none matches or
		/// nothing is loaded. With keys {5, 12, 12} and code 12, the result is 1.
		/// </summary>
		private int IstNachrichtenTaste(int Tastencode)
		{
			if (ndef == null)
				return -1;

			for (int i = 0; i<=ndef.GetLength(0)-1;i++)
			{
				if (ndef[i].Taste == Tastencode)
				{
					return i;
				}
			}
			return -1;					
		}
		/// <summary>
		/// Uses exact, case-sensitive string equality and returns the first matching index, or -1.
		/// </summary>
		private int IstAnwendung(String Name)
		{
			if (adef == null)
				return -1;
			for (int i = 0; i<=adef.GetLength(0)-1;i++)
			{
				if (adef[i].Name == Name)
				{
					return i;
				}
			}
			return -1;					
		}

		private void SendeNachricht(int Index, int Nachricht, int WParam, int LParam)
		{
			// -1 is the no-match result of the lookups above, so no message is sent. A valid index
			// may still hold IntPtr.Zero if the window was not found.
			if (Index == -1)
			{
				return;
			}
			SendMessage(iprAnwendungsHWNDs[Index], Nachricht, WParam, LParam);
		}
		/// <summary>
		/// Toggles an application. If no process has Programmdatei as its main module path, the
		/// program is started; otherwise its stored window is asked to close.
		/// </summary>
		private void StarteBeendeAnwendung(int Index)
		{
			bool bPRunning = false;
			Process[] pStandard = System.Diagnostics.Process.GetProcesses();

			foreach (Process pStd in pStandard)
			{
				// Reading MainModule throws for processes this program cannot inspect, and those
				// processes are skipped.
				try
				{
					if (pStd.MainModule.FileName == adef[Index].Programmdatei)
					{
						bPRunning = true;
						break;
					}
				}
				catch {}
			}
			foreach (Process pStd in pStandard)
				pStd.Dispose();

			if (!bPRunning)	// Programm nicht laufend -> Starten
			{
				try
				{
					Process p = new Process();
					p.StartInfo = new ProcessStartInfo(adef[Index].Programmdatei);
					p.StartInfo.Arguments = adef[Index].Parameter;
					p.Start();
					p.Dispose();
					// Process.Start does not wait for a window to appear, so the handle found here
					// may be IntPtr.Zero until a later timer tick finds the window.
					if (adef[Index].Fenstertitel != "" &  adef[Index].Klasse == "")
					{
						sEnumFensterText = adef[Index].Fenstertitel;
						sEnumFensterProgramm = adef[Index].Programmdatei;
						EnumWindows(ewhwnd, 0);
						iprAnwendungsHWNDs[Index] = ipEnumFenster;
					}
					else
					{
						// Used when a class is configured, or when no title is configured: the
						// window is looked up by class name alone.
						iprAnwendungsHWNDs[Index] =	FindWindow(adef[Index].Klasse, null);
					}
				}
				catch ( Exception e)
				{
					Log2File(LogDatei, "Fehler bei StarteBeendeAnwendung(Process.Start()) -- " + e.GetType().ToString ()  + " -- " + e.Message);
				}
			}
			else			// Programm laufend -> Beenden
			{
				// The handle stored for this index is asked to close, and is then cleared so
				// status shows it as not running.
				SendMessage(iprAnwendungsHWNDs[Index], (int)Win32Messages.WM_CLOSE, 0, 0);
				iprAnwendungsHWNDs[Index] = IntPtr.Zero;
			}
			AktualisiereNachrichtenStatus();
		}

		private void LadeNachrichtenStatus()
		{
			String sText="";

			// Rebuilds the grid with one row per application, showing its name, a status text and
			// its handle.
			dgvNachrichtenStatus.Rows.Clear();

			if (adef.GetLength(0) > 0)
			{
				for (int i=0; i<=adef.GetLength(0)-1;i++)
				{
					
					// Status depends only on whether a handle is stored, not on whether the
					// process is running.
					if (this.iprAnwendungsHWNDs[i] != IntPtr.Zero)
						sText = sNachrichtenStatus1;
					else
						sText = sNachrichtenStatus2;

					dgvNachrichtenStatus.Rows.Add(this.adef[i].Name, sText, this.iprAnwendungsHWNDs[i]);
				}
			}
		}
		private void AktualisiereNachrichtenStatus()
		{
			// Calls from timer or other threads are queued onto the UI thread with BeginInvoke,
			// which does not wait. The queued call then runs the else branch.
			if (this.InvokeRequired)
			{
				object[] theArgs = new object[0];
				AktualisiereNachrichtenStatusDelegate MyDelegate = new AktualisiereNachrichtenStatusDelegate(this.AktualisiereNachrichtenStatus);
				this.BeginInvoke(MyDelegate, theArgs);
				return;
			}
			else
			{
				LadeNachrichtenStatus();
			}
		}
		private void button2_Click_5(object sender, System.EventArgs e)
		{
			LadeNachrichtenStatus();
		}
		private void chkNachrichtenAktiv_CheckedChanged(object sender, System.EventArgs e)
		{
			this.ttEinstellungen.bNachrichtenAktiv = this.chkNachrichtenAktiv.Checked;
			this.chkNachrichtenBeep.Enabled = this.ttEinstellungen.bNachrichtenAktiv;
			this.chkNachrichtenHinweismeldung.Enabled = this.ttEinstellungen.bNachrichtenAktiv;
			this.btnNachrichtenBearbeiten.Enabled = this.ttEinstellungen.bNachrichtenAktiv;
			this.dgvNachrichtenStatus.Enabled = this.ttEinstellungen.bNachrichtenAktiv;

			// Unchecking also stops the polling timer, so the stored handles keep their last
			// values.
			this.tmEnumWindows_Anwendungen.Enabled = this.ttEinstellungen.bNachrichtenAktiv;
		}

		private void chkNachrichtenBeep_CheckedChanged(object sender, System.EventArgs e)
		{
			this.ttEinstellungen.bNachrichtenSignal = this.chkNachrichtenBeep.Checked;
		}

		private void chkNachrichtenHinweismeldung_CheckedChanged(object sender, System.EventArgs e)
		{
			this.ttEinstellungen.bNachrichtenHinweis = this.chkNachrichtenHinweismeldung.Checked;
		}

		private void tmEnumWindows_Anwendungen_Tick(object sender, System.EventArgs e)
		{
			// With no applications, the grid is still refreshed so that stale rows are cleared.
			if (adef.GetLength(0) == 0)
			{
				AktualisiereNachrichtenStatus();
				return;
			}

			for (int i=0; i<=adef.GetLength(0)-1;i++)
			{
				// Class takes precedence over title. Entries with neither keep their previous
				// handle.
				if (adef[i].Klasse != "")
				{
					this.iprAnwendungsHWNDs[i] = FindWindow(adef[i].Klasse, null);
				}
				else if (adef[i].Fenstertitel != "")
				{
						sEnumFensterProgramm = adef[i].Programmdatei;
						sEnumFensterText = adef[i].Fenstertitel;
						EnumWindows(ewhwnd, 0);
						iprAnwendungsHWNDs[i] = ipEnumFenster;
				}
			}
			AktualisiereNachrichtenStatus();

		}

		private void txtShiftOffset_TextChanged(object sender, System.EventArgs e)
		{
			// Strips leading zeros, so "007" becomes "7". A lone "0" becomes empty, int.Parse then
			// throws, and the previous offset is kept. Setting Text fires this handler again, but
			// the second pass changes nothing.
			this.txtShiftOffset.Text = this.txtShiftOffset.Text.TrimStart('0');
			try
			{
				this.ttEinstellungen.iShiftOffset = int.Parse(txtShiftOffset.Text);
				// iShiftWert mirrors the settings value so both stay in step.
				this.iShiftWert = this.ttEinstellungen.iShiftOffset ;
			}
			catch
			{
			}
		}

		private void txtShiftOffset_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Digit and control keys such as Backspace pass through, and every other typed
			// character is discarded.
			if ( char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtShiftOffset_Leave(object sender, System.EventArgs e)
		{
			// An empty box falls back to 100. Setting Text also runs TextChanged, which parses the
			// same 100.
			if (txtShiftOffset.Text == "")
			{
				txtShiftOffset.Text = "100";
				ttEinstellungen.iShiftOffset = 100;
			}
		}
	}
}
