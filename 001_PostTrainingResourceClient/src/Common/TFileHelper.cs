/*
 * Wraps the WinForms file and folder dialogs and provides two recursive directory walks. The
 * dialog helpers configure an OpenFileDialog or FolderBrowserDialog and return the chosen path or
 * paths on OK. On any other result they return an empty string or empty array, and they dispose
 * the dialog in every case. GetDirectoryLength and GetAllFile descend into every subdirectory, one
 * to sum file sizes and the other to collect FileInfo objects.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PostTrainingResourceClient.Common
{
    public class TFileHelper
    {
        //弹出选择文件对话框，并返回选中得文件的绝对路径
        private static string SelectFilePath(string strFilter)
        {
            // CheckFileExists rejects names of files that do not exist. RestoreDirectory puts the
            // process's current directory back after the dialog closes.
            using (OpenFileDialog diag = new OpenFileDialog())
            {
                diag.Filter = strFilter;
                diag.FileName = "";
                diag.Multiselect = false;   // 不允许多选
                diag.AddExtension = true;
                diag.CheckFileExists = true;

                diag.RestoreDirectory = true;
                // ShowDialog is modal and blocks the calling thread until the user closes the
                // dialog.
                DialogResult result = diag.ShowDialog();
                if (result == DialogResult.OK)
                {
                    return diag.FileName;
                }
            }

            // Cancel, or any result other than OK, yields an empty string instead of null, so
            // callers test for empty.
            return "";
        }

        //弹出选择文件对话框，并返回选中得文件的绝对路径
        private static string[] SelectFilePathMultiselect(string strFilter)
        {
            using (OpenFileDialog diag = new OpenFileDialog())
            {
                diag.Filter = strFilter;
                diag.FileName = "";
                diag.Multiselect = true;   // 允许多选
                diag.AddExtension = true;
                diag.CheckFileExists = true;

                diag.RestoreDirectory = true;
                DialogResult result = diag.ShowDialog();
                if (result == DialogResult.OK)
                {
                    return diag.FileNames;
                }
            }

            // An empty array, not null, signals that nothing was chosen.
            return new string[] { };
        }

        public static string SelectAllFilePath()
        {
            return TFileHelper.SelectFilePath("所有文件|*.*");
        }

        public static string SelectImagePath()
        {
            // Filters use the dialog's label|pattern form. Several patterns for one label are
            // separated by semicolons, as in this image filter.
            return TFileHelper.SelectFilePath("图片|*.png;*.jpg;*.gif");
        }

        public static string SelectTXTPath()
        {
            return TFileHelper.SelectFilePath("文本|*.txt");
        }

        public static string SelectFilterPath(string strFilter)
        {
            // strFilter is passed straight to OpenFileDialog.Filter, which throws
            // ArgumentException when the string is not made of label|pattern pairs.
            return TFileHelper.SelectFilePath(strFilter);
        }

        public static string[] SelectFilteFilePaths(string strFilter)
        {
            return TFileHelper.SelectFilePathMultiselect(strFilter);
        }

        public static string SelectDir()
        {
            using (FolderBrowserDialog diag = new FolderBrowserDialog())
            {
                DialogResult result = diag.ShowDialog();
                if (result == DialogResult.OK)
                {
                    return diag.SelectedPath;
                }
            }

            return "";
        }

        /// <summary>
        /// 获取文件属性
        /// </summary>
        public static FileAttributes GetFileAttributes(string strPath)
        {
            FileInfo fi = new FileInfo(strPath);
            return fi.Attributes;
        }

        /// <summary>
        /// 获取指定文件夹下所有子目录及文件的大小（递归运算）
        /// </summary>
        /// <param name="dirPath"></param>
        /// <returns></returns>
        public static long GetDirectoryLength(string dirPath)
        {
            // Adds the file lengths in this directory to the recursive total of each subdirectory.
            // An empty directory tree returns 0.
            long len = 0;
            //定义一个DirectoryInfo对象
            DirectoryInfo di = new DirectoryInfo(dirPath);

            //通过GetFiles方法,获取di目录中的所有文件的大小
            foreach (FileInfo fi in di.GetFiles())
            {
                len += fi.Length;
            }

            //获取di中所有的文件夹,并存到一个新的对象数组中,以进行递归
            DirectoryInfo[] dis = di.GetDirectories();
            if (dis.Length > 0)
            {
                for (int i = 0; i < dis.Length; i++)
                {
                    // The recursion depth follows the folder nesting. A subfolder that cannot be
                    // read makes GetFiles or GetDirectories throw, which ends the whole sum.
                    len += GetDirectoryLength(dis[i].FullName);
                }
            }

            return len;
        }

        // 递归得到目录下的所有文件
        /// <summary>
        /// Returns the files of strDir and all its subfolders, in a new list for each call.
        /// </summary>
        public static List<FileInfo> GetAllFile(string strDir)
        {
            // Files of this directory come first, followed by each subdirectory's files,
            // depth-first, in the order GetDirectories returns them.
            DirectoryInfo dir = new DirectoryInfo(strDir);
            FileInfo[] fileInfo = dir.GetFiles();
            DirectoryInfo[] subDir = dir.GetDirectories();
            List<FileInfo> listAllFile = new List<FileInfo>();

            // 当前目录下的所有文件
            foreach (FileInfo fi in fileInfo)
            {
                listAllFile.Add(fi);
            }

            // 子目录下的文件
            foreach (DirectoryInfo d in subDir)
            {
                listAllFile.AddRange(GetAllFile(d.FullName));
            }

            return listAllFile;
        }
    }
}
