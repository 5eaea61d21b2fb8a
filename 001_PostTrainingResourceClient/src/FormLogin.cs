/*
 * Shows a fixed dialog for user code and password. OnLoginClick checks that both are given, then
 * signs in through TBusinessController.Login with TApplication.ClientID. On success it calls
 * TApplication.InitObject and closes with OK; a failure keeps the dialog open with the reason
 * shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PostTrainingResourceClient.Biz;
using PostTrainingResourceClient.Common;
using PostTrainingResourceClient.Model;

namespace PostTrainingResourceClient
{
    /// <summary>
    /// 登录窗口: user code and password, signed in through TBusinessController; a good sign-in
    /// hands the platform data to TApplication.InitObject and closes with DialogResult.OK.
    /// </summary>
    public class FormLogin : Form
    {
        private TextBox m_txtUserCode;
        private TextBox m_txtPassword;
        private Button m_btnLogin;
        private Button m_btnCancel;
        private Label m_lblMessage;

        public FormLogin()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Text = "课程资源上传客户端 - 登录";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(360, 190);

            Label lblUserCode = new Label() { Text = "用户名：", Location = new Point(30, 30), Size = new Size(80, 22) };
            m_txtUserCode = new TextBox() { Location = new Point(110, 27), Size = new Size(210, 22) };
            Label lblPassword = new Label() { Text = "密码：", Location = new Point(30, 65), Size = new Size(80, 22) };
            m_txtPassword = new TextBox() { Location = new Point(110, 62), Size = new Size(210, 22), PasswordChar = '*' };
            m_lblMessage = new Label() { Location = new Point(30, 98), Size = new Size(300, 22), ForeColor = Color.Red };
            m_btnLogin = new Button() { Text = "登录", Location = new Point(110, 130), Size = new Size(90, 30) };
            m_btnCancel = new Button() { Text = "取消", Location = new Point(230, 130), Size = new Size(90, 30) };
            m_btnLogin.Click += new EventHandler(OnLoginClick);
            m_btnCancel.Click += new EventHandler(OnCancelClick);

            this.Controls.AddRange(new Control[] { lblUserCode, m_txtUserCode, lblPassword, m_txtPassword, m_lblMessage, m_btnLogin, m_btnCancel });
            this.AcceptButton = m_btnLogin;
            this.CancelButton = m_btnCancel;
        }

        private void OnLoginClick(object sender, EventArgs e)
        {
            // Only the user code is trimmed; the password is sent exactly as typed.
            string strUserCode = m_txtUserCode.Text.Trim();
            string strPassword = m_txtPassword.Text;
            if (strUserCode.Length == 0 || strPassword.Length == 0)
            {
                ShowMessage("请输入用户名和密码！");
                return;
            }

            // Login runs on the UI thread, so the button is off only until it returns, and it is
            // turned on again whatever the outcome.
            m_btnLogin.Enabled = false;
            string strMessage;
            TPlatformInfo platformInfo = TBusinessController.Login(strUserCode, strPassword, TApplication.ClientID, out strMessage);
            m_btnLogin.Enabled = true;
            if (platformInfo == null)
            {
                // An empty or null message falls back to the generic failure text.
                ShowMessage(strMessage == null || strMessage.Length == 0 ? "登录失败！" : strMessage);
                return;
            }

            // InitObject runs before the dialog closes, so the platform data is set by the time
            // the caller sees OK.
            TApplication.InitObject(platformInfo);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ShowMessage(string strMessage)
        {
            m_lblMessage.Text = strMessage;
            MessageBox.Show(this, strMessage, "登录", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
