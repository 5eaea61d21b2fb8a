/*
 * Builds and compares Windows-style directory paths and deletes directories while ignoring a
 * missing one. Paths are normalized to backslashes ending in a backslash, and both combine methods
 * build on that normalized form.
 */
namespace Galnolor.Kernel.IO
{
    using System;
    using System.IO;

    public sealed class IOUtility
    {
        /// <summary>
        /// Split characters for IsSameDirectory, ':' and '\' on Windows, so the drive letter
        /// becomes its own segment.
        /// </summary>
        private static char[] m_PathSeperations = new char[] { Path.VolumeSeparatorChar, Path.DirectorySeparatorChar };

        /// <summary>
        /// Appends each trimmed folder plus a backslash to the normalized base; for example,
        /// "C:/data", "a", " b " gives C:\data\a\b\. A null or blank folder throws
        /// ArgumentException. Slashes inside a folder are kept as given.
        /// </summary>
        public static string CombineDirectoryPath(string path, params string[] folders)
        {
            path = NormalizePhysicalPath(path);
            if ((folders == null) || (folders.Length == 0))
            {
                return path;
            }
            for (int i = 0; i < folders.Length; i++)
            {
                string str = folders[i];
                if ((str == null) || ((str = str.Trim()).Length == 0))
                {
                    throw new ArgumentException();
                }
                path = path + str + @"\";
            }
            return path;
        }

        /// <summary>
        /// Trims the filename and appends it after the combined directory, so the result has no
        /// trailing backslash. A null or blank filename throws ArgumentException before the path is
        /// examined.
        /// </summary>
        public static string CombineFilePath(string path, string filename, params string[] folders)
        {
            if ((filename == null) || ((filename = filename.Trim()).Length == 0))
            {
                throw new ArgumentException();
            }
            return (CombineDirectoryPath(path, folders) + filename);
        }

        /// <summary>
        /// Only a missing directory is ignored; every other failure propagates to the caller.
        /// </summary>
        public static void DeleteDirectory(string path, bool recursive)
        {
            try
            {
                Directory.Delete(path, recursive);
            }
            catch (DirectoryNotFoundException)
            {
            }
        }

        /// <summary>
        /// Resolves both inputs to full paths, splits them into segments and compares segment by
        /// segment, ignoring case and surrounding spaces. Both inputs get a trailing separator
        /// first so they are resolved in the same form.
        /// </summary>
        public static bool IsSameDirectory(string first, string second)
        {
            first = first.Trim() + Path.DirectorySeparatorChar;
            second = second.Trim() + Path.DirectorySeparatorChar;
            string[] strArray = Path.GetFullPath(first).Split(m_PathSeperations);
            string[] strArray2 = Path.GetFullPath(second).Split(m_PathSeperations);
            if (strArray.Length != strArray2.Length)
            {
                return false;
            }
            for (int i = 0; i < strArray.Length; i++)
            {
                if (string.Compare(strArray[i].Trim(), strArray2[i].Trim(), true) != 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Trims, turns every '/' into '\' and adds a trailing backslash if missing; null or blank
        /// input throws ArgumentException.
        /// </summary>
        public static string NormalizePhysicalPath(string path)
        {
            if ((path == null) || ((path = path.Trim()).Length == 0))
            {
                throw new ArgumentException();
            }
            path = path.Replace('/', '\\');
            if (path.EndsWith(@"\"))
            {
                return path;
            }
            return (path + @"\");
        }

        /// <summary>
        /// Returns true when the directory was deleted or did not exist, and false on any other
        /// exception.
        /// </summary>
        public static bool TryDeleteDirectory(string path, bool recursive)
        {
            try
            {
                Directory.Delete(path, recursive);
            }
            catch (DirectoryNotFoundException)
            {
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
