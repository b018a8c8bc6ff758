/*
 * Declares user32 imports for sending and posting window messages, reading window text, reading
 * and setting scroll positions, enumerating top-level windows and turning a key into Unicode text,
 * plus the message and scroll-bar constants passed to them.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace System {
    static class WinAPI {
        internal enum WM {
            WM_HSCROLL = 0x0114, 
            WM_VSCROLL = 0x0115,
            WM_USER = 0x0400,
        };
        /// <summary>
        /// The enum holds two kinds of code that share values: SB_HORZ and SB_VERT pick the bar for
        /// GetScrollPos and SetScrollPos, and the rest are request codes sent in the low word of
        /// wParam with WM_HSCROLL or WM_VSCROLL, so SB_HORZ and SB_LINEUP are both 0.
        /// </summary>
        internal enum SB {
            SB_HORZ          = 0,
            SB_VERT          = 1,
            SB_LINEUP        = 0,
            SB_LINELEFT      = 0,
            SB_LINEDOWN      = 1,
            SB_LINERIGHT     = 1,
            SB_PAGEUP        = 2,
            SB_PAGELEFT      = 2,
            SB_PAGEDOWN      = 3,
            SB_PAGERIGHT     = 3,
            SB_THUMBPOSITION = 4,
            SB_THUMBTRACK    = 5,
            SB_TOP           = 6,
            SB_LEFT          = 6,
            SB_BOTTOM        = 7,
            SB_RIGHT         = 7,
            SB_ENDSCROLL     = 8
        };
        [DllImport("user32.dll")]
        internal extern static int SendMessage( IntPtr hWnd, int wMsg, int wParam, int lParam);
        [DllImport("user32.dll")]
        internal extern static int PostMessage( IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        internal extern static int GetWindowText( IntPtr hwnd,System.Text.StringBuilder buf, int nMaxCount);
        [DllImport("user32.dll")]
        internal extern static int GetScrollPos( IntPtr hWnd, int nBar );
        [DllImport("user32.dll")]
        internal extern static int SetScrollPos( IntPtr hWnd, int nBar, int nPos, bool bRedraw );
        /// <summary>
        /// Called once per top-level window; returning false stops EnumWindows early, and lparam is
        /// the same reference passed to EnumWindows.
        /// </summary>
        internal delegate bool EnumWindowsCB(int hwnd, ref int lparam);
        [DllImport("user32")]
        internal extern static int EnumWindows(EnumWindowsCB cb, ref int lparam);

        /// <summary>
        /// Writes the text of the key into receivingBuffer, which needs a capacity of at least
        /// bufferSize, and returns how many characters it wrote, or a negative count for a dead
        /// key.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern int ToUnicode(
            uint virtualKeyCode,
            uint scanCode,
            byte[] keyboardState,
            [Out, MarshalAs(UnmanagedType.LPWStr)]
            StringBuilder receivingBuffer,
            int bufferSize,
            uint flags);
        /// <summary>
        /// The error the runtime kept from the last import declared with SetLastError; a direct
        /// import of GetLastError may see it already overwritten by the runtime's own calls.
        /// </summary>
        internal static uint GetLastError() { return (uint)Marshal.GetLastWin32Error(); }
    }
}
