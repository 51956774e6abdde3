/*
 * Reads the current clipboard, converts it into save handlers, and shows a single or multi capture
 * dialog depending on how many handlers result. On OK, the dialog's collection and folder are
 * saved to preferences. Exceptions during capture are traced and reported with a could-not-capture
 * message.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Onfolio.Preferences;
using Project31.MindShare.ApplicationCore;
using Project31.MindShare.Storage;
using Project31.MindShare.View;
using Project31.CoreServices;

namespace onfcapt
{
	public class CaptureClipboard
	{
		[STAThread]
		static void Main()
		{
			try
			{
				PasteToOnfolio();
			}
			catch (Exception oEx)
			{
				System.Diagnostics.Trace.Fail(oEx.Message, oEx.StackTrace);

				DisplayMessage oMsg = new CouldNotCaptureDisplayMessage();
				oMsg.Show();
			}
		}

		public static void PasteToOnfolio()
		{
			using (new WaitCursor())
			{
				IDataObject oDataObject = Clipboard.GetDataObject();
				// A null data object ends the method silently, without any message.
				if (oDataObject != null)
				{
					DataObjectConverter oConverter = new DataObjectConverter();
					EntitySaveHandler[] oSaveHandlers = oConverter.Convert(oDataObject);

					CaptureDialogBase oCaptureDialog = null;
					// One handler gets the single dialog and more than one the multi dialog; zero
					// leaves the dialog null.
					if (oSaveHandlers.Length == 1)
					{
						oCaptureDialog = new CaptureDialog();
					}
					else if (oSaveHandlers.Length > 1)
					{
						// create multi capture dialog
						oCaptureDialog = new MultiCaptureDialog();
					}

					// Reached when conversion returned an empty array.
					if (oCaptureDialog == null)
					{
						DisplayMessage message = new CouldNotCaptureDisplayMessage();
						message.Show();
						return;
					}

					using (oCaptureDialog)
					{
						oCaptureDialog.ShowInTaskbar = true;
						oCaptureDialog.ShowCaptureDialog(oSaveHandlers);

						// Cancelling leaves the stored collection and folder unchanged.
						if (oCaptureDialog.DialogResult == DialogResult.OK)
						{
							CollectionContextPreferences p = new CollectionContextPreferences();
							p.LastCollectionId = oCaptureDialog.MarshalContext.CollectionId;
							p.LastFolderEntityId = oCaptureDialog.MarshalContext.FolderId;
							p.Save();
						}
					}
				}
			}
		}
	}
}
