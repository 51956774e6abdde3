/*
 * Turns clipboard or drag data into save handlers, each holding a file name and its bytes, and
 * writes each handler's bytes into a folder path built from a collection id and a folder id.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Project31.MindShare.Storage
{
	public class MarshalContext
	{
		public string CollectionId;
		public string FolderId;
	}

	public class EntitySaveHandler
	{
		public string Name;
		public byte[] Data;

		public void Save(MarshalContext oContext)
		{
			// CreateDirectory also creates missing parent folders and succeeds if the folder
			// already exists.
			DirectoryInfo oFolder = Directory.CreateDirectory(Path.Combine(oContext.CollectionId, oContext.FolderId));
			File.WriteAllBytes(Path.Combine(oFolder.FullName, Name), Data);
		}
	}

	public class DataObjectConverter
	{
		public EntitySaveHandler[] Convert(IDataObject oDataObject)
		{
			if (oDataObject.GetDataPresent(DataFormats.FileDrop))
			{
				// Dropped files are read whole into memory and keep their original file names.
				return Array.ConvertAll((string[])oDataObject.GetData(DataFormats.FileDrop), s => new EntitySaveHandler { Name = Path.GetFileName(s), Data = File.ReadAllBytes(s) });
			}
			string sText = (string)oDataObject.GetData(DataFormats.UnicodeText);
			// Text is named from the current local time down to the second, so two text captures
			// in the same second get the same name and the second write overwrites the first.
			return String.IsNullOrEmpty(sText) ? new EntitySaveHandler[0] : new[] { new EntitySaveHandler { Name = DateTime.Now.ToString("yyyyMMddHHmmss'.txt'"), Data = Encoding.UTF8.GetBytes(sText) } };
		}
	}
}
