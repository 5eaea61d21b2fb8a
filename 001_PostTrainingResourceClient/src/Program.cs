/*
 * Starts the Windows Forms client as a single instance. Main installs handlers that log any
 * unhandled exception, show an error box and exit. If another process with the same name is found,
 * it brings that window forward and ends. Otherwise it initializes TApplication, shows the login
 * dialog and, only after a successful login, starts the upload service and runs the main form. On
 * application exit the upload service is stopped and the logged-in user, if any, is logged out.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using PostTrainingResourceClient.Common;
using Galnolor.BasicWrapper.Log;
using System.Runtime.InteropServices;
using System.Reflection;
using PostTrainingResourceClient.Biz;

namespace PostTrainingResourceClient
{
    static class Program
    {
        private const int WS_SHOWNORMAL = 1;
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                // CatchException routes exceptions on the UI thread to
                // Application_ThreadException, and the AppDomain handler covers the other threads.
                // The mode must be set before any form is created.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                Process instance = RunningInstance();
                if (instance == null)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.ApplicationExit +=new EventHandler(Application_ApplicationExit);
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    bool bInitResult = TApplication.Init();
                    if (!bInitResult)
                    {
                        MessageBox.Show("程序初始化失败！", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // An Init failure ends the process at once with exit code 0, before the
                        // login form is shown.
                        Environment.Exit(0);
                    }
                    FormLogin loginForm = new FormLogin();
                    loginForm.ShowDialog();
                    // Any result other than OK lets Main return without starting uploads or the
                    // main form.
                    if (loginForm.DialogResult == DialogResult.OK)
                    {
                        // Application.Run blocks until the main form closes, so the upload service
                        // is started first.
                        TUploadTaskAssign.Start();  //开启上传服务
                        Application.Run(new FormMain());
                    }
                }
                else
                {
                    HandleRunningInstance(instance);
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown directly in Main, such as during Init or login, are logged
                // with the time, type, message and stack, and then the process exits.
                string ExStr = "出现应用程序未处理的异常：" + DateTime.Now + "\r\n";
                string Str = ExStr + string.Format("异常类型：{0}\r\n异常消息：{1}\r\n异常信息：{2}\r\n",
                    ex.GetType().Name, ex.Message, ex.StackTrace);
                TWbRecordLog.RecordException(Str);
                MessageBox.Show("发生错误，请查看程序日志！", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }
        }

        //检查是否己经运行       
        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            // Candidates are the processes with this process's name, and the current one is
            // excluded by its Id.
            Process[] processes = Process.GetProcessesByName(current.ProcessName); //遍历与当前主进程同名的进程   
            foreach (Process process in processes)
            {
                //如果有具有相同进程名称的进程存在，且进程的ID不等于当前进程ID，则认为已经有一个实例在运行。   
                if (process.Id != current.Id)
                {
                    // Both sides of this test describe the current process: its assembly location,
                    // with forward slashes turned into backslashes, against its main module file
                    // name. When they match, the first other same-named process is returned.
                    if (Assembly.GetExecutingAssembly().Location.
                         Replace("/", "\\") == current.MainModule.FileName)
                    {
                        //返回已经存在的进程   
                        return process;
                    }
                }
            }
            return null;
        }
        //显示已运行的程序(只是简单的切换到最前，可能需要处理一最大化，最小化等   
        public static void HandleRunningInstance(Process instance)
        {
            // Shows the other instance's main window in normal state and then asks for it to
            // become the foreground window.
            ShowWindowAsync(instance.MainWindowHandle, WS_SHOWNORMAL);
            SetForegroundWindow(instance.MainWindowHandle);
        }

        /// <summary>
        /// 程序线程未处理异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string Str;
            string ExStr = "出现应用程序未处理的异常：" + DateTime.Now + "\r\n";
            Exception ex = e.Exception; //获取线程的异常对象
            if (ex != null)
            {
                Str = string.Format(ExStr + "异常类型：{0}\r\n异常消息：{1}\r\n异常信息：{2}\r\n",
                    ex.GetType().Name, ex.Message, ex.StackTrace);
            }
            else
            {
                // When the event carries no exception object, the arguments object itself is
                // formatted into the message.
                Str = string.Format("应用程序线程错误:{0}", e);
            }
            TWbRecordLog.RecordException(Str);
            MessageBox.Show("发生错误，请查看程序日志！", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Environment.Exit(0);
        }

        /// <summary>
        /// 程序域的未被捕获的UnhandledException的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, so a failed cast falls back to formatting
            // the event arguments.
            Exception ex = e.ExceptionObject as Exception;
            string ExStr = "出现应用程序未处理的异常：" + DateTime.Now + "\r\n";
            string Str = ex != null ? string.Format(ExStr + "Application UnhandledException:{0};\n\r堆栈信息:{1}", ex.Message, ex.StackTrace)
               : string.Format("Application UnhandledError:{0}", e);
            TWbRecordLog.RecordException(Str);
            MessageBox.Show("发生错误，请查看程序日志！", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Environment.Exit(0);
        }

        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            // Uploads are stopped first. Logout runs only when the platform info, its user info
            // and a non-empty user code all exist, which is not the case before InitObject has
            // run.
            TUploadTaskAssign.Stop();
            if (TApplication.PlatformInfo != null)
            {
                if (TApplication.PlatformInfo.UserInfo != null)
                {
                    if (TApplication.PlatformInfo.UserInfo.UserCode != null && TApplication.PlatformInfo.UserInfo.UserCode.Length > 0)
                    {
                        TBusinessController.Logout(TApplication.PlatformInfo.UserInfo.UserCode);
                    }
                }
            }
        }
    }
}
