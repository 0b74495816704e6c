/*
 * Handles each code that the remote-control hardware handler reports and holds the settings-page
 * event handlers that feed those codes into the settings object ttEinstellungen. InitHardware
 * subscribes IRCallback to the handler's TastencodeEmpfangen event. IRCallback then passes every
 * code through a fixed chain of checks: learning and setup modes, the status, mouse-control and
 * clock keys, window messages, starting or closing a program, the media-player mode toggle and
 * keyboard commands. A code that none of these consume is forwarded to a window handle at the end.
 * Click handlers set a learning flag, open the key-press dialog and clear the flag afterwards;
 * IRCallback reads the same flag to decide where the code goes. Text and overlay updates go
 * through helpers that check InvokeRequired, so they also work when called from a thread other
 * than the form's.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TalmeTro.Properties;
using System.Resources;
using System.Diagnostics;

namespace TalmeTro
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Most branches end with return, so the first condition that matches consumes the code and
        /// the order of the checks decides priority. Shift learning comes before shift handling, so
        /// it records the unshifted code of the shift key itself. The shift offset is added before
        /// the setup and learning modes, so those modes see and store shifted codes. The program
        /// start and media-player toggle branches do not return, so their code can also reach the
        /// keyboard commands and the final forward.
        /// </summary>
        private void IRCallback(int Tastencode)
        {
            
            // Wenn gerade die Shift-Taste gelernt wird:
            if (bShiftLernen)
            {
                // The code only lands in the text box here; txtShiftCode_TextChanged then parses
                // it into ttEinstellungen.iShiftTaste.
                UpdateText(Tastencode.ToString(), txtShiftCode);
                // Hides the key-press dialog opened by txtShiftCode_Click, which lets that handler
                // continue past AnzeigenDialog.
                if (formTastendruck.Visible)
                {
                    HideWindowTastendruck();
                }
                // Cleared here so the next code is handled normally, even before the click handler
                // clears the flag after the dialog.
                bShiftLernen = false;
                return;
            }
       
            
            // Wenn die Code-Taste des Shift-Aktivators gedrückt wird:
            if (Tastencode == ttEinstellungen.iShiftTaste&(ttEinstellungen.bShiftAktiv))
            {
                // Umschalten des Shift-Modus
                if (bShiftModus)
                { // Wenn Shift aktiv ist, deaktivieren:                    
                    
                    // Overlay:
                    if (ttEinstellungen.bShiftOverlay)
                    {
					
						// The overlay type is stored as a string and compared with the enum name;
						// the transparent window is hidden before new text is shown, and any other
						// value takes the D3D path.
						if(ttEinstellungen.sOverlayTyp == Enum.GetName(typeof(OverlayTyp), OverlayTyp.TRANSP_WINDOW))
						{        
							VersteckeOverlay();
							ZeigeOverlayText(sTextShiftInaktiv, ttEinstellungen.iOverlayAnzeigedauer);
						}
						else
						{     
							// Both timers are stopped before the D3D text is drawn and only the
							// text timer is restarted, so the clock timer stays off until the
							// clock key (see the clock branch) starts it again.
							EnableTextTimer(false);
							EnableUhrTimer(false); 
							ZeigeD3DOverlay(sTextShiftInaktiv);
							EnableTextTimer(true);
						}

                    }
                    // Signal:
                    if (ttEinstellungen.bShiftBeep)
                    {
                        // Deactivation uses a lower first Beep argument (200) than activation
                        // (800), so the two states sound different.
                        Beep(200, 100);
                    }

                    // Shiftmodus beenden:
                    bShiftModus = false;
                }
                else
                { // Wenn Shift nicht aktiv ist, aktivieren:
				
                    // Same overlay choice as in the deactivation branch, here with the "shift
                    // active" text.
                    if (ttEinstellungen.bShiftOverlay)
                    {
					
						if(ttEinstellungen.sOverlayTyp == Enum.GetName(typeof(OverlayTyp), OverlayTyp.TRANSP_WINDOW))
						{
                         VersteckeOverlay();
                        ZeigeOverlayText(sTextShiftAktiv, ttEinstellungen.iOverlayAnzeigedauer);
						}
						else
						{     
							EnableTextTimer(false);
							EnableUhrTimer(false);
							ZeigeD3DOverlay(sTextShiftAktiv);
							EnableTextTimer(true);
						}
						
                    }
                    // The 800 tone marks switching shift on.
                    if (ttEinstellungen.bShiftBeep)
                    {
                        Beep(800, 100);
                    }

                    // Shift aktivieren:
                    bShiftModus = true;
                }
                // The shift key only toggles the mode; it is never forwarded or matched against
                // other bindings.
                return;
            }
            else
            {
                // Wenn Shiftmodus: Shift-Wert zum Tastencode hinzufügen:
                if (bShiftModus)
                {
                    // With shift active every other key gets a separate code: if iShiftWert were
                    // 100, code 12 would become 112, so one remote key can carry two bindings.
                    Tastencode += iShiftWert;
                }
            }

            // Wenn gerade die Tastaturbefehle eingerichtet werden:
            if (bTastaturbefehle)
            {
                // iLetzteTaste is a static field of the setup dialog class; the code is swallowed
                // while btnBefehleEinrichten_Click keeps bTastaturbefehle set around ShowDialog.
                TastaturbefehleEinrichten.iLetzteTaste = Tastencode;
                return;
            }

            // Wenn gerade Nachrichten eingerichtet werden:
            if (bNachrichten)
            {
                // Same handover as above, for the window-message setup dialog.
                FensternachrichtenEinrichten.iLetzteTaste = Tastencode;
                return;
            }

            
            // Wenn Testmodus aktiv ist ...
            if (bTestmodus)
            {
                // Test mode shows the code after the shift offset has been applied, so users see
                // the value that bindings must use.
                UpdateText(Tastencode.ToString(), txtTestcode);
                return;
            }
          

            // Wenn die DDStarten-Taste gelernt wird:
            if (bDDStartenLernen)
            {
                // Stores the code, which may already be shifted, for the program-start key;
                // txtDDStart_TextChanged parses it into iDDStarten.
                UpdateText(Tastencode.ToString(), txtDDStart);
                if (formTastendruck.Visible)
                {
                    HideWindowTastendruck();
                }
                bDDStartenLernen = false;
                return;
            }


            // Wenn die WMP-Taste gelernt wird:
            if (bWMPLernen)
            {
                // oAufrufer holds the control that started learning and is cast to TextBox here.
                TextBox txtWMP;
                txtWMP = (TextBox)oAufrufer;
                UpdateText(Tastencode.ToString(), txtWMP);
                if (formTastendruck.Visible)
                {
                    HideWindowTastendruck();
                }
                // Each text box is matched by its Name to the setting it edits; every comparison
                // is checked, and each match writes the code into that setting.
                if (txtWMP.Name == txtWMP_STEUERUNGANAUS.Name)
                {
                    ttEinstellungen.iTasteWmpAnAus = Tastencode;
                }

                if (txtWMP.Name == txtWMP_STARTEN.Name)
                {
                    ttEinstellungen.iTasteWmpStarten = Tastencode;
                }

                if (txtWMP.Name == txtWMP_PLAY.Name)
                {
                    ttEinstellungen.iTasteWmpPlayPause = Tastencode;
                }

                if (txtWMP.Name == txtWMP_VORLAUF.Name)
                {
                    ttEinstellungen.iTasteWmpVorlauf = Tastencode;
                }

                if (txtWMP.Name == txtWMP_STUMM.Name)
                {
                    ttEinstellungen.iTasteWmpStumm = Tastencode;
                }

                if (txtWMP.Name == txtWMP_STOP.Name)
                {
                    ttEinstellungen.iTasteWmpStop = Tastencode;
                }

                if (txtWMP.Name == txtWMP_LEISER.Name)
                {
                    ttEinstellungen.iTasteWmpLeiser = Tastencode;
                }

                if (txtWMP.Name == txtWMP_LAUTER.Name)
                {
                    ttEinstellungen.iTasteWmpLauter = Tastencode;
                }

                if (txtWMP.Name == txtWMP_TITELV.Name)
                {
                    ttEinstellungen.iTasteWmpTitelV = Tastencode;
                }
                
                
                if (txtWMP.Name == txtWMP_TITELZ.Name)
                {
                    ttEinstellungen.iTasteWmpTitelZ = Tastencode;
                }
                
                
                if (txtWMP.Name == txtWMP_SHUFFLE.Name)
                {
                    ttEinstellungen.iTasteWmpShuffle = Tastencode;
                }


                if (txtWMP.Name == txtWMP_VOLLBILD.Name)
                {
                    ttEinstellungen.iTasteWmpVollbild = Tastencode;
                }

                if (txtWMP.Name == txtWMP_RUECKLAUF.Name)
                {
                    ttEinstellungen.iTasteWmpRuecklauf = Tastencode;
                }

                
                // Clears the flag once the code has been stored in the text box and its setting.
                bWMPLernen = false;
                return;

            }


            // Wenn die Status-Taste gelernt wird:
            if (bStatusLernen)
            {
                // The shift offset added above is taken off again, so the status key is always
                // stored unshifted; the status check accepts both shift states anyway.
                if (bShiftModus)
                {
                    Tastencode -= iShiftWert;
                }
                // Writes the unshifted code into the status key's text box and then closes the
                // key-press dialog.
                UpdateText(Tastencode.ToString(), txtTasteStatus);
                if (formTastendruck.Visible)
                {
                    HideWindowTastendruck();
                }
                return;
            }

            // The code is only parked in iLetzteTasteMaus; btnTasteMausHoch_Click copies it into
            // the matching text box after the dialog closes.
            if (bTasteMausLernen)
            {
                iLetzteTasteMaus = Tastencode;

                if (formTastendruck.Visible)
                {
                    HideWindowTastendruck();
                }
                return;
            }
            

            // Wenn der Statustaste aktiviert wurde, Status einblenden ...
            if ((ttEinstellungen.iTasteStatus== Tastencode)|
                (ttEinstellungen.iTasteStatus == Tastencode-iShiftWert)|
                (ttEinstellungen.iTasteStatus == Tastencode + iShiftWert))
            {
                
                // The enclosing condition accepts the code itself, code minus iShiftWert or code
                // plus iShiftWert. With iTasteStatus 20 and iShiftWert 100, a raw 20 matches
                // directly and a shifted 120 matches via 120-100, so the status key works in both
                // shift states.
                string sText1="";
                string sText2="";
                if (bShiftModus)
                {
                   sText1 = sTextShiftAktiv;
                }
                else
                {
                   sText1 = sTextShiftInaktiv;
                }
                // The second status line shows whether mouse control is switched on at runtime.
                if(bMaussteuerungAktiv)
                {
                   
                 sText2 = sTextMaussteuerungAktiv;
                }
                else
                {
                sText2 = sTextMaussteuerungInaktiv;
                }

                // Unlike the other overlay branches, this one tests for D3D_OVERLAY and uses the
                // transparent window for any other value.
                if (ttEinstellungen.sOverlayTyp == Enum.GetName(typeof(OverlayTyp), OverlayTyp.D3D_OVERLAY))
                {

                    EnableTextTimer(false);
                    EnableUhrTimer(false);
                    // The shift state and the mouse-control state are shown as two lines joined by
                    // a newline.
                    ZeigeD3DOverlay(sText1+"\n"+sText2);
                    EnableTextTimer(true);
    
                }
                else
                {
                    VersteckeOverlay();
                ZeigeOverlayText(sText1+"\n"+sText2, ttEinstellungen.iOverlayAnzeigedauer);  
                }

                // Ende der Statustaste
                return;
            }



            // Nachricht senden, wenn Nachrichten an Gruppen von Fenstern gesendet werden sollen
            if (ttEinstellungen.bNachrichtenAktiv)
            {
                // IstNachrichtenTaste gives an index into ndef, or -1. IstAnwendung maps the
                // entry's application name to an index shared by adef and iprAnwendungsHWNDs, or
                // -1. Once the code is a message key it is consumed, even when the application
                // lookup fails.
                int IndexTaste, IndexAnwendung;

                // Index der Taste ermitteln:
                IndexTaste = IstNachrichtenTaste(Tastencode);

                // Only codes bound to a message entry enter this block; other codes go on to the
                // mouse-control checks.
                if (IndexTaste != -1)
                {

                    // Index der Anwendung ermitteln und Aktionen ausführen:
                    IndexAnwendung = IstAnwendung(ndef[IndexTaste].Anwendung);
                    // With no matching application nothing is done, but the return after this
                    // block still consumes the key.
                    if (IndexAnwendung != -1)
                    {

                        // Types 1 and 2 need a target window, so they stop when no handle has been
                        // found. Type 0 starts or closes the application and goes on without a
                        // handle.
                        if ((iprAnwendungsHWNDs[IndexAnwendung] == IntPtr.Zero) & (ndef[IndexTaste].TypNummer != 0))
                        {
                           return;
                        }

                        // Fenster in den Fokus holen:
                        if (ndef[IndexTaste].Fokus)
                        {
                            // Foreground, active window and focus are set in turn on the stored
                            // handle before anything is sent.
                            SetForegroundWindow(iprAnwendungsHWNDs[IndexAnwendung]);
                            SetActiveWindow(iprAnwendungsHWNDs[IndexAnwendung]);
                            SetFocus(iprAnwendungsHWNDs[IndexAnwendung]);
                        }

                        // Wenn Anwendung, Anwendung starten, wenn noch nicht läuft bzw. beenden, wenn gestartet:
                        if (ndef[IndexTaste].TypNummer == 0)
                        {

                            // Type 0 shows only the application name as the hint.
                            if (ttEinstellungen.bNachrichtenHinweis)
                            {
							
								if(ttEinstellungen.sOverlayTyp == Enum.GetName(typeof(OverlayTyp), OverlayTyp.TRANSP_WINDOW))
								{     
									VersteckeOverlay();
									ZeigeOverlayText(adef[IndexAnwendung].Name, ttEinstellungen.iOverlayAnzeigedauer);
								}
								else
								{     
									EnableTextTimer(false);
									EnableUhrTimer(false);
									ZeigeD3DOverlay(adef[IndexAnwendung].Name);
									EnableTextTimer(true);
								}
							}
                            // StarteBeendeAnwendung gets the application index, not the message
                            // index.
                            StarteBeendeAnwendung(IndexAnwendung);
                        }

                        // Wenn Nachricht oder Tastenkombination, Overlay ggf. zeigen:
                        if (((ndef[IndexTaste].TypNummer == 1) | (ndef[IndexTaste].TypNummer == 2)) && (ttEinstellungen.bNachrichtenHinweis))
                        {
						
								// Types 1 and 2 show the application name followed by the entry's
								// remark.
								if(ttEinstellungen.sOverlayTyp == Enum.GetName(typeof(OverlayTyp), OverlayTyp.TRANSP_WINDOW))
								{     
									VersteckeOverlay();
									ZeigeOverlayText(adef[IndexAnwendung].Name+" - "+ndef[IndexTaste].Bemerkung, ttEinstellungen.iOverlayAnzeigedauer);
								}
								else
								{     
									EnableTextTimer(false);
									EnableUhrTimer(false);
									ZeigeD3DOverlay(adef[IndexAnwendung].Name+" - "+ndef[IndexTaste].Bemerkung);
									EnableTextTimer(true);
								}
						 
						 
                        }

                        // Wenn Nachricht, dann Nachricht (und ggf. KeyUp-Nachricht) senden:
                        if (ndef[IndexTaste].TypNummer == 1)
                        {

                            // KeyDown-Nachricht senden:
                            SendeNachricht(IndexAnwendung, ndef[IndexTaste].Nachricht, ndef[IndexTaste].WParam, ndef[IndexTaste].LParam);

                            // Wenn notwendig: KeyUp-Nachricht senden:
                            if (ndef[IndexTaste].WM_KEYUP)
                            {
                                // The key-up message reuses the entry's wParam and lParam and is
                                // sent only when the entry asks for it.
                                SendeNachricht(IndexAnwendung, WM_KEYUP, ndef[IndexTaste].WParam, ndef[IndexTaste].LParam);
                            }
                        }

                        // Wenn Tastenkombination, dann diese senden:
                        if (ndef[IndexTaste].TypNummer == 2)
                        {

                            // Tastenkombination auf Gültigkeit prüfen und in HotkeyControl-Objekt hinzufügen:
                            HotkeyControl hc = new HotkeyControl();
                            // HotkeyControl parses the stored combination text into
                            // HotkeyModifiers and Hotkey; an empty or unknown text leaves them at
                            // zero, and the checks below then send nothing.
                            hc.SetText(ndef[IndexTaste].Tastenkombination);

                            // Modifikatoren drücken:
                            if (hc.HotkeyModifiers != 0)
                            {
                                // Modifiers are pressed in the order Alt, Shift, Ctrl, held
                                // around the key, and released afterwards, so the target sees a
                                // combination rather than separate taps.
                                if ((hc.HotkeyModifiers & Keys.Alt) > 0)
                                {
                                    keybd_event(VK_MENU, 0, 0, 0);
                                }
                                if ((hc.HotkeyModifiers & Keys.Shift) > 0)
                                {
                                    keybd_event(VK_SHIFT, 0, 0, 0);
                                }
                                if ((hc.HotkeyModifiers & Keys.Control) > 0)
                                {
                                    keybd_event(VK_CONTROL, 0, 0, 0);
                                }
                            }

                            // Taste senden, wenn vorhanden:
                            if (hc.Hotkey != 0)
                            {
                                // The main key gets key-down followed at once by key-up, while the
                                // modifiers pressed above stay held.
                                keybd_event((int)hc.Hotkey, 0, 0, 0);
                                keybd_event((int)hc.Hotkey, 0, KEYEVENTF_KEYUP, 0);
                            }

                            // Modifikatoren loslassen:
                            if ((hc.HotkeyModifiers & Keys.Alt) > 0)
                            {
                                // Modifiers are released in the same order they were pressed (Alt,
                                // Shift, Ctrl), each only if it was pressed.
                                keybd_event(VK_MENU, 0, KEYEVENTF_KEYUP, 0);
                            }
                            if ((hc.HotkeyModifiers & Keys.Shift) > 0)
                            {
                                keybd_event(VK_SHIFT, 0, KEYEVENTF_KEYUP, 0);
                            }
                            if ((hc.HotkeyModifiers & Keys.Control) > 0)
                            {
                                keybd_event(VK_CONTROL, 0, KEYEVENTF_KEYUP, 0);
                            }
                        }

                        // Signalton:
                        if (ttEinstellungen.bNachrichtenSignal)
                        {
                            // The signal follows every handled entry type, after the action has
                            // run.
                            Beep(1000, 200);
                        }

                    }

                    // Consumes the key whenever it is a message key, even if no application
                    // matched.
                    return;
                }
            }
         
         
// Wenn die Maussteuerung die Taste gedrückt hat, diese deaktivieren:
            if ((ttEinstellungen.iTasteMausAktiv==Tastencode)&(ttEinstellungen.bMaussteuerungAktiv))
            {
			
				// The outer condition requires the toggle key and the feature switch in the
				// settings; bMaussteuerungAktiv is the runtime on/off state that this key flips.
				if(bMaussteuerungAktiv)
				{ 
                    if (ttEinstellungen.bMaussteuerungOverlay)
                    {
					
						if(ttEinstellungen.sOverlayTyp == Enum.GetName(typeof(OverlayTyp), OverlayTyp.TRANSP_WINDOW))
						{     
							VersteckeOverlay();
							ZeigeOverlayText(sTextMaussteuerungInaktiv, ttEinstellungen.iOverlayAnzeigedauer);
						}
						else
						{     
							EnableTextTimer(false);
							EnableUhrTimer(false);
							ZeigeD3DOverlay(sTextMaussteuerungInaktiv);
							EnableTextTimer(true);
						}
                    }
                    // Switching mouse control off uses the 900 tone; switching it on uses 1800.
                    if (ttEinstellungen.bMaussteuerungSignal)
                    {
                        Beep(900, 200);
                    }
                   
                    // From now on the movement keys fall through to later checks instead of moving
                    // the cursor.
                    bMaussteuerungAktiv = false;                   
                }
                else
                { // Sonst die Maussteuerung aktivieren
				
                    if (ttEinstellungen.bMaussteuerungOverlay)
                    {
					
						if(ttEinstellungen.sOverlayTyp == Enum.GetName(typeof(OverlayTyp), OverlayTyp.TRANSP_WINDOW))
						{     
							VersteckeOverlay();
							ZeigeOverlayText(sTextMaussteuerungAktiv, ttEinstellungen.iOverlayAnzeigedauer);
						}
						else
						{     
							EnableTextTimer(false);
							EnableUhrTimer(false);
							ZeigeD3DOverlay(sTextMaussteuerungAktiv);
							EnableTextTimer(true);
						}
                    }                    
                    if (ttEinstellungen.bMaussteuerungSignal)
                    {
                        Beep(1800, 200);
                    }

                    // Aktivieren:
                    bMaussteuerungAktiv = true;

                    // On activation the handler's repeat delay is restored from the settings,
                    // because repeated movement keys switch VerzoegerungAktiv off.
                    if (rh != null)
                    {
                        rh.VerzoegerungAktiv = ttEinstellungen.bVerzAktiv;
                        rh.Verzoegerung = (int)ttEinstellungen.dVerz;
                    }
                }

                // Ende der Taste:
                return;
            }


            // Wenn TestOverlay gedrückt wird, TestOverlay anzeigen:
            if (Tastencode == ttEinstellungen.iTasteUhr)
            {


                // The clock key uses the same transparent-window or D3D choice as the other
                // overlays.
                if (ttEinstellungen.sOverlayTyp == Enum.GetName(typeof(OverlayTyp), OverlayTyp.TRANSP_WINDOW))
                {

                    VersteckeOverlay();
                    ZeigeOverlayUhr(ttEinstellungen.iOverlayAnzeigedauer); 
                }
                else // D3DOverlay
                {
                    // Unlike the text overlays, both timers are restarted here, so the clock timer
                    // runs again after the time has been drawn once.
                    EnableTextTimer(false);
                    EnableUhrTimer(false);
                    ZeigeD3DOverlay(DateTime.Now.ToLongTimeString());                  
                    EnableTextTimer(true);
                    EnableUhrTimer(true);


                }


                return;
            }



            // Wenn Maussteuerung an ist, Mausbewegungstasten abfangen und ggf. Mauszeigerbewegungen ausführen:
           
            if ((bMaussteuerungAktiv)&(ttEinstellungen.bMaussteuerungAktiv) & IstMaussteuerungstaste(Tastencode))
            {

                // Schrittweite ggf. erhöhen:
                if (iLetzteMausTaste == Tastencode)
                {
                    // A repeat of the same movement key turns off the handler's repeat delay and
                    // speeds up the cursor. The counter counts moves; when it is above
                    // iLetzteMausTasteSchwelle the step grows by 5, up to iMausSchrittweite, and
                    // the counter restarts. With threshold 3, max 20 and a counter starting at 0,
                    // presses 1 to 4 move 5 pixels and press 5 sees counter 4 above 3, so it moves
                    // 10.
                    if (rh != null)
                    {
                        rh.VerzoegerungAktiv = false;
                    }
                    if (iLetzteMausTasteZaehler > iLetzteMausTasteSchwelle)
                    {
                        iSchrittweite += 5;
                        iLetzteMausTasteZaehler = 0;
                        if (iSchrittweite > ttEinstellungen.iMausSchrittweite)
                        {
                            iSchrittweite = ttEinstellungen.iMausSchrittweite;
                        }
                    }
                    // Wenn mehr als 200 ms seit letztem Tastendruck vergangen sind
                    // Schrittweite auf Ursprungszustand zurücksetzen
                    if (dtMausLetzer.AddMilliseconds(200) < DateTime.Now)
                    {
                        // The 200 ms check runs after the increase, so a slow repeat always ends
                        // at step 5, even on a press that just raised it.
                        iSchrittweite = 5;
                    }
                }
                else
                {
                    // Schrittweite auf Ursprungszustand zurücksetzten;
                    if (rh != null)
                    {
                        // Another key restores the configured delay and the base step; the counter
                        // is not reset here.
                        rh.VerzoegerungAktiv = ttEinstellungen.bVerzAktiv;
                        rh.Verzoegerung = (int)ttEinstellungen.dVerz;
                    }
                    iSchrittweite = 5;
                }

                // Cursor bewegen, klicken etc.:

                if (Tastencode == ttEinstellungen.iTasteMausHoch)
                {
                    // Stores the key for repeat detection and counts the move toward the next step
                    // increase.
                    iLetzteMausTaste = Tastencode;
                    iLetzteMausTasteZaehler++;
                    // Mauscursor nach oben bewegen
                    mouse_event(MOUSEEVENTF_MOVE, 0, -iSchrittweite, 0, 0);
                }

                if (Tastencode == ttEinstellungen.iTasteMausRunter)
                {
                    // Same repeat bookkeeping for the down key; a positive y moves the cursor
                    // down.
                    iLetzteMausTaste = Tastencode;
                    iLetzteMausTasteZaehler++;
                    // Mauscursor nach unten bewegen
                    mouse_event(MOUSEEVENTF_MOVE, 0, iSchrittweite, 0, 0);
                }

                // Same repeat bookkeeping for the right key; a positive x moves the cursor right.
                if (Tastencode == ttEinstellungen.iTasteMausRechts)
                {
                    iLetzteMausTaste = Tastencode;
                    iLetzteMausTasteZaehler++;
                    // Mauscursor nach rechts bewegen
                    mouse_event(MOUSEEVENTF_MOVE, iSchrittweite, 0, 0, 0);
                }

                // Same repeat bookkeeping for the left key; a negative x moves the cursor left.
                if (Tastencode == ttEinstellungen.iTasteMausLinks)
                {
                    iLetzteMausTaste = Tastencode;
                    iLetzteMausTasteZaehler++;
                    // Mauscursor nach links bewegen
                    mouse_event(MOUSEEVENTF_MOVE, -iSchrittweite, 0, 0, 0);
                }

                if (Tastencode == ttEinstellungen.iTasteMausLinksKlick)
                {
                    // A click sets the last key to 0, so the next movement key counts as a new key
                    // and starts at step 5; clicks do not count toward the step increase.
                    iLetzteMausTaste = 0;
                    // Button down and up are sent one after the other, giving one complete left
                    // click.
                    mouse_event(MOUSEEVENTF_LEFTDOWN, 0, 0, 0, 0);
                    mouse_event(MOUSEEVENTF_LEFTUP, 0, 0, 0, 0);
                }

                if (Tastencode == ttEinstellungen.iTasteMausRechtsKlick)
                {
                    iLetzteMausTaste = 0;
                    // Button down and up are sent one after the other, giving one complete right
                    // click.
                    mouse_event(MOUSEEVENTF_RIGHTDOWN, 0, 0, 0, 0);
                    mouse_event(MOUSEEVENTF_RIGHTUP, 0, 0, 0, 0);
                }
                // Time of this press, used by the 200 ms check on the next repeat.
                dtMausLetzer = DateTime.Now;
                return;

             }
            

            // Wenn DVB DREAM gedrückt wird, DVB DREAM starten bzw. beenden:
            if ((Tastencode == ttEinstellungen.iDDStarten) & ttEinstellungen.bDDStartenAktiv)
            {
                // When no process with this name is running, the program at sDDPfad is started.
                // Otherwise WM_CLOSE is sent to the stored window handle. The branch does not
                // return, so the code goes on to the later checks and the final forward.
                Process[] procs = Process.GetProcessesByName("dvbdream");

                if (procs.GetLength(0) == 0)
                {
                    try
                    {
                        Process p = new Process();
                        p.StartInfo = new ProcessStartInfo(ttEinstellungen.sDDPfad);
                        // After Start, tmEnumWindows_Tick is called directly so the window handles
                        // are enumerated again without waiting for the next timer interval.
                        p.Start();
                        tmEnumWindows_Tick(null, null);
                    }
                    catch (Exception ex)
                    {
                        // Start failures, for example an empty or wrong path, are appended to the
                        // log file instead of being thrown to the caller.
                        Log2File(LogDatei, "Fehlercode bei DDStarten (Process.Start()) -- " + ex.GetType().ToString() + " -- " + ex.Message);
                    }
                }
                else
                {
                    // wenn DVBDREAM bereits läuft, WM_CLOSE-Nachricht senden
                    SendMessage(this.IPDD, (int)Win32Messages.WM_CLOSE, 0, 0);
                }
            }


            // Wenn die AUS/AN-Taste gedrückt wird, den WMP-Steuerungsmodus schalten:
            if ((Tastencode == ttEinstellungen.iTasteWmpAnAus) & ttEinstellungen.bWmpSteuerungAktiv)
            {
                // The tone length depends on the mode before the toggle: 100 when switching off,
                // 50 when switching on.
                if (ttEinstellungen.bWmpSignalton)
                {
                    if (bWMPModus)
                    {
                        Beep(500, 100);
                    }
                    else
                    {
                        Beep(500, 50);
                    }
                }
                
                if (ttEinstellungen.bWmpHinweismeldung)
                {
				
				    if(ttEinstellungen.sOverlayTyp == Enum.GetName(typeof(OverlayTyp), OverlayTyp.TRANSP_WINDOW))
				    {
				     
                    VersteckeOverlay();
                    // The text describes the state after the toggle: while the mode is active, the
                    // "inactive" text is shown.
                    if (bWMPModus)
                    {
                        ZeigeOverlayText(sTextWMPInaktiv, ttEinstellungen.iOverlayAnzeigedauer);
                    }
                    else
                    {
                        ZeigeOverlayText(sTextWMPAktiv, ttEinstellungen.iOverlayAnzeigedauer);
                    }
				    }
				    else
				    {     
				         // This D3D path stops only the text timer and leaves the clock timer as
				         // it is.
				         EnableTextTimer(false);
				        if (bWMPModus)
                    	{
                        ZeigeD3DOverlay(sTextWMPInaktiv);
                    	}
                    	else
                    	{
                        ZeigeD3DOverlay(sTextWMPAktiv);
                    	}
                    	EnableTextTimer(true);
				    }
				        	
				        	
				        	
                }

                // The flag is flipped after the feedback, which is why the feedback read the old
                // value; the code then goes on to the keyboard commands.
                bWMPModus = !bWMPModus;
            }

            // Wenn WMP-Modus-Taste und Tastaturbefehle aktiv, Tastenkombinationen überprüfen:
            if (ttEinstellungen.bTastaturbefehleAktiv)
            {
                int IndexTastaturbefehl;
                IntPtr hwndForeground;
                Keys kMod, kHot;

                // BefehlVerwendet returns the index that is shared by the key, modifier and key
                // arrays of the keyboard commands, or -1.
                IndexTastaturbefehl = BefehlVerwendet(Tastencode);

                if (IndexTastaturbefehl != -1)
                {
                    hwndForeground = GetForegroundWindow();
                    // The commands are typed into the window IPDD, which is made the foreground
                    // window first unless it already is.
                    if (hwndForeground != IPDD)
                    {
                        SetForegroundWindow(IPDD);
                        SetActiveWindow(IPDD);
                        SetFocus(IPDD);
                    }
                    // Modifier and key come from parallel arrays at the same index as the matching
                    // code.
                    kMod = ttEinstellungen.sTastaturBefehleMod[IndexTastaturbefehl];
                    kHot = ttEinstellungen.sTastaturBefehle[IndexTastaturbefehl];

                    // Modifiers are pressed in the order Alt, Shift, Ctrl and held around the key.
                    if (kMod != Keys.None)
                    {
                        if ((kMod & Keys.Alt) > 0)
                        {
                            keybd_event(VK_MENU, 0, 0, 0);
                        }
                        if ((kMod & Keys.Shift) > 0)
                        {
                            keybd_event(VK_SHIFT, 0, 0, 0);
                        }
                        if ((kMod & Keys.Control) > 0)
                        {
                            keybd_event(VK_CONTROL, 0, 0, 0);
                        }
                    }
                    // Keys.None as key sends only the modifier presses and releases.
                    if (kHot != Keys.None)
                    {
                        keybd_event((int)kHot, 0, 0, 0);
                        keybd_event((int)kHot, 0, KEYEVENTF_KEYUP, 0);
                    }
                    // Released in the press order, each only if its flag is set in kMod.
                    if ((kMod & Keys.Alt) > 0)
                    {
                        keybd_event(VK_MENU, 0, KEYEVENTF_KEYUP, 0);
                    }
                    if ((kMod & Keys.Shift) > 0)
                    {
                        keybd_event(VK_SHIFT, 0, KEYEVENTF_KEYUP, 0);
                    }
                    if ((kMod & Keys.Control) > 0)
                    {
                        keybd_event(VK_CONTROL, 0, KEYEVENTF_KEYUP, 0);
                    }

                    // A code bound to a keyboard command is not forwarded to the window below.
                    return;
                }
            }





            // Nachricht BUTTONPRESSED an Dream SEnden
            if (ipDD != IntPtr.Zero)
            {
                // Every code that got this far is sent with the code as lParam, including codes
                // already acted on by the program-start and media-player toggle branches.
                SendMessage(ipDD, 0x0543, 0, Tastencode);
            }

        }

        /// <summary>
        /// Shows both handles in the status label; if the text is longer than 60 characters the
        /// label keeps its old text.
        /// </summary>
        private void AktualisiereStatus()
        {
            int iMaximaleLaenge = 60;
            string sTemp = "HWHandle: " + ipHWHandle.ToString() + "     DDHwnd: " + ipDD.ToString();
            if (sTemp.Length > iMaximaleLaenge)
            {
                return;
            }
            lblStatus.Text = sTemp;
        }

        /// <summary>
        /// Linear search over the configured command keys that returns the index of the first equal
        /// entry, or -1; with duplicate codes the first entry wins.
        /// </summary>
        private int BefehlVerwendet(int Tastencode)
        {
            int iZaehler=0;

            foreach (int it in ttEinstellungen.iTastaturBefehleTasten)
            {
                if(it== Tastencode){
                   return iZaehler;
                }
                iZaehler++;
            }
            return -1;
        }

        private void cmbVerzSek_SelectedIndexChanged(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// The new value is stored only when a hardware handler exists; the decimal is cast to int,
        /// so 2.7 gives a delay of 2.
        /// </summary>
        private void nudVerz_ValueChanged(object sender, EventArgs e)
        {
            if (rh != null)
            {
                ttEinstellungen.dVerz = nudVerz.Value;
                rh.Verzoegerung = (int)ttEinstellungen.dVerz;
            }
        }

        /// <summary>
        /// Runs both window enumerations with the ew and ewwmp callbacks, then copies ipDD into
        /// IPDD; IRCallback also calls it directly after starting a program.
        /// </summary>
        private void tmEnumWindows_Tick(object sender, EventArgs e)
        {
            EnumWindows(ew, 0);
            EnumWindows(ewwmp, 0);
            IPDD = ipDD;
        }

        /// <summary>
        /// Like the delay value, the checkbox is stored in the settings only when a hardware
        /// handler exists.
        /// </summary>
        private void chkVerzAktiv_CheckedChanged(object sender, EventArgs e)
        {
            if (rh != null)
            {
                ttEinstellungen.bVerzAktiv = chkVerzAktiv.Checked;
                rh.VerzoegerungAktiv = ttEinstellungen.bVerzAktiv;
            }
        }

        private void chkShiftAktiv_CheckedChanged(object sender, EventArgs e)
        {
            ttEinstellungen.bShiftAktiv = chkShiftAktiv.Checked;
        }

        /// <summary>
        /// The flag routes the next code to the shift text box while the dialog is shown, and it is
        /// cleared again after AnzeigenDialog returns, so it also ends when no key arrived.
        /// </summary>
        private void txtShiftCode_Click(object sender, EventArgs e)
        {
            bShiftLernen = true;
            ovs.Einblenden();
            formTastendruck.AnzeigenDialog();
            ovs.Ausblenden();
            bShiftLernen = false;
        }

        private void SchliesseFormTastendruck()
        {
            formTastendruck.Hide();
        }

        /// <summary>
        /// From another thread the update is queued with BeginInvoke and the method returns before
        /// the text is set; TextChanged handlers then run on the form's thread.
        /// </summary>
        public void UpdateText(string t, TextBox txt)
        {
            if (this.InvokeRequired)
            {
                object[] obj = { t, txt };
                UpdateTextDelegate d = new UpdateTextDelegate(UpdateText);
                this.BeginInvoke(d, obj);
            }
            else
            {
                txt.Text = t;
            }
        }

        /// <summary>
        /// Same marshalling for hiding the key-press dialog; IRCallback uses it to end the learning
        /// dialogs.
        /// </summary>
        public void HideWindowTastendruck()
        {
            if (this.InvokeRequired)
            {
                HideWindowDelegate d = new HideWindowDelegate(HideWindowTastendruck);
                this.BeginInvoke(d);
            }
            else
            {
                formTastendruck.Hide();
            }
        }

        /// <summary>
        /// Shows the clock overlay for the given time, queued to the form's thread when needed.
        /// </summary>
        public void ZeigeOverlayUhr(int Zeit)
        {
            if (this.InvokeRequired)
            {
                object[] obj = { Zeit };
                ZeigeOverlayDelegate d = new ZeigeOverlayDelegate(ZeigeOverlayUhr);
                this.BeginInvoke(d, obj);
            }
            else
            {
                ov.ZeigeUhr(Zeit);
            }
        }

        /// <summary>
        /// Shows text in the transparent overlay window for the given time, queued to the form's
        /// thread when needed.
        /// </summary>
        public void ZeigeOverlayText(string Text, int Zeit)
        {
            if (this.InvokeRequired)
            {
                object[] obj = {Text, Zeit};
                ZeigeOverlayTextDelegate d = new ZeigeOverlayTextDelegate(ZeigeOverlayText);
                this.BeginInvoke(d, obj);
            }
            else
            {
                ov.ZeigeFenster(Text, Zeit);
            }
        }

        public void VersteckeOverlay()
        {
            if (this.InvokeRequired)
            {
                // The delegate takes no parameters, so an empty argument array is passed.
                object[] obj = { };
                VersteckeOverlayDelegate d = new VersteckeOverlayDelegate(VersteckeOverlay);
                this.BeginInvoke(d, obj);
            }
            else
            {
                ov.VersteckeFenster();
            }
        }

        private void txtShiftCode_TextChanged(object sender, EventArgs e)
        {
            // TryParse writes 0 when the text is not a number, so an empty box sets the shift key
            // to 0.
            int.TryParse(txtShiftCode.Text, out ttEinstellungen.iShiftTaste);
        }

        private void lblShiftTaste_Click(object sender, EventArgs e)
        {

        }

        private void chkShiftBeep_CheckedChanged(object sender, EventArgs e)
        {
            ttEinstellungen.bShiftBeep = chkShiftBeep.Checked;
        }

        private void lblDDStartenTaste_Click(object sender, EventArgs e)
        {

        }

        private void txtDDStart_TextChanged(object sender, EventArgs e)
        {
            // Writing the parsed value back normalizes the box. "abc" becomes 0 and then "0"; that
            // raises the event once more, which parses 0 and leaves the text as it is, so it
            // stops. " 12" becomes "12".
            int.TryParse(txtDDStart.Text, out ttEinstellungen.iDDStarten);
            txtDDStart.Text = ttEinstellungen.iDDStarten.ToString();
        }

        /// <summary>
        /// Same learning sequence as for the shift key, here for the program-start key.
        /// </summary>
        private void txtDDStart_Click(object sender, EventArgs e)
        {
            bDDStartenLernen = true;
            ovs.Einblenden();
            formTastendruck.AnzeigenDialog();
            ovs.Ausblenden();
            bDDStartenLernen = false;
        }

        /// <summary>
        /// Opens the key-press dialog without setting a learning flag, so codes keep their normal
        /// handling meanwhile.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            ovs.Einblenden();
            formTastendruck.AnzeigenDialog();
            ovs.Ausblenden();
        }
       

        /// <summary>
        /// Any result other than Cancel copies the chosen file into the text box and the settings;
        /// Cancel leaves the stored path unchanged.
        /// </summary>
        private void btnDDPfad_Click(object sender, EventArgs e)
        {
          
            
            ofdDDPfad.Title = "DVB DREAM suchen ...";
            ofdDDPfad.FileName = "";
            ofdDDPfad.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            ofdDDPfad.Multiselect = false;
            ofdDDPfad.Filter = "DVB Dream Programm (dvbdream.exe) | dvbdream.exe";

            DialogResult dr = ofdDDPfad.ShowDialog();
            if (dr != DialogResult.Cancel)
            {
                txtDDPfad.Text = ofdDDPfad.FileName;
                ttEinstellungen.sDDPfad = txtDDPfad.Text;

            }
        }

        private void txtDDBeenden_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkDDStartenAktiv_CheckedChanged(object sender, EventArgs e)
        {
            ttEinstellungen.bDDStartenAktiv = chkDDStartenAktiv.Checked;
            
        }

        private void chkTastaturBefehleAktiv_CheckedChanged(object sender, EventArgs e)
        {
            ttEinstellungen.bTastaturbefehleAktiv = chkTastaturBefehleAktiv.Checked;
        }

        /// <summary>
        /// bTastaturbefehle is set only while the modal dialog is open, so IRCallback hands the
        /// codes to the dialog during that time.
        /// </summary>
        private void btnBefehleEinrichten_Click(object sender, EventArgs e)
        {
            TastaturbefehleEinrichten befehle = new TastaturbefehleEinrichten(this, ttEinstellungen.iShiftTaste);
            befehle.Closed += new EventHandler(befehle_Closed);
            bTastaturbefehle = true;
            
            befehle.ShowDialog();
            bTastaturbefehle = false;
            befehle.Dispose();
        }
        
        void befehle_Closed(object sender, EventArgs e)
        {
           // When the dialog closes, the settings are reloaded from the command file and the
           // result is assigned to both settings fields.
           ttEinstellungen = LadeTastaturbefehle(TastaturbefehleDatei, ttEinstellungen);
           ttEinstellungen_ORG = ttEinstellungen;
        }


        /// <summary>
        /// Parses the configured card name as a DEVICE_CAT. For NULL no handler is created and
        /// IPHWHANDLE becomes 1. Otherwise the handler is created, IRCallback is subscribed and its
        /// handle stored. An unknown name makes Enum.Parse throw, which is logged and shown as
        /// error 1, and rh is left unchanged.
        /// </summary>
        public void InitHardware()
        {
           // Hardware initialisieren:
            try
            {
                RemoteHandler.DEVICE_CAT karte = (RemoteHandler.DEVICE_CAT)Enum.Parse(typeof(RemoteHandler.DEVICE_CAT), ttEinstellungen.sKarte);
                if (karte != RemoteHandler.DEVICE_CAT.NULL)
                {
                    rh = new RemoteHandler(karte, ttEinstellungen.iKartenIndex);
                    rh.TastencodeEmpfangen += new TastencodeEmpfangenDelegate(IRCallback);
                    IPHWHANDLE = rh.iptHardwareHandle;
                }
                else 
                {
                    IPHWHANDLE = (IntPtr)1;
                
                }

            }
            catch (Exception ex)
            {
                Log2File(LogDatei, "Fehlercode 1 -- " + ex.GetType().ToString() + " -- " + ex.Message);
                ZeigeFehlermeldung(1);
            }
            
            
        }

        /// <summary>
        /// A single flag enables or disables all listed controls and groups together.
        /// </summary>
        private void SperreSteuerelementeWennNichtAktiv(Boolean gesperrt)
        {
            chkVerzAktiv.Enabled = !gesperrt;
            nudVerz.Enabled = !gesperrt;
            
            chkShiftAktiv.Enabled = !gesperrt;
            chkShiftBeep.Enabled = !gesperrt;
            txtShiftCode.Enabled = !gesperrt;

            chkDDStartenAktiv.Enabled = !gesperrt;
            btnDDPfad.Enabled = !gesperrt;
            txtDDStart.Enabled = !gesperrt;

            chkTastaturBefehleAktiv.Enabled = !gesperrt;
            btnBefehleEinrichten.Enabled = !gesperrt;

            btnTesten.Enabled = !gesperrt;
            nudScanTime.Enabled = !gesperrt;
            grpSonstiges.Enabled = !gesperrt;
            grpTest.Enabled = !gesperrt;

            grpTastaturbefehle.Enabled = !gesperrt;
            grpDDStarten.Enabled = !gesperrt;
            grpShift.Enabled = !gesperrt;
            grpVerz.Enabled = !gesperrt;
            grpMaussteuerung.Enabled = !gesperrt;
            grpOverlay.Enabled = !gesperrt;
            grpWMP.Enabled = !gesperrt;
            grpNachrichten.Enabled = !gesperrt;
        }

        /// <summary>
        /// Toggles test mode, which makes IRCallback show codes instead of acting on them, and
        /// swaps the button caption.
        /// </summary>
        private void btnTesten_Click(object sender, EventArgs e)
        {
            if (bTestmodus)
            {
                bTestmodus = false;
                btnTesten.Text = sBtnTestErsteBezeichnung;
            }
            else
            {
                bTestmodus = true;
                btnTesten.Text = sBtnTestZweiteBezeichnung;
            }
            
        }

        private void nudScanTime_ValueChanged(object sender, EventArgs e)
        {
            // The cast applies before the multiplication, so the fraction is dropped first: 2.5
            // seconds gives 2 and then 2000 ms; both enumeration timers get the same interval.
            int value = (int)nudScanTime.Value*1000;
            ttEinstellungen.iTimerInterval = value;
            tmEnumWindows.Interval = value;
            tmEnumWindows_Anwendungen.Interval = value;
        }

        /// <summary>
        /// Restores the window from the tray; the menu handlers below reuse this method.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            WindowState = FormWindowState.Normal;
            ShowInTaskbar = true;
            notifyIcon1.Visible = false;
        }

        /// <summary>
        /// The tray icon and menu entries show whether ttEinstellungen.bAktiv is set; the menu
        /// texts are set again on each minimize.
        /// </summary>
        private void btnTray_Click(object sender, EventArgs e)
        {
            notifyIcon1.Visible = true;
            WindowState = FormWindowState.Minimized;
            if (ttEinstellungen.bAktiv)
            {
                notifyIcon1.Icon = icAktiv;
                statusToolStripMenuItem.Image = Resources.TrayContext_akt;
                statusToolStripMenuItem.Text = sTextTrayAktiv;
            }
            else
            {
                statusToolStripMenuItem.Image = Resources.TrayContext_ina;
                notifyIcon1.Icon = icInaktiv;
                statusToolStripMenuItem.Text = sTextTrayInaktiv;
            }
            beendenToolStripMenuItem.Text = sTextTrayBeenden;
            wiederherstellenToolStripMenuItem.Text = sTextTrayWiederherstellen;

            ShowInTaskbar = false;
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The menu entry is refreshed with the current handle on each click of the tray icon.
        /// </summary>
        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            dDHwndToolStripMenuItem.Text = "DDHwnd: " + IPDD.ToString();
        }

        private void wiederherstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            notifyIcon1_MouseDoubleClick(wiederherstellenToolStripMenuItem, null);
        }

        /// <summary>
        /// Restores the window first, then closes the form.
        /// </summary>
        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            notifyIcon1_MouseDoubleClick(wiederherstellenToolStripMenuItem, null);
            this.Close();
        }

        private void statusToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Opens the file for appending on each call and closes it again; every line starts with
        /// the current time.
        /// </summary>
        private void Log2File(String Dateiname, String Message)
        {
            using (StreamWriter log = new StreamWriter(Dateiname, true))
                log.WriteLine(DateTime.Now.ToString() + " -- " + Message);
        }

        /// <summary>
        /// Stores the card index; InitHardware passes it on to the hardware handler.
        /// </summary>
        private void nudKartenIndex_ValueChanged(object sender, EventArgs e)
        {
            ttEinstellungen.iKartenIndex = (int)nudKartenIndex.Value;
        }

        private void button1_Click_3(object sender, EventArgs e)
        {

        }

        private void chkStartTray_CheckedChanged(object sender, EventArgs e)
        {
            ttEinstellungen.bStartTray = chkStartTray.Checked;
        }

        /// <summary>
        /// The clicked button's Tag selects the target. After the dialog, the code learned in
        /// iLetzteTasteMaus goes into the TextBox in grpMaussteuerung with the same Tag. A Tag that
        /// is not a number parses as 0, and any exception, such as a control without a Tag, ends
        /// the handler with nothing written.
        /// </summary>
        private void btnTasteMausHoch_Click(object sender, EventArgs e)
        {
            bTasteMausLernen = true;
            
           
            
           
            try
            {
                Button b = (Button)sender;

                int iTag;
                int.TryParse(b.Tag.ToString(), out iTag);
                
                ovs.Einblenden();
                formTastendruck.AnzeigenDialog();
                ovs.Ausblenden();
                
    
                                
                foreach (Control c in grpMaussteuerung.Controls)
                {
                    // Only controls whose exact type is TextBox are compared, so labels and
                    // buttons in the group are skipped.
                    if (c.GetType() == typeof(TextBox))
                    {
                        TextBox t = (TextBox)c;
                        int iTag2;
                        int.TryParse(t.Tag.ToString(), out iTag2);
                        if (iTag2==iTag)
                        {
                            t.Text = iLetzteTasteMaus.ToString(); 
                            
                            bTasteMausLernen = false;
                          
                         
                             
                           
                            return;
                        }
                    }
                }
            }
            catch
            { 
            } 
            
        }  



        
        
    }
}
