/*
 * Asks the user for a collection and a folder, prefilled from saved preferences, and on OK saves
 * every capture handler into that location. The dialog's controls are built on each call, and the
 * chosen ids are stored in the shared MarshalContext before any handler saves.
 */
using System;
using System.Windows.Forms;

using Onfolio.Preferences;
using Project31.MindShare.Storage;

namespace Project31.MindShare.View
{
	public abstract class CaptureDialogBase : Form
	{
		public MarshalContext MarshalContext = new MarshalContext();

		public void ShowCaptureDialog(EntitySaveHandler[] oSaveHandlers)
		{
			CollectionContextPreferences oPreferences = new CollectionContextPreferences();
			TextBox oCollection = new TextBox { Text = oPreferences.LastCollectionId };
			TextBox oFolder = new TextBox { Text = oPreferences.LastFolderEntityId };
			Button oOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
			Button oCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			Controls.Add(new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Controls = { new Label { Text = "Collection" }, oCollection, new Label { Text = "Folder" }, oFolder, oOk, oCancel } });
			AcceptButton = oOk;
			CancelButton = oCancel;
			Text = "Capture";
			// Only OK saves; Cancel or closing the form leaves MarshalContext unchanged.
			if (ShowDialog() == DialogResult.OK)
			{
				MarshalContext.CollectionId = oCollection.Text;
				MarshalContext.FolderId = oFolder.Text;
				// Handlers save in array order, so an exception from one stops the rest.
				Array.ForEach(oSaveHandlers, o => o.Save(MarshalContext));
			}
		}
	}

	public class CaptureDialog : CaptureDialogBase
	{
	}

	public class MultiCaptureDialog : CaptureDialogBase
	{
	}
}
