/*
 * Subclasses set Text in their constructor; Show then displays it in a message box captioned with
 * the product name.
 */
using System.Windows.Forms;

namespace Project31.MindShare.ApplicationCore
{
	public class DisplayMessage
	{
		protected string Text;

		public void Show()
		{
			MessageBox.Show(Text, Application.ProductName);
		}
	}

	public class CouldNotCaptureDisplayMessage : DisplayMessage
	{
		public CouldNotCaptureDisplayMessage()
		{
			Text = "Nothing on the clipboard could be captured.";
		}
	}
}
