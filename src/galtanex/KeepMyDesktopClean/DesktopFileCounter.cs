/*
 * Sets up a FileCounter for the user's desktop and, where the system has one, the shared desktop,
 * copies the exclusion flags from the given Option, and points the log at Desktop.txt under the
 * roaming application data folder.
 */
using SOLNERIX.FileSystem;

namespace galtanex.KeepMyDesktopClean
{
	public class DesktopFileCounter : FileCounter
	{
		readonly Option _Option;
		public DesktopFileCounter(Option option)
		{
			_Option = option;
			AddFolder(Status.Instance.DesktopFolderPath);
			if (!string.IsNullOrEmpty(Status.Instance.CommonDesktopFolderPath))
				AddFolder(Status.Instance.CommonDesktopFolderPath);
			this.IgnoreFolder = _Option.IsExcludeSubFolder;
			this.IgnoreShortcut = _Option.IsExcludeShortcut;
			this.IgnoreSymbolicLink = _Option.IsIgnoreSymbolicLink;
			this.CountFolderAsFile = _Option.CountFolderAsFile;

			LogFile.Enable = _Option.OutputLogFile;
			LogFile.FileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
			LogFile.FileName += @"\nao4u\KeepMyDesktopClean\Desktop.txt";
		}
	}
}
