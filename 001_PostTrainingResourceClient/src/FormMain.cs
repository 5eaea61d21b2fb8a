/*
 * Builds the main window in code. A works code opens an entry through TUploadWorksScript, whose
 * add and delete calls return the JSON list of one file type, which ShowFiles redraws. A
 * one-second UI timer redraws the upload queue from TUploadProgressScript.GetProgress, keeping the
 * selected row by file code, and Retry sends that code back. Upload errors from TUploadTaskAssign
 * and news from TThreadCheckVersion arrive through events and are moved to the UI thread with
 * BeginInvoke; an accepted update starts update.exe and exits.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Galnolor.BasicWrapper.Log;
using Galnolor.Kernel.Data;
using PostTrainingResourceClient.AppEventHandler;
using PostTrainingResourceClient.Biz;
using PostTrainingResourceClient.BusinessThread;
using PostTrainingResourceClient.Common;
using PostTrainingResourceClient.Model;
using PostTrainingResourceClient.Script;

namespace PostTrainingResourceClient
{
    /// <summary>
    /// 主窗口: a works entry's four file lists (videos, instructional designs, courseware, job
    /// designs) with the buttons that call TUploadWorksScript as the upload page did, the upload
    /// queue that TUploadProgressScript reports (with retry of a failed file), and the version
    /// check that offers the updater.
    /// </summary>
    public class FormMain : Form
    {
        private const string UPDATE_PROGRAM = "update.exe";
        /// <summary>
        /// Index i names file type i: the same number picks the group box, the ListBox in
        /// m_lstFiles and the type passed to TUploadWorksScript.
        /// </summary>
        private static readonly string[] TYPE_NAMES = { "课程视频", "教学设计", "教学课件", "作业设计" };

        private TUploadWorksScript m_WorksScript = new TUploadWorksScript();
        private TUploadProgressScript m_ProgressScript = new TUploadProgressScript();
        private TThreadCheckVersion m_ThreadCheckVersion = new TThreadCheckVersion();

        private TextBox m_txtWorksCode;
        private Button m_btnOpenWorks;
        private Label m_lblWorks;
        private ListBox[] m_lstFiles = new ListBox[4];
        private Button m_btnSave;
        private ListView m_lvQueue;
        private Button m_btnRetry;
        private Label m_lblStatus;
        /// <summary>
        /// A Windows Forms timer, so RefreshQueue runs on the UI thread and can touch the controls
        /// directly.
        /// </summary>
        private Timer m_Timer;

        public FormMain()
        {
            InitializeComponent();
            m_WorksScript.OnErrorEventHandler = ShowError;
            // A static event: the handler is removed in OnFormClosed so that the closed form is no
            // longer called.
            TUploadTaskAssign.OnExceptionAppear += OnUploadExceptionAppear;
            m_ThreadCheckVersion.OnFinish += OnCheckVersionFinish;
            m_ThreadCheckVersion.OnUpade += OnCheckVersionUpdate;
        }

        private void InitializeComponent()
        {
            this.Text = "课程资源上传客户端";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(820, 620);

            TPlatformUserInfo user = TApplication.PlatformInfo != null ? TApplication.PlatformInfo.UserInfo : null;
            Label lblUser = new Label()
            {
                Text = user == null ? "" : "用户：" + user.UserName + "（" + user.UnitName + "）",
                Location = new Point(12, 12),
                Size = new Size(790, 22)
            };

            Label lblWorksCode = new Label() { Text = "作品编号：", Location = new Point(12, 44), Size = new Size(80, 22) };
            m_txtWorksCode = new TextBox() { Location = new Point(92, 41), Size = new Size(200, 22) };
            m_btnOpenWorks = new Button() { Text = "打开作品", Location = new Point(300, 39), Size = new Size(90, 26) };
            m_btnOpenWorks.Click += new EventHandler(OnOpenWorksClick);
            m_lblWorks = new Label() { Location = new Point(400, 44), Size = new Size(400, 22) };

            this.Controls.AddRange(new Control[] { lblUser, lblWorksCode, m_txtWorksCode, m_btnOpenWorks, m_lblWorks });

            for (int i = 0; i < 4; i++)
            {
                int nType = i;
                GroupBox group = new GroupBox()
                {
                    Text = TYPE_NAMES[i],
                    Location = new Point(12 + (i % 2) * 400, 72 + (i / 2) * 150),
                    Size = new Size(392, 145)
                };
                m_lstFiles[i] = new ListBox() { Location = new Point(8, 20), Size = new Size(280, 115) };
                Button btnAdd = new Button() { Text = "添加文件", Location = new Point(296, 20), Size = new Size(88, 28) };
                Button btnDelete = new Button() { Text = "删除", Location = new Point(296, 56), Size = new Size(88, 28) };
                btnAdd.Click += (sender, e) => OnAddFileClick(nType);
                btnDelete.Click += (sender, e) => OnDeleteFileClick(nType);
                group.Controls.AddRange(new Control[] { m_lstFiles[i], btnAdd, btnDelete });
                this.Controls.Add(group);
            }

            m_btnSave = new Button() { Text = "保存并上传", Location = new Point(12, 374), Size = new Size(120, 30) };
            m_btnSave.Click += new EventHandler(OnSaveClick);
            this.Controls.Add(m_btnSave);

            Label lblQueue = new Label() { Text = "上传队列：", Location = new Point(12, 414), Size = new Size(200, 20) };
            m_lvQueue = new ListView()
            {
                Location = new Point(12, 436),
                Size = new Size(690, 150),
                View = View.Details,
                FullRowSelect = true,
                MultiSelect = false,
                HideSelection = false
            };
            m_lvQueue.Columns.Add("文件", 300);
            m_lvQueue.Columns.Add("状态", 90);
            m_lvQueue.Columns.Add("进度", 80);
            m_lvQueue.Columns.Add("速度", 100);
            m_btnRetry = new Button() { Text = "重试", Location = new Point(712, 436), Size = new Size(90, 30) };
            m_btnRetry.Click += new EventHandler(OnRetryClick);
            m_lblStatus = new Label() { Location = new Point(12, 592), Size = new Size(790, 22), ForeColor = Color.DarkRed };
            this.Controls.AddRange(new Control[] { lblQueue, m_lvQueue, m_btnRetry, m_lblStatus });

            m_Timer = new Timer() { Interval = 1000 };
            m_Timer.Tick += (sender, e) => RefreshQueue();
            this.Load += new EventHandler(OnFormLoad);
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // The file lists and Save stay disabled until a works entry is opened.
            SetWorksEnabled(false);
            RefreshQueue();
            m_Timer.Start();
            m_ThreadCheckVersion.Start();
        }

        #region 作品文件

        private void OnOpenWorksClick(object sender, EventArgs e)
        {
            string strWorksCode = m_txtWorksCode.Text.Trim();
            if (strWorksCode.Length == 0)
            {
                ShowError("请输入作品编号！");
                return;
            }
            OpenWorks(strWorksCode);
        }

        private void OpenWorks(string strWorksCode)
        {
            // The lists are emptied rather than loaded, so they show only what later add or delete
            // calls return.
            m_WorksScript.InitWorksInfo(strWorksCode);
            m_lblWorks.Text = "当前作品：" + strWorksCode;
            for (int i = 0; i < 4; i++)
            {
                m_lstFiles[i].Items.Clear();
            }
            SetWorksEnabled(true);
        }

        private void SetWorksEnabled(bool bEnabled)
        {
            for (int i = 0; i < 4; i++)
            {
                // Disabling the parent GroupBox disables its add and delete buttons along with the
                // list.
                m_lstFiles[i].Parent.Enabled = bEnabled;
            }
            m_btnSave.Enabled = bEnabled;
        }

        private void OnAddFileClick(int nType)
        {
            string strJSON = m_WorksScript.UploadFile(nType);
            // An empty result leaves the list as it was.
            if (strJSON.Length > 0)
                ShowFiles(nType, strJSON);
        }

        private void OnDeleteFileClick(int nType)
        {
            TFileItem item = m_lstFiles[nType].SelectedItem as TFileItem;
            if (item == null) return;
            string strJSON = m_WorksScript.DeleteFile(nType, item.FileCode);
            ShowFiles(nType, strJSON);
        }

        private void ShowFiles(int nType, string strJSON)
        {
            ListBox list = m_lstFiles[nType];
            list.Items.Clear();
            // Expects a JSON array of maps with filecode, filename and ext, and the shown text
            // joins the last two, so lesson and .mp4 give lesson.mp4. Anything that is not an
            // array leaves the list empty, and entries that are not maps are skipped.
            JsonList jsonList = JsonResolver.Decode(strJSON) as JsonList;
            if (jsonList == null) return;
            for (int i = 0; i < jsonList.Count; i++)
            {
                JsonMap map = jsonList.GetValue(i) as JsonMap;
                if (map == null) continue;
                list.Items.Add(new TFileItem(map.GetString("filecode"), map.GetString("filename") + map.GetString("ext")));
            }
        }

        /// <summary>
        /// Queues the works' files for upload; the entry is then opened afresh, as the page
        /// left after saving.
        /// </summary>
        private void OnSaveClick(object sender, EventArgs e)
        {
            // The code is taken before Save so that the same entry can be reopened, which clears
            // the lists.
            string strWorksCode = m_txtWorksCode.Text.Trim();
            m_WorksScript.Save();
            OpenWorks(strWorksCode);
            RefreshQueue();
        }

        #endregion

        #region 上传队列

        private void RefreshQueue()
        {
            // A reply that is not a JSON array returns before the clear, so the old rows stay.
            JsonList jsonList = JsonResolver.Decode(m_ProgressScript.GetProgress()) as JsonList;
            if (jsonList == null) return;
            // The rows are rebuilt each second, so the selection is remembered by the file code in
            // Tag and restored on the rebuilt row.
            string strSelected = m_lvQueue.SelectedItems.Count > 0 ? (string)m_lvQueue.SelectedItems[0].Tag : null;
            // BeginUpdate and EndUpdate hold off repainting while all the rows are replaced.
            m_lvQueue.BeginUpdate();
            m_lvQueue.Items.Clear();
            for (int i = 0; i < jsonList.Count; i++)
            {
                JsonMap map = jsonList.GetValue(i) as JsonMap;
                if (map == null) continue;
                ListViewItem item = new ListViewItem(map.GetString("filename") + map.GetString("ext"));
                item.Tag = map.GetString("filecode");
                item.SubItems.Add(GetStateName(map.GetString("uploadstate")));
                item.SubItems.Add(map.GetString("progress") + "%");
                item.SubItems.Add(map.GetString("speed") + " KB/s");
                m_lvQueue.Items.Add(item);
                if (strSelected != null && strSelected.Equals(item.Tag))
                    item.Selected = true;
            }
            m_lvQueue.EndUpdate();
        }

        private static string GetStateName(string strState)
        {
            // State codes 0 to 3 map to not begun, going, finished and failed; any other value
            // shows 未知.
            switch (strState)
            {
                case "0": return "未开始";
                case "1": return "上传中";
                case "2": return "已完成";
                case "3": return "失败";
                default: return "未知";
            }
        }

        private void OnRetryClick(object sender, EventArgs e)
        {
            if (m_lvQueue.SelectedItems.Count == 0) return;
            // Retry acts on the selected row's file code; with no selection the button does
            // nothing.
            m_ProgressScript.Retry((string)m_lvQueue.SelectedItems[0].Tag);
            RefreshQueue();
        }

        private void OnUploadExceptionAppear(ViewExceptionAppearEventArgs args)
        {
            if (this.IsDisposed) return;
            // BeginInvoke queues the label change on the UI thread, so the event may be raised
            // from any thread; a disposed form is skipped.
            this.BeginInvoke(new Action(() => m_lblStatus.Text = args.Message));
        }

        #endregion

        #region 版本检查

        private void OnCheckVersionFinish()
        {
        }

        private void OnCheckVersionUpdate(TVersionInfo verInfo)
        {
            if (this.IsDisposed) return;
            // BeginInvoke puts the question on the UI thread that owns the form.
            this.BeginInvoke(new Action(() => OfferUpdate(verInfo)));
        }

        /// <summary>
        /// Starts update.exe with -p and the base64 of TUpdateInfo's JSON (this program's name and
        /// the archive's address), then ends this program so that it can be replaced.
        /// </summary>
        private void OfferUpdate(TVersionInfo verInfo)
        {
            string strText = "发现新版本 " + verInfo.Version + "：" + verInfo.Message + "\r\n是否立即更新？";
            if (MessageBox.Show(this, strText, "版本更新", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // ProcessName is the executable's name without folder or extension, so
            // C:\App\Client.exe gives Client.
            TUpdateInfo updateInfo = new TUpdateInfo()
            {
                ProcessName = Path.GetFileNameWithoutExtension(Application.ExecutablePath),
                DownloadUrl = verInfo.DonwLoadURL
            };
            try
            {
                // update.exe is looked for beside this program and run with that folder as its
                // working directory; its single argument is -p followed by the base64 JSON.
                ProcessStartInfo startInfo = new ProcessStartInfo(Path.Combine(Application.StartupPath, UPDATE_PROGRAM),
                    "-p " + TCommonFunction.EncodeBase64(updateInfo.toJSONString()));
                startInfo.UseShellExecute = false;
                startInfo.WorkingDirectory = Application.StartupPath;
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                TWbRecordLog.RecordException("启动更新程序失败", ex);
                ShowError("启动更新程序失败：" + ex.Message);
                return;
            }
            // Reached only when update.exe has started. If starting fails, the error is logged and
            // shown and this program keeps running.
            Application.Exit();
        }

        #endregion

        private void ShowError(string strMessage)
        {
            MessageBox.Show(this, strMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The timer is stopped so that no refresh runs on a closed form.
            m_Timer.Stop();
            TUploadTaskAssign.OnExceptionAppear -= OnUploadExceptionAppear;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// A file of a list: its code, shown by name.
        /// </summary>
        private class TFileItem
        {
            public TFileItem(string strFileCode, string strText)
            {
                FileCode = strFileCode;
                Text = strText;
            }

            public string FileCode { get; private set; }
            public string Text { get; private set; }

            /// <summary>
            /// A ListBox shows an item by ToString, so the list displays the name while the code
            /// stays attached for deletion.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }
    }
}
