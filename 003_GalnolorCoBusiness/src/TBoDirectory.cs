/*
 * Builds paths under one physical root folder and acts on them; the root is normalised to
 * backslashes and ends in a backslash, and an extension is kept for GetFileName. Each public
 * method sends its folder names through CombineFolderPath, which returns null if any segment is
 * empty, invalid or a dot name. Each caller turns that null into false, true, null or an empty
 * array, depending on the operation. File system failures are caught and returned as false or
 * null, and only the constructor throws.
 */
using System;
using System.IO;

using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness
{
	public class TBoDirectory
	{
		private string m_strPhysicsRoot;
		private string m_strExtension;

		public TBoDirectory (string strPhysicsRoot, string strExtension)
		{
			// Forward slashes become backslashes before validation, so 'a/b' is stored as 'a\b\'.
			this.m_strPhysicsRoot = TCoStringAffair.TrimString(strPhysicsRoot).Replace('/', '\\');
			if (this.m_strPhysicsRoot.Length == 0)
				throw(new ArgumentException());
			if (this.m_strPhysicsRoot.IndexOfAny(Path.GetInvalidPathChars()) != -1)
				throw(new ArgumentException());
			// The trailing separator lets CombineFolderPath add segments by plain concatenation.
			if (!this.m_strPhysicsRoot.EndsWith("\\"))
				this.m_strPhysicsRoot += "\\";
			// AdjustExtension returns null only for an invalid extension, which the constructor
			// rejects. Null or blank input gives an empty extension.
			this.m_strExtension = this.AdjustExtension(strExtension);
			if (this.m_strExtension == null)
				throw(new ArgumentException());
		}

		public virtual string PhysicsRoot { get { return(this.m_strPhysicsRoot);} }
		public virtual string Extension { get { return(this.m_strExtension);} }

		/// <summary>
		/// Trims both ends and returns null for null, empty, invalid-character, '.' or '..' names.
		/// It checks each folder segment and the file name passed to GetFullName.
		/// </summary>
		private string AdjustFileName (string strFileName)
		{
			if (strFileName == null)
				return(null);

			strFileName = strFileName.Trim();

			if (strFileName.Length == 0)
				return(null);

			if (strFileName.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
				return(null);
			if (strFileName == "." || strFileName == "..")
				return(null);

			return(strFileName);
		}

		/// <summary>
		/// Works like AdjustFileName but trims only leading spaces, so trailing ones are kept.
		/// GetFileName uses it, and so do the file paths in ExistsFile and DeleteFile.
		/// </summary>
		private string AdjustMasterName (string strMasterName)
		{
			if (strMasterName == null)
				return(null);

			strMasterName = strMasterName.TrimStart(new char[]{' '});

			if (strMasterName.Length == 0)
				return(null);

			if (strMasterName.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
				return(null);
			if (strMasterName == "." || strMasterName == "..")
				return(null);

			return(strMasterName);
		}

		/// <summary>
		/// Examples: 'txt' gives '.txt', '.txt' stays as it is, and '.' or blank gives ''. 'tar.gz'
		/// returns null, because a dot that isn't at the start is refused. Only trailing spaces are
		/// trimmed.
		/// </summary>
		private string AdjustExtension (string strExtension)
		{
			if (strExtension == null)
				return("");

			strExtension = strExtension.TrimEnd(new char[]{' '});
			if (strExtension.Length == 0)
				return("");

			if (strExtension.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
				return(null);

			if (strExtension.StartsWith("."))
				return(strExtension.Length == 1 ? "" : strExtension);
			if (strExtension.IndexOf('.') != -1)
				return(null);

			return("." + strExtension);
		}

		/// <summary>
		/// Appends each adjusted segment and a backslash to the root, and one bad segment makes the
		/// whole result null. An empty array gives the root itself. Example: root 'D:\data\' with
		/// {'a','b'} gives 'D:\data\a\b\'.
		/// </summary>
		private string CombineFolderPath (string[] folderNames)
		{
			if (folderNames == null)
				return(null);

			string strFolderPath = this.m_strPhysicsRoot;
			for (int i = 0; i < folderNames.Length; i++)
			{
				string strFolderName = this.AdjustFileName(folderNames[i]);
				if (strFolderName == null)
					return(null);
				strFolderPath = strFolderPath + strFolderName + "\\";
			}
			return(strFolderPath);
		}

		/// <summary>
		/// Joins the folder path and the master name without adding the stored extension.
		/// </summary>
		private string CombineFilePath (string[] folderNames, string strFileName)
		{
			string strFolderPath = this.CombineFolderPath(folderNames);
			if (strFolderPath == null)
				return(null);

			strFileName = this.AdjustMasterName(strFileName);
			if (strFileName == null)
				return(null);

			return(strFolderPath + strFileName);
		}

		/// <summary>
		/// An exception in a subfolder's copy is caught inside that recursive call, and its false
		/// result is passed up here. A failed subtree therefore makes the top-level copy
		/// return false. Existing target files are overwritten.
		/// </summary>
		private bool CopyAllFile (string strSourcePath, string strTargetPath, bool bRecursive)
		{
			// The target folder is created first, and if that fails the method returns false
			// before anything is copied.
			if (!Directory.Exists(strTargetPath))
			{
				try{Directory.CreateDirectory(strTargetPath);}catch{return(false);}
			}
			try
			{
				DirectoryInfo sourceDir = new DirectoryInfo(strSourcePath);

				FileInfo[] sourceFiles = sourceDir.GetFiles();
				for (int i = 0; i < sourceFiles.Length; i++)
					sourceFiles[i].CopyTo(Path.Combine(strTargetPath, sourceFiles[i].Name), true);

				// This folder's files are copied before its subfolders are entered, so a later
				// failure leaves the earlier copies in place.
				if (bRecursive)
				{
					DirectoryInfo[] sourceDirs = sourceDir.GetDirectories();
					for (int i = 0; i < sourceDirs.Length; i++)
						if (!this.CopyAllFile(sourceDirs[i].FullName, Path.Combine(strTargetPath, sourceDirs[i].Name), bRecursive))
							return(false);
				}
			}
			catch{return(false);}
			return(true);
		}

		/// <summary>
		/// Appends the stored extension to the adjusted name, with no folder part. Example:
		/// 'report' with '.xml' gives 'report.xml'.
		/// </summary>
		public string GetFileName (string strMasterName)
		{
			strMasterName = this.AdjustMasterName(strMasterName);
			if (strMasterName == null)
				return(null);
			return(strMasterName + this.m_strExtension);
		}

		/// <summary>
		/// Returns the folder path with its trailing backslash, or null if any segment is invalid.
		/// </summary>
		public virtual string GetFilePath (string[] folderNames)
		{
			return(this.CombineFolderPath(folderNames));
		}

		public virtual string GetFilePath (string strFolderName)
		{
			return(this.GetFilePath(new string[1]{strFolderName}));
		}

		/// <summary>
		/// An empty array resolves to the root folder.
		/// </summary>
		public virtual string GetFilePath ()
		{
			return(this.GetFilePath(new string[0]));
		}

		/// <summary>
		/// Unlike ExistsFile and DeleteFile, this trims the file name at both ends, and it also
		/// adds no extension.
		/// </summary>
		public virtual string GetFullName (string[] folderNames, string strFileName)
		{
			string strFolderPath = this.CombineFolderPath(folderNames);
			if (strFolderPath == null)
				return(null);

			strFileName = this.AdjustFileName(strFileName);
			if (strFileName == null)
				return(null);

			return(strFolderPath + strFileName);
		}

		public string GetFullName (string strFolderName, string strFileName)
		{
			return(this.GetFullName(new string[1]{strFolderName}, strFileName));
		}

		public string GetFullName (string strFileName)
		{
			return(this.GetFullName(new string[0], strFileName));
		}

		/// <summary>
		/// An invalid name counts as not existing instead of raising an error.
		/// </summary>
		public virtual bool ExistsFile (string[] folderNames, string strFileName)
		{
			string strFilePath = this.CombineFilePath(folderNames, strFileName);
			if (strFilePath == null)
				return(false);
			return(File.Exists(strFilePath));
		}

		public bool ExistsFile (string strFolderName, string strFileName)
		{
			return(this.ExistsFile(new string[1]{strFolderName}, strFileName));
		}

		public bool ExistsFile (string strFileName)
		{
			return(this.ExistsFile(new string[0], strFileName));
		}

		/// <summary>
		/// An invalid path returns true, and so does a file that isn't there. Only a failed
		/// File.Delete returns false.
		/// </summary>
		public virtual bool DeleteFile (string[] folderNames, string strFileName)
		{
			string strFilePath = this.CombineFilePath(folderNames, strFileName);
			if (strFilePath == null)
				return(true);
			if (File.Exists(strFilePath))
			{
				try{File.Delete(strFilePath);}catch{return(false);}
			}
			return(true);
		}

		public bool DeleteFile (string strFolderName, string strFileName)
		{
			return(this.DeleteFile(new string[1]{strFolderName}, strFileName));
		}

		public bool DeleteFile (string strFileName)
		{
			return(this.DeleteFile(new string[0], strFileName));
		}

		public virtual bool ExistsFolder (string[] folderNames)
		{
			string strFolderPath = this.CombineFolderPath(folderNames);
			if (strFolderPath == null)
				return(false);
			return(Directory.Exists(strFolderPath));
		}

		public bool ExistsFolder (string strFolderName)
		{
			return(this.ExistsFolder(new string[1]{strFolderName}));
		}

		public virtual bool CreateFolder (string[] folderNames)
		{
			string strFolderPath = this.CombineFolderPath(folderNames);
			if (strFolderPath == null)
				return(false);
			if (!Directory.Exists(strFolderPath))
			{
				try{Directory.CreateDirectory(strFolderPath);}catch{return(false);}
			}
			return(true);
		}

		public bool CreateFolder (string strFolderName)
		{
			return(this.CreateFolder(new string[1]{strFolderName}));
		}

		/// <summary>
		/// Deletes recursively. As with DeleteFile, an invalid path or a missing folder returns
		/// true.
		/// </summary>
		public virtual bool DeleteFolder (string[] folderNames)
		{
			string strFolderPath = this.CombineFolderPath(folderNames);
			if (strFolderPath == null)
				return(true);
			if (Directory.Exists(strFolderPath))
			{
				try{Directory.Delete(strFolderPath, true);}catch{return(false);}
			}
			return(true);
		}

		public bool DeleteFolder (string strFolderName)
		{
			return(this.DeleteFolder(new string[1]{strFolderName}));
		}

		/// <summary>
		/// Removes subfolders first, then files, and stops with false at the first failure, leaving
		/// the rest in place. A missing folder makes the listing throw, so it returns false, while
		/// an invalid path returns true.
		/// </summary>
		public virtual bool EmptyFolder (string[] folderNames)
		{
			string strFolderPath = this.CombineFolderPath(folderNames);
			if (strFolderPath == null)
				return(true);

			string[] arrDirectorys, arrFiles;
			try
			{
				arrDirectorys = Directory.GetDirectories(strFolderPath);
				arrFiles = Directory.GetFiles(strFolderPath);
			}
			catch{return(false);}

			for (int i = 0; i < arrDirectorys.Length;)
			{
				try{Directory.Delete(arrDirectorys[i], true);}catch{return(false);}
				i++;
			}
			for (int i = 0; i < arrFiles.Length;)
			{
				try{File.Delete(arrFiles[i]);}catch{return(false);}
				i++;
			}
			return(true);
		}

		public bool EmptyFolder (string strFolderName)
		{
			return(this.EmptyFolder(new string[1]{strFolderName}));
		}

		/// <summary>
		/// Empties the root's contents but keeps the root folder itself.
		/// </summary>
		public bool EmptyFolder ()
		{
			return(this.EmptyFolder(new string[0]));
		}

		/// <summary>
		/// Returns full paths, an empty array for invalid names, but null if
		/// Directory.GetDirectories throws, so callers have to handle both results.
		/// </summary>
		public virtual string[] GetDirectorys (string[] folderNames)
		{
			string strFolderPath = this.CombineFolderPath(folderNames);
			if (strFolderPath == null)
				return(new string[0]);

			string[] arrDirectorys = null;
			try	{arrDirectorys = Directory.GetDirectories(strFolderPath);}catch{}

			return(arrDirectorys);
		}

		public string[] GetDirectorys (string strFolderName)
		{
			return(this.GetDirectorys(new string[1]{strFolderName}));
		}

		public string[] GetDirectorys ()
		{
			return(this.GetDirectorys(new string[0]));
		}

		/// <summary>
		/// Follows the same rules as GetDirectorys: an empty array for invalid names, null when
		/// Directory.GetFiles throws, and full file paths otherwise.
		/// </summary>
		public virtual string[] GetFiles (string[] folderNames)
		{
			string strFolderPath = this.CombineFolderPath(folderNames);
			if (strFolderPath == null)
				return(new string[0]);

			string[] arrFiles = null;
			try	{arrFiles = Directory.GetFiles(strFolderPath);}catch{}

			return(arrFiles);
		}

		public string[] GetFiles (string strFolderName)
		{
			return(this.GetFiles(new string[1]{strFolderName}));
		}

		public string[] GetFiles ()
		{
			return(this.GetFiles(new string[0]));
		}

		/// <summary>
		/// The source folder is resolved under the root, but strTargetPath is used exactly as given
		/// and is not joined to the root.
		/// </summary>
		public virtual bool CopyFiles (string[] folderNames, string strTargetPath, bool bRecursive)
		{
			string strFolderPath = this.CombineFolderPath(folderNames);
			if (strFolderPath == null)
				return(false);

			return(this.CopyAllFile(strFolderPath, strTargetPath, bRecursive));
		}

		public bool CopyFiles (string strFolderName, string strTargetPath, bool bRecursive)
		{
			return(this.CopyFiles(new string[1]{strFolderName}, strTargetPath, bRecursive));
		}

		/// <summary>
		/// Copies the whole root folder.
		/// </summary>
		public bool CopyFiles (string strTargetPath, bool bRecursive)
		{
			return(this.CopyFiles(new string[0], strTargetPath, bRecursive));
		}
	}
}
