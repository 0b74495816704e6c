/*
 * Maps the names of standard Windows messages to their numeric message values. The enum is backed
 * by int, so a member casts straight to the number a window message carries. The values are
 * sparse, so an int taken from elsewhere need not match any named member.
 */
namespace TalmeTro
{
    /// <summary>
    /// Die Fensternachrichten, die NachrichtSuchen zur Auswahl anbietet (Name und Wert).
    /// </summary>
    public enum Win32Messages : int
    {
        WM_NULL = 0x0000,
        WM_CREATE = 0x0001,
        WM_DESTROY = 0x0002,
        WM_MOVE = 0x0003,
        WM_SIZE = 0x0005,
        WM_ACTIVATE = 0x0006,
        WM_SETFOCUS = 0x0007,
        WM_KILLFOCUS = 0x0008,
        WM_ENABLE = 0x000A,
        WM_SETTEXT = 0x000C,
        WM_GETTEXT = 0x000D,
        WM_PAINT = 0x000F,
        WM_CLOSE = 0x0010,
        WM_QUIT = 0x0012,
        WM_SHOWWINDOW = 0x0018,
        WM_ACTIVATEAPP = 0x001C,
        WM_SETCURSOR = 0x0020,
        /// <summary>
        /// Keyboard input messages start at 0x0100 and mouse messages at 0x0200.
        /// </summary>
        WM_KEYDOWN = 0x0100,
        WM_KEYUP = 0x0101,
        WM_CHAR = 0x0102,
        WM_SYSKEYDOWN = 0x0104,
        WM_SYSKEYUP = 0x0105,
        WM_SYSCHAR = 0x0106,
        WM_COMMAND = 0x0111,
        WM_SYSCOMMAND = 0x0112,
        WM_TIMER = 0x0113,
        WM_HSCROLL = 0x0114,
        WM_VSCROLL = 0x0115,
        WM_MOUSEMOVE = 0x0200,
        WM_LBUTTONDOWN = 0x0201,
        WM_LBUTTONUP = 0x0202,
        WM_LBUTTONDBLCLK = 0x0203,
        WM_RBUTTONDOWN = 0x0204,
        WM_RBUTTONUP = 0x0205,
        WM_RBUTTONDBLCLK = 0x0206,
        WM_MBUTTONDOWN = 0x0207,
        WM_MBUTTONUP = 0x0208,
        WM_MOUSEWHEEL = 0x020A,
        WM_HOTKEY = 0x0312,
        WM_APPCOMMAND = 0x0319,
        /// <summary>
        /// WM_USER and WM_APP mark the start of the ranges for private and application-defined
        /// messages rather than naming one message.
        /// </summary>
        WM_USER = 0x0400,
        WM_APP = 0x8000
    }
}
