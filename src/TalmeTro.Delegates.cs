using System;
using System.Windows.Forms;
using System.Drawing;

namespace TalmeTro
{
    #region Delegates
    /// <summary>
    /// Aktualisiert den NachrichtenStatus vom Import.
    /// </summary>
    public delegate void AktualisiereNachrichtenStatusDelegate();

    /// <summary>
    /// Update-Delegate des Textes einer TextBox
    /// </summary>
    /// <param name="t">der Text aus dem Hauptthread</param>
    /// <param name="txt">die zu aktualisierende TextBox</param>
    public delegate void UpdateTextDelegate (string t, TextBox txt);

    /// <summary>
    /// Enabled den Timer der Uhr
    /// </summary>
    /// <param name="enabled"></param>
    public delegate void EnableTimerUhrDelegate(bool enabled);

    /// <summary>
    /// Enabled den Timer des Textes
    /// </summary>
    /// <param name="enabled"></param>
    public delegate void EnableTimerTextDelegate(bool enabled);

    /// <summary>
    /// EWCallBackDef-Delegate.
    /// </summary>
    /// <param name="hwnd">hwnd des Fensters.</param>
    /// <param name="lParam">LPARAM des Fensters.</param>
    public delegate int EWCallBackDef(IntPtr hwnd, int lParam);

    /// <summary>
    /// HideWindowDelegate-Delegate.
    /// </summary>
    public delegate void HideWindowDelegate();
    /// <summary>
    /// HideWindowDelegate2-Delegate
    /// </summary>
    public delegate void HideWindowDelegate2();
    /// <summary>
    /// Render-Delegate des Overlays.
    /// </summary>
    /// <param name="g">zu zeichnendes Graphics-Objekt</param>
    public delegate void RenderDelegate(Graphics g);
    /// <summary>
    /// VersteckeOverlay-Delegate.
    /// </summary>
    public delegate void VersteckeOverlayDelegate();
    /// <summary>
    /// ZeigeOverlayUhr-Delegate.
    /// </summary>
    /// <param name="Zeit">Anzeigedauer in Sekunden</param>
    public delegate void ZeigeOverlayDelegate(int Zeit);
    /// <summary>
    /// ZeigeOverlayText-Delegate.
    /// </summary>
    /// <param name="Text">anzuzeigender Text</param>
    /// <param name="Zeit">Anzeigedauer in Sekunden</param>
    public delegate void ZeigeOverlayTextDelegate(string Text, int Zeit);

    #endregion
}
