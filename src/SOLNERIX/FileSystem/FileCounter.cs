/*
 * Counts the files in every folder of TargetFolders and adds up their sizes, either on the calling
 * thread or on a BackgroundWorker, depending on IsAsync. Execute resets the totals. Check then
 * walks each folder, passing files to CheckFile and subfolders to the recursive CheckDirectory,
 * and all of them add to the shared TotalFileCount and TotalFileSize fields. The flags are read
 * during the walk, so set them before calling Execute.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;

namespace SOLNERIX.FileSystem
{
	public class FileCounter
	{
		readonly BackgroundWorker _BackgroundWorker;
		public readonly List<string> TargetFolders;
		/// <summary>
		/// Holds bytes while counting and megabytes once Check finishes, so read it only after the
		/// run has ended.
		/// </summary>
		public long TotalFileSize;
		public long TotalFileCount;

		public bool IsAsync
		{ get; set; }
		public bool IgnoreShortcut
		{ get; set; }
		public bool IgnoreFolder
		{ get; set; }
		public bool IgnoreSymbolicLink
		{ get; set; }
		public bool CountFolderAsFile
		{ get; set; }

		public FileCounter()
		{
			TargetFolders = new List<string>();
			_BackgroundWorker = new BackgroundWorker();
		}

		public FileCounter(List<string> targetFolders)
		{
			TargetFolders = targetFolders;
			_BackgroundWorker = new BackgroundWorker();
		}

		public void AddFolder(string folder)
		{
			TargetFolders.Add(folder);
		}

		public event RunWorkerCompletedEventHandler RunWorkerCompletedEvent;
		void InvokeRunWorkerCompletedEvent(RunWorkerCompletedEventArgs e)
		{
			if(RunWorkerCompletedEvent != null)
			RunWorkerCompletedEvent(this, e);
		}
		
		public void Execute()
		{
			// Totals are zeroed here so that a repeated run does not add to the previous result.
			TotalFileSize = 0;
			TotalFileCount = 0;
			if(this.IsAsync) {
				// Removed first, so a repeated run does not add the handlers a second time.
				_BackgroundWorker.DoWork -= new DoWorkEventHandler(BackgroundWorker_DoWork);
				_BackgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
				_BackgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
				_BackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
				_BackgroundWorker.RunWorkerAsync();
			} else {
				Check();
			}
		}
		void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Check();
		}
		void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// In async mode the totals are final only when this event reaches subscribers.
			InvokeRunWorkerCompletedEvent(e);
		}

		void Check()
		{
			foreach(string folder in TargetFolders) {
				DirectoryInfo directory = new DirectoryInfo(folder);
				FileInfo[] files = directory.GetFiles();
				foreach(FileInfo file in files) {
					CheckFile(file);
				}

				// With IgnoreFolder set, subfolders are not walked, and CountFolderAsFile adds
				// only the top-level subfolders to the count with no size; for example, three
				// subfolders add 3.
				if(this.IgnoreFolder) {
					if(CountFolderAsFile) {
						DirectoryInfo[] subdirectories = directory.GetDirectories();
						TotalFileCount += subdirectories.Length;
					}
				} else {
					DirectoryInfo[] subdirectories = directory.GetDirectories();
					foreach(DirectoryInfo subdirectory in subdirectories) {
						FileAttributes attributes = subdirectory.Attributes;
						// A subfolder is skipped only when IgnoreSymbolicLink is set and the
						// subfolder carries the ReparsePoint attribute, which marks links and
						// junctions.
						if(!IgnoreSymbolicLink || (attributes & FileAttributes.ReparsePoint) == 0) {
							CheckDirectory(subdirectory);
						}
					}
				}
			}
			// Integer division truncates, so 5,242,880 bytes gives 5 and anything under 1,048,576
			// bytes gives 0.
			TotalFileSize = TotalFileSize / 1024 / 1024;   // Mbyte
			// Ended on the thread that wrote the log, once the walk is over.
			LogFile.EndLog();
		}

		void CheckFile(FileInfo info)
		{
			LogFile.WriteLine("file: " + info.FullName);
			// desktop.ini is logged but never counted, in neither size nor number.
			if(Path.GetFileName(info.FullName) == "desktop.ini") 
				return;

			string ext = Path.GetExtension(info.FullName);
			// The extension is lowered before comparing, so .LNK is skipped too.
			if(IgnoreShortcut && ext != null && ext.ToLower() == ".lnk") 
				return;

			TotalFileSize += info.Length;
			TotalFileCount++;
		}

		/// <summary>
		/// Recurses into every nested folder, skipping links as Check does, and each folder adds one
		/// to the count after its contents when CountFolderAsFile is set.
		/// </summary>
		void CheckDirectory(DirectoryInfo directoryInfo)
		{
			LogFile.WriteLine("dir : " + directoryInfo.FullName);
			FileInfo[] files = directoryInfo.GetFiles();
			foreach (FileInfo file in files)
				CheckFile(file);

			DirectoryInfo[] directories = directoryInfo.GetDirectories();
			foreach (DirectoryInfo directory in directories)
				if (!IgnoreSymbolicLink || (directory.Attributes & FileAttributes.ReparsePoint) == 0)
					CheckDirectory(directory);

			if (this.CountFolderAsFile)
				TotalFileCount++;
		}
	}
}
