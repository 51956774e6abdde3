/*
 * Remembers the last chosen collection and folder ids under the per-user application registry key.
 */
using System.Windows.Forms;

namespace Onfolio.Preferences
{
	public class CollectionContextPreferences
	{
		/// <summary>
		/// Both fields are read at construction, and an absent value yields an empty string.
		/// </summary>
		public string LastCollectionId = (string)Application.UserAppDataRegistry.GetValue("LastCollectionId", "");
		public string LastFolderEntityId = (string)Application.UserAppDataRegistry.GetValue("LastFolderEntityId", "");

		public void Save()
		{
			Application.UserAppDataRegistry.SetValue("LastCollectionId", LastCollectionId);
			Application.UserAppDataRegistry.SetValue("LastFolderEntityId", LastFolderEntityId);
		}
	}
}
