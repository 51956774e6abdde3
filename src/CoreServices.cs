/*
 * Shows the wait cursor from construction until Dispose resets it to the default.
 */
using System;
using System.Windows.Forms;

namespace Project31.CoreServices
{
	public class WaitCursor : IDisposable
	{
		public WaitCursor()
		{
			Cursor.Current = Cursors.WaitCursor;
		}

		public void Dispose()
		{
			Cursor.Current = Cursors.Default;
		}
	}
}
