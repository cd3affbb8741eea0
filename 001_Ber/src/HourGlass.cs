using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Ber
{
	/// <summary>
	/// Shows an hourglass cursor. To use this class, place a using statement like this into your code, at the start of 
	/// the procedure:
	///    using (new HourGlass())
	/// </summary>
	public class HourGlass : IDisposable
	{
		/// <summary>
		/// Using a using block makes sure the normal cursor comes back when Dispose runs, even if
		/// an exception is thrown.
		/// </summary>
		public HourGlass()
		{
			Enabled = true;
		}
		public void Dispose()
		{
			Enabled = false;
		}
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

		public static bool Enabled
		{
			get { return Application.UseWaitCursor; }
			set
			{
				// Returning when nothing changes avoids sending a cursor message that is not
				// needed.
				if (value == Application.UseWaitCursor) return;

				Application.UseWaitCursor = value;
				Form f = Form.ActiveForm;
				// Setting UseWaitCursor alone may not redraw the cursor until the mouse moves, so
				// WM_SETCURSOR is sent to make the active form update it right away.
				if (f != null && f.Handle != IntPtr.Zero)    // only if we have a window
					SendMessage(f.Handle, 0x20, f.Handle, (IntPtr)1);  //0x20 == WM_SETCURSOR
			}
		}
	}
}
