/*
 * Runs a self-update: the form reads a Base64-encoded JSON argument after "-p" into a TUpdateInfo,
 * kills any running process with the given name, then starts a worker thread that downloads the
 * package to update.rar in the startup folder and extracts it with rar\7z.exe. The worker thread
 * and the UI timer share m_State, m_DownSize and m_FileSize. The worker writes them, and
 * timer1_Tick reads them to drive the progress bar and the status text. Once the state reaches
 * comp, the OK button relaunches <ProcessName>.exe from the startup folder and closes the form.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Diagnostics;

namespace update {
    /// <summary>
    /// 更新状态
    /// </summary>
    public enum UpdateState {
        /// <summary>
        /// 准备
        /// </summary>
        no,
        /// <summary>
        /// 正在下载
        /// </summary>
        down,
        /// <summary>
        /// 下载完毕，准备解压
        /// </summary>
        rar,
        /// <summary>
        /// 解压完毕！
        /// </summary>
        comp
    }
    public partial class FormMain : Form {
        /// <summary>
        /// Bytes written to update.rar so far; the download thread adds to it after every chunk.
        /// </summary>
        private long m_DownSize;
        /// <summary>
        /// Taken from the HTTP response's ContentLength. It is -1 when the server sends no length,
        /// and the timer then leaves the progress bar unchanged.
        /// </summary>
        private long m_FileSize;

        private UpdateState m_State;
        private string m_ServerRarPath;
        private TUpdateInfo m_updateInfo = null;
        public FormMain() {
            InitializeComponent();

            // The first element is the program path, so at least three elements are needed to hold
            // "-p" and its value. If "-p" appears more than once, the last one wins.
            string[] strArgs = System.Environment.GetCommandLineArgs();
            if (strArgs != null && strArgs.Length >= 3) {
                for (int i = 0; i < strArgs.Length; i++) {
                    if (strArgs[i].ToString() == "-p") {
                        // The value after "-p" is Base64 of UTF-8 JSON carrying ProcessName and
                        // DownloadUrl.
                        string jsonString = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(strArgs[i + 1].ToString()));
                        m_updateInfo = new TUpdateInfo(jsonString);
                    }
                }
            }
            if (m_updateInfo == null || m_updateInfo.DownloadUrl == null || m_updateInfo.DownloadUrl.Length == 0) {
               
                MessageBox.Show("参数不正确！");
                return;
            }
            //先停止进程
            Process[] processes = Process.GetProcessesByName(m_updateInfo.ProcessName);
            // Polls every 500 ms until no process by that name remains, so none is running when 7z
            // later overwrites files in the startup folder.
            while (processes.Length > 0) {
                foreach (Process p in processes) {
                    p.Kill();
                }
                Thread.Sleep(500); //等待500ms
                processes = Process.GetProcessesByName(m_updateInfo.ProcessName);
            }
            m_ServerRarPath = m_updateInfo.DownloadUrl;
            if (m_ServerRarPath == null || m_ServerRarPath.Length == 0) {
                
                MessageBox.Show("未获取到有效下载文件地址参数！");
                return;
            }
            m_State = UpdateState.no;
            
             timer1.Start();
            
             // Download and extraction run off the UI thread so the timer can keep updating the
             // form.
             Thread _downloadThread = new Thread(new ThreadStart(DownFile));
             _downloadThread.Name = "UpdateThread";
            _downloadThread.Start();
            
        }
        /// <summary>
        /// 下载文件
        /// </summary>
        private void DownFile() {
            try {
                // On any exception below, the error is shown and the method returns before
                // SetupFile, so m_State stays at down.
                m_State = UpdateState.down;

                if (m_ServerRarPath.Length == 0) {
                    MessageBox.Show(@"服务器端下载地址错误！地址:" + m_ServerRarPath);
                    return;
                }
                HttpWebRequest _wbRequest = (HttpWebRequest)WebRequest.Create(m_ServerRarPath);//从Url地址得到数据  
                HttpWebResponse _wbResponse = (HttpWebResponse)_wbRequest.GetResponse();
                Stream _responseStream = _wbResponse.GetResponseStream();
                
                
                m_FileSize = _wbResponse.ContentLength;//获取文件大小   

                // FileMode.Create replaces any update.rar left from an earlier run.
                Stream _fileStream = new FileStream(Path.Combine(System.Windows.Forms.Application.StartupPath, "update.rar"), FileMode.Create);//创建本地文件写入流 
                byte[] bArr = new byte[1024 * 1014];
              int  size = _responseStream.Read(bArr, 0, bArr.Length);
                // Read returns 0 only at the end of the stream, so the loop copies the whole body
                // chunk by chunk.
                while (size > 0) {
                    _fileStream.Write(bArr, 0, size);
                    m_DownSize += size;
                    size = _responseStream.Read(bArr, 0, bArr.Length);
                }
                _fileStream.Close();
                _responseStream.Close();

            }
            catch (Exception ex) {
                MessageBox.Show("文件下载地址:" + m_ServerRarPath + "\n\n错误信息:" + ex.Message + ex.Source + ex.StackTrace);
                return;
            }
            SetupFile();
        }
        /// <summary>
        /// 安装文件
        /// </summary>
        private void SetupFile() {
            try {
                m_State =UpdateState.rar;

                Process _unRarProcess = new Process();

                _unRarProcess.StartInfo.WorkingDirectory = System.Windows.Forms.Application.StartupPath;
                _unRarProcess.StartInfo.FileName = Path.Combine(System.Windows.Forms.Application.StartupPath, "rar\\7z.exe");
                // For 7-Zip, x extracts with full paths into the working directory, and -aoa
                // overwrites existing files without prompting.
                _unRarProcess.StartInfo.Arguments = "x update.rar -aoa ";
                _unRarProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                _unRarProcess.Start();
                // Blocks the worker thread until extraction ends, so the archive is deleted only
                // afterwards.
                _unRarProcess.WaitForExit();

                DirectoryInfo _currDirInfo = new DirectoryInfo(System.Windows.Forms.Application.StartupPath);
                string _fileName = _currDirInfo.FullName + "/update.rar";
                System.IO.File.Delete(_fileName);

                m_State = UpdateState.comp;
               
            }
            catch (System.Exception ex) {
                MessageBox.Show("解压时出错:" + ex.Message + ex.Source + ex.StackTrace);
            }
            
        }

        
        private void timer1_Tick(object sender, EventArgs e) {
            if (m_FileSize > 0) {
                
                // Percentage of bytes received. For example, 512000 of 2048000 bytes gives 0.25 ×
                // 100 = 25.
                progressBarUpdate.Value = (int)((double)m_DownSize / (double)m_FileSize * 100);
            }
                string _remark = "";
               switch (m_State) {
                    case UpdateState.no:
                        _remark = "正在准备下载程序包...";
                        break;
                    case UpdateState.down:
                        _remark = "正在下载程序包...";
                        break;
                    case UpdateState.rar:
                        _remark = "正在解压程序包...";
                        break;
                    case UpdateState.comp:
                        // Stopping here makes the completion step run only once.
                        timer1.Stop();
                        _remark = "更新完成！将为您重新启动程序！";
                        
                        progressBarUpdate.Visible = false;
                        buttonOK.Visible = true;
                        break;
                }
               labRemark.Text = _remark;
              
        }
        /// <summary>
        /// 强制关闭等待
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormWait_FormClosing(object sender, FormClosingEventArgs e) {
            timer1.Stop();
           
        }

        private void buttonOK_Click(object sender, EventArgs e) {
            // m_updateInfo is null when the arguments could not be parsed.
            if (m_updateInfo == null) return;
            Process p = new Process();
            // Relaunches the program that was killed at startup, found as <ProcessName>.exe in the
            // updater's own folder.
            p.StartInfo.FileName = Path.Combine(System.Windows.Forms.Application.StartupPath, m_updateInfo.ProcessName + ".exe");
            p.StartInfo.WorkingDirectory = System.Windows.Forms.Application.StartupPath;
            p.Start();
            this.Close();
        }
    }
}
