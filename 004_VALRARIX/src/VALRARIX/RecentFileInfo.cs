/*
 * Serializable record of a recent file's path and importer name, with Name taken from the path.
 */
using System.IO;

namespace VALRARIX
{
	[System.Serializable]
	public class RecentFileInfo
	{
		public string Path;
		public string ImporterName;

		public string Name
		{
			get { return System.IO.Path.GetFileName(Path); }
		}
	}
}
