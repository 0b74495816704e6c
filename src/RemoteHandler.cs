using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

/// <summary>
/// CallbackDef to use native code to back to
/// managed code.
/// </summary>
/// <param name="Context">The managed Code is responsible that the informations is valid</param>
/// <param name="Buf">The info from the IR-Callback</param>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public unsafe delegate void CallbackDef(Int32 Context, UInt32* Buf);

/// <summary>
/// Delegate to the MainClass
/// </summary>
/// <param name="Tastencode"></param>
public delegate void TastencodeEmpfangenDelegate(Int32 Tastencode);

/// <summary>
/// Die Implementierung behandelt die Verknüpfung zwischen den
/// unterstützten Geräten und den Referenzen
/// </summary>
public class RemoteHandler
{
    /// <summary>
    /// Non-zero only after the card and the remote were both opened; otherwise the constructor
    /// throws. SchliesseHardware sets it back to zero.
    /// </summary>
    public IntPtr iptHardwareHandle; // Hält die globale Referenz auf die BDA-Implementierung für IO_Control-Aufrufe

    /// <summary>
    /// Rückruf-Delegate, wird gehalten, damit er nicht eingesammelt wird
    /// </summary>
    private CallbackDef cb;

    /// <summary>
    /// Funktionszeiger auf den Rückruf
    /// </summary>
    private IntPtr ipCB;

    #region DEVICE_CATS and RET_VALS
    /// <summary>
    /// Die Kartentyp-Definitionen.
    /// </summary>
    public enum DEVICE_CAT
    {
        UNKNOWN,
        BUDGET_2,
        BUDGET_3,
        USB_2,
        USB_2_PINNACLE,
        USB_2_DSS,
        NULL
    }
    /// <summary>
    /// Rückmeldewerte der BDA-Implementierung
    /// </summary>
    public enum TYPE_RET_VAL
    {
        RET_SUCCESS, 
        RET_NOT_IMPL, 
        RET_NOT_SUPPORTED, 
        RET_ERROR_HANDLE, 
        RET_IOCTL_NO_DEV_HANDLE, 
        RET_IOCTL_FAILED, 
        RET_IR_ALREADY_OPENED, 
        RET_IR_NOT_OPENED, 
        RET_TO_MANY_BYTES, 
        RET_CI_ERROR_HARDWARE, 
        RET_CI_ALREADY_OPENED, 
        RET_TIMEOUT, 
        RET_READ_PSI_FAILED, 
        RET_NOT_SET, 
        RET_ERROR, 
        RET_ERROR_POINTER
    }
    /// <summary>
    /// DLl import for the BDA-Implementation.
    /// </summary>
    /// <param name="dcTyp">Type of Card</param>
    /// <param name="Index">Index of the card</param>
    /// <returns>Returns the handle.</returns>
    [DllImport("ttBdaDrvApi_Dll.dll", EntryPoint = "bdaapiOpen")]
    static extern IntPtr bdaapiOpen(DEVICE_CAT dcTyp, int Index);

    /// <summary>
    /// DLl import for our Remote-Control 
    /// </summary>
    /// <param name="Handle">Handle from bdaapiOpen</param>
    /// <param name="CB">CallbackDef to this Class</param>
    /// <param name="Context">Context. We don´t use this</param>
    /// <returns>Return-Value from BDA-Implementation</returns>
    [DllImport("ttBdaDrvApi_Dll.dll", EntryPoint = "bdaapiOpenIR")]
    static extern TYPE_RET_VAL bdaapiOpenIR(IntPtr Handle, IntPtr CB, int Context);
   
    /// <summary>
    /// DLl import for the Close Remote. 
    /// </summary>
    /// <param name="ipHandle">Handle from bdaapiOpen</param>
    [DllImport("ttBdaDrvApi_Dll.dll", EntryPoint = "bdaapiCloseIR")]
    static extern void bdaapiCloseIR(IntPtr ipHandle);

    /// <summary>
    /// Close Card itself if we have finished.
    /// </summary>
    /// <param name="ipHandle">Handle from bdaapiOpen</param>
    [DllImport("ttBdaDrvApi_Dll.dll", EntryPoint = "bdaapiClose")]
    static extern void bdaapiClose(IntPtr ipHandle);
    #endregion

    /// <summary>
    /// Event für den Main-Thread, der gefeuert wird, wenn der Tastencode einmal angekommen ist.
    /// </summary>
    public event TastencodeEmpfangenDelegate TastencodeEmpfangen;
  
    /// <summary>
    /// Zeitstempel für die Delay-Berechnung
    /// </summary>
    private Int64 tStart = DateTime.Now.Ticks;

    /// <summary>
    /// Verzögerung zwischen zwei Tastencodes in Millisekunden
    /// </summary>
    public int Verzoegerung = 100;

    private bool _VerzAktiv = false;

