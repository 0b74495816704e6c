using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TalmeTro
{
    #region Callbacks
    /// <summary>
    /// Rückruf-Definition für den Tastencode des IR-Empfängers.
    /// </summary>
    /// <param name="Context">The managed Code is responsible that the informations is valid</param>
    /// <param name="Buf">Der Tastencode.</param>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void CallbackDef(Int32 Context, UInt32* Buf);

    #endregion
}
