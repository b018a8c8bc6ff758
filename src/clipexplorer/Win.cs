/*
 * Converts a virtual key code into the text it produces by calling WinAPI.ToUnicode with a
 * keyboard state in which only Shift, or Control and Alt for AltGr, are pressed.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace clipexplorer
{
	internal class Win
	{
		#region System.WinAPI

		internal static String GetCharsFromKeys(Keys keys, bool shift, bool altGr)
		{
			var buf = new StringBuilder(256);
			var keyboardState = new byte[256];
			if (shift)
				keyboardState[(int)Keys.ShiftKey] = 0xff;
			if (altGr)
			{
				keyboardState[(int)Keys.ControlKey] = 0xff;
				keyboardState[(int)Keys.Menu] = 0xff;
			}
			WinAPI.ToUnicode((uint)keys, 0, keyboardState, buf, 256, 0);
			return buf.ToString();
		}
		#endregion
	}
}