    /// <summary>
    /// VerzoegerungAktiv lässt die Detection-Überprüfung zu und setzt den Zeitpunkt auf DateTime.Now.Ticks
    /// </summary>
    public bool VerzoegerungAktiv
    {
        get
        {
            return this._VerzAktiv;
        }

        set
        {
            _VerzAktiv = value;
            // Setting this also restarts the delay window, so a key that arrives within
            // Verzoegerung after the change is dropped while the delay is active.
            this.tStart = DateTime.Now.Ticks;
        }
    }

    /// <summary>
    /// Dateiname der Logdatei.
    /// </summary>
    private string LogDatei = Application.StartupPath + "\\TalmeTro.log";

    /// <summary>
    /// Constructor gets the hardware handle we need for all other calls.
    /// </summary>
    /// <param name="Kartentyp">Type of Card</param>
    /// <param name="Kartenindex">Card-Index: 0 when no other Card is used otherwise 0+..</param>
    public unsafe RemoteHandler(DEVICE_CAT Kartentyp, int Kartenindex)
    {
        
        // The function pointer must exist before InitialisiereHardware, because bdaapiOpenIR
        // registers ipCB with the driver.
        cb = new CallbackDef(IRCallback);
        ipCB = Marshal.GetFunctionPointerForDelegate(cb);
        iptHardwareHandle = InitialisiereHardware(Kartentyp, Kartenindex);
        // Any failure inside InitialisiereHardware is logged there and shows up here only as a
        // zero handle.
        if (iptHardwareHandle == IntPtr.Zero) { throw (new Exception("Fehler bei der Initialisierung!")); }
    }

    /// <summary>
    /// Closes the remote control and the card. The handle is zero afterwards, so a second call
    /// (unticking "Aktiv", then closing the window) closes nothing twice.
    /// </summary>
    public void SchliesseHardware()
    {
        if (iptHardwareHandle != IntPtr.Zero)
        {
            bdaapiCloseIR(iptHardwareHandle);
            bdaapiClose(iptHardwareHandle);
            iptHardwareHandle = IntPtr.Zero;
        }
    }

    /// <summary>
    /// TargetInitialisierungsFUnktion. Initialisiert den BDA-Gerätetreiber und gibt einen signifikanten Kontext
    /// zurück
    /// </summary>
    /// <param name="Kartentyp">Kartentyp</param>
    /// <param name="Kartenindex">index der zu öffnenden Karte falls mehrere Karten installiert sind</param>
    /// <returns>Kontext oder Devicehandle</returns>
    private IntPtr InitialisiereHardware(DEVICE_CAT Kartentyp, int Kartenindex)
    {
        TYPE_RET_VAL ret;
        IntPtr Handle = IntPtr.Zero;

        try
        {
            Handle = bdaapiOpen(Kartentyp, Kartenindex);
            // A zero handle from bdaapiOpen is passed on without a log entry.
            if (Handle == IntPtr.Zero) { return (Handle); }

            // Fernbedienung öffnen + Rückruf-Funktion anmelden
            ret = bdaapiOpenIR(Handle, ipCB, 0);
            if (ret != TYPE_RET_VAL.RET_SUCCESS)
            {
                Log2File(LogDatei, "bdaapiOpenIR(...) liefert " + ret.ToString());
                bdaapiClose(Handle);
                return IntPtr.Zero;
            }
            else              
            {
                return Handle;
            }
        }
        catch (Exception ex)
        {
            // Errors such as a missing driver DLL end up here. The card is closed if it was
            // already opened, and the error is logged.
            if (Handle != IntPtr.Zero) { bdaapiClose(Handle); };
            Log2File(LogDatei, "Fehler bei InitialisiereHardware(...) -- " + ex.GetType().ToString() + " -- " + ex.Message );
        }
        return (IntPtr.Zero);
    }

    /// <summary>
    /// Der IRCallback wird von der IR aufgerufen
    /// </summary>
    /// <param name="Buf">der Tastencode vom Infrarot-Empfänger</param>
    private unsafe void IRCallback(int Context, UInt32* Buf)
    {

        int kc;

        // Only the lowest 8 bits are used as the key code: 0x1234 gives 0x34.
        kc = ((int)(*Buf) & 0xFF);

        // While the delay is active, codes arriving within Verzoegerung ms (100 by default) of the
        // last accepted code are dropped. A held key therefore yields at most one code per 100 ms.
        TimeSpan t = new TimeSpan(0, 0, 0, 0, Verzoegerung);
        if (_VerzAktiv == true)
        {
            if (this.tStart + t.Ticks > DateTime.Now.Ticks)
            {
                return;
            }
        }

        // The timestamp is updated only for accepted codes.
        tStart = DateTime.Now.Ticks;
        
        // Runs on the thread the driver calls back on. A code that arrives before anyone has
        // subscribed is dropped.
        TastencodeEmpfangen?.Invoke(kc);
    }

    /// <summary>
    /// Log in File Dateiname the Message
    /// </summary>
    /// <param name="Dateiname">Filename</param>
    /// <param name="Message">Message to write</param>
    private void Log2File(string Dateiname, string Message)
    {
        // Appends to the file and creates it if it is missing.
        using (StreamWriter sr = new StreamWriter(Dateiname, true))
            sr.WriteLine(DateTime.Now.ToString() + " -- " + Message);
    }
}
