using System;
using System.Linq;
using System.Text;
using Galnolor.CoCommon.ForSystem;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForProcessor;
using System.Runtime.InteropServices;
using System.IO;
using Galnolor.Kernel.Data;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace PostTrainingResourceClient.Common
{
    /// <summary>
    /// 常用对象
    /// </summary>
    public class TCommonFunction
    {
        #region 打开文件资源管理器和html默认浏览器
        /// <summary>
        /// These values mirror the Win32 show commands. Aliases share a value: SW_NORMAL and
        /// SW_SHOWNORMAL are both 1, and SW_MAX equals SW_SHOWDEFAULT (10).
        /// </summary>
        public enum ShowWindowCommands
        {
            /// <summary>
            /// Hides the window and activates another window.
            /// </summary>
            SW_HIDE = 0,
            /// <summary>
            /// Activates and displays a window. If the window is minimized or 
            /// maximized, the system restores it to its original size and position.
            /// An application should specify this flag when displaying the window 
            /// for the first time.
            /// </summary>
            SW_SHOWNORMAL = 1,
            SW_NORMAL = 1,
            /// <summary>
            /// Activates the window and displays it as a minimized window.
            /// </summary>
            SW_SHOWMINIMIZED = 2,
            /// <summary>
            /// Activates the window and displays it as a maximized window.
            /// </summary>
            SW_SHOWMAXIMIZED = 3,
            SW_MAXIMIZE = 3,
            /// <summary>
            /// Displays a window in its most recent size and position. This value 
            /// is similar to the SW_SHOWNORMAL, except the window is not actived.
            /// </summary>
            SW_SHOWNOACTIVATE = 4,
            /// <summary>
            /// Activates the window and displays it in its current size and position. 
            /// </summary>
            SW_SHOW = 5,
            /// <summary>
            /// Minimizes the specified window and activates the next top-level 
            /// window in the Z order.
            /// </summary>
            SW_MINIMIZE = 6,
            /// <summary>
            /// Displays the window as a minimized window. This value is similar to
            /// the SW_SHOWMINIMIZED, except the window is not activated.
            /// </summary>
            SW_SHOWMINNOACTIVE = 7,
            /// <summary>
            /// Displays the window in its current size and position. This value is 
            /// similar to the SW_SHOW, except the window is not activated.
            /// </summary>
            SW_SHOWNA = 8,
            /// <summary>
            /// Activates and displays the window. If the window is minimized or
            /// maximized, the system restores it to its original size and position. 
            /// An application should specify this flag when restoring a minimized window.
            /// </summary>
            SW_RESTORE = 9,
            /// <summary>
            /// Sets the show state based on the SW_* value specified in the 
            /// STARTUPINFO structure passed to the CreateProcess function by the
            /// program that started the application.
            /// </summary>
            SW_SHOWDEFAULT = 10,
            SW_MAX = 10
        }

        /// <summary>
        /// The enum is marshalled as the int show command. The returned handle is ignored by
        /// OpenShell.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        public static extern IntPtr ShellExecute(
            IntPtr hwnd, string lpszOp, string lpszFile, string lpszParams, string lpszDir, ShowWindowCommands FsShowCmd
            );
        #endregion
        /// <summary>
        /// Each character that is invalid in a file name is replaced, and a null replacement drops
        /// it. For example, "a:b" becomes "a_b". text must not be null.
        /// </summary>
        public static string MakeValidFileName(string text, string replacement = "_")
        {
            StringBuilder sb = new StringBuilder();
            char[] invalids = Path.GetInvalidFileNameChars();

            foreach (char ch in text)
            {
                if (invalids.Contains(ch))
                {
                    sb.Append(replacement == null ? "" : replacement);
                }
                else
                {
                    sb.Append(ch);
                }
            }

            return sb.ToString();
        }
        /// <summary>
        /// The same three keys must reach both StrEncrypt and StrDecrypt. Changing any of them
        /// makes existing ciphertext unreadable.
        /// </summary>
        private static int m_nStartKey = 481;
        private static int m_nMultKey = 347;
        private static int m_nAddKey = 45891;
        #region 加密函数
        /// <summary>
        /// 加密函数
        /// </summary>
        /// <param name="strKey">加密的密钥字符串</param>
        /// <param name="strProclaimtion">需要加密的字符串</param>
        /// <returns>加密后的密文字符串</returns>
        public static string Encrypt(string strKey, string strProclaimtion)
        {
            // Encrypting first and then converting to a digit string is reversed, step for step,
            // in Decrypt.
            string encrypted = TCoEncryption.StrEncrypt(strProclaimtion, strKey,
                m_nStartKey, m_nMultKey, m_nAddKey);

            //对返回的密文字符串进行编码转换
            encrypted = TCoEncryption.HexStringToDigitStr(encrypted);

            return encrypted;
        }
        #endregion

        #region 解密函数
        /// <summary>
        /// 解密函数
        /// </summary>
        /// <param name="strKey">解密密钥字符串</param>
        /// <param name="strCryptograph">需要解密的字符串</param>
        /// <returns>返回与给定密钥和密文字符串相对应的明文字符串</returns>
        public static string Decrypt(string strKey, string strCryptograph)
        {
            // The steps run in the opposite order to Encrypt: the digit string is converted back
            // first, then decrypted.
            string orgStr = TCoEncryption.HexDigitStrToString(strCryptograph);
            orgStr = TCoEncryption.StrDecrypt(orgStr, strKey,
                m_nStartKey, m_nMultKey, m_nAddKey);

            return orgStr;
        }
        #endregion
        public static void OpenShell(string strPath)
        {
            // Opens the path with its associated program, with no parameters and no working
            // directory.
            ShellExecute(IntPtr.Zero, "open", strPath, null, null, ShowWindowCommands.SW_SHOWNORMAL);
        }

        /// <summary>
        /// 对字符串进行Base64编码，编码后的结果是一个Base64字符串
        /// </summary>
        /// <param name="code">未进行base64编码的字符串</param>
        /// <returns>进行base64编码后的字符串</returns>
        public static string EncodeBase64(string code)
        {
            string encode = "";
            string CharSet = "utf-8";
            // A null code throws here, outside the try. The catch covers only ToBase64String.
            byte[] bytes = System.Text.Encoding.GetEncoding(CharSet).GetBytes(code);
            try
            {
                encode = Convert.ToBase64String(bytes);
            }
            catch
            {
                encode = code;
            }
            return encode;
        }

        /// <summary>
        /// 对Base64编码的字符串进行Base64解码，解码后的结果是一个原始字符串
        /// </summary>
        /// <param name="code">进行base64字符串</param>
        /// <returns>未进行base64编码的字符串</returns>
        public static string DecodeBase64(string code)
        {
            string decode = "";
            string CharSet = "utf-8";
            // Malformed Base64 throws FormatException to the caller, because this line is outside
            // the try.
            byte[] bytes = Convert.FromBase64String(code);
            try
            {
                decode = System.Text.Encoding.GetEncoding(CharSet).GetString(bytes);
            }
            catch
            {
                decode = code;
            }
            return decode;
        }
        /// <summary>
        /// 获取客户端clientID
        /// </summary>
        /// <returns></returns>
        public static string GetClientID()
        {
           // The ID is the MD5 of the first adapter with a non-empty MAC, so it depends on adapter
           // order. An empty result makes Init fail.
           TCoSINetworkAdapters networkAdapters = TCoSysInfo.GetNetworkAdapters();
           for (int i = 0; i < networkAdapters.Count;i++ )
           {
               TCoSINetworkAdapter adap = networkAdapters[i];
               string mac = adap.MACAddress;
               if (mac.Length == 0)
                   continue;
               return TCoStringAffair.Md5(mac);
           }
           return "";
        }
        /// <summary>
        /// 转换字段为合法的影响
        /// </summary>
        /// <param name="strField"></param>
        /// <returns></returns>
        public static string ConvertLegalField(string strField)
        {
            // Null or empty input is returned unchanged.
            if (strField == null || strField.Length == 0)
                return strField;
            // "/" must be replaced first, or the "/" escapes added by later replacements would be
            // doubled. Example: "a_b'c" becomes "a/_b''c". The LIKE escapes work only if the query
            // declares '/' as ESCAPE.
            strField = strField.Replace("/", "//")
                               .Replace("'", "''")
                               .Replace("[", "/[")
                               .Replace("]", "/]")
                               .Replace("%", "/%")
                               .Replace("&", "/&")
                               .Replace("_", "/_")
                               .Replace("(", "/(")
                               .Replace(")", "/)");
            return strField;
        }
    }
}
