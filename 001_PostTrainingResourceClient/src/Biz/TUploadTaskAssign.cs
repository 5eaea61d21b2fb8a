/*
 * Queues local files for upload and manages the two worker threads that process them. Each file is
 * checked on disk, stamped with the current time, and written to the local SQLite store inside a
 * transaction. Only after that write commits is it appended to the shared in-memory task list.
 * Start launches the obtain and progress-sync threads; Stop clears the running flag, pauses, then
 * stops both threads. Validation and insert failures are logged and raised through
 * OnExceptionAppear instead of being thrown, and the static list is exposed so other scripts read
 * the same queue.
 */
using PostTrainingResourceClient.AppEventHandler;
using Galnolor.BasicWrapper.Log;
using PostTrainingResourceClient.BusinessThread;
using PostTrainingResourceClient.Common;
using PostTrainingResourceClient.Local;
using PostTrainingResourceClient.Model;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Threading;

namespace PostTrainingResourceClient.Biz
{
    /// <summary>
    /// 上传任务分配
    /// </summary>
    public class TUploadTaskAssign
    {
        /// <summary>
        /// Raised by FeedbackException with the message and optional exception; it may have no
        /// subscribers, so it is null-checked before being invoked.
        /// </summary>
        public static event ViewDelegateDefine.OnViewExceptionAppearEventHandler OnExceptionAppear;
        // 上传任务列表
        private static TUploadTaskList m_UploadTaskList = new TUploadTaskList();

        /// <summary>
        /// Set true by Start and false by Stop, and also writable through the Running property.
        /// </summary>
        static bool m_bRunning;

        // 上传任务获取线程
        static TThreadObtainUpload m_ThreadObtainUpload = new TThreadObtainUpload();

        // 上传任务数据同步线程
        static TThreadProgressSync m_ThreadProgressSync = new TThreadProgressSync();

        /// <summary>
        /// 启动
        /// </summary>
        public static void Start()
        {
            m_bRunning = true;
            m_ThreadObtainUpload.Start();
            m_ThreadProgressSync.Start();
        }
        //添加前进行检查
        private static void AddLocalFile(TLocalFileInfo localFile)
        {
            // A missing or zero-length file is reported and skipped, so it never reaches the
            // database or the queue.
            FileInfo fileInfo = new FileInfo(localFile.LocalPath);
            if(!fileInfo.Exists)
            {
                FeedbackException("路径不存在：" + fileInfo.FullName);
                return;
            }
            if(fileInfo.Length==0)
            {
                FeedbackException("文件大小为0：" + fileInfo.FullName);
                return;
            }
            // The timestamp is assigned only after both checks pass, so rejected files keep their
            // previous UploadTime.
            localFile.UploadTime = TTimeStampOperate.ConvertToTimeStamp(System.DateTime.Now);
            SQLiteConnection conn = TSqliteHelper.getConnection();
            // The insert runs in its own transaction: commit on success, rollback on failure, and
            // the connection is closed on both paths.
            SQLiteTransaction tran = conn.BeginTransaction();
            bool bResult = TLocalData.AddFile(conn, tran, localFile);
            if (bResult == true)
            {
                tran.Commit();
                conn.Close();
            }
            else
            {
                tran.Rollback();
                conn.Close();
                FeedbackException("插入数据库失败");
                return;
            }

            // Queued only after the commit, so every in-memory task has a matching row in the
            // local store.
            m_UploadTaskList.AddItem(localFile);
    
        }

        /// <summary>
        /// 单个文件上传
        /// </summary>
        public static void UploadFile(TLocalFileInfo fileInfo)
        {
            AddLocalFile(fileInfo);
        }


        /// <summary>
        /// 多个文件上传
        /// </summary>
        public static void UploadFiles(List<TLocalFileInfo> listFiles)
        {
            // Files are handled one at a time, and a rejected file does not stop the rest: for
            // [a(missing), b(ok)], a is reported and b is still queued.
            foreach (TLocalFileInfo file in listFiles)
            {
                AddLocalFile(file);
            }
        }

        /// <summary>
        /// 目录上传
        /// </summary>
        /// <param name="nTargetID"></param>
        /// <param name="dir"></param>
        public static void UploadDirectory(int nTargetID, DirectoryInfo dir)
        {
        }

        /// <summary>
        /// 反馈异常
        /// </summary>
        /// <param name="strMessage"></param>
        /// <param name="exception"></param>
        private static void FeedbackException(string strMessage, Exception exception = null)
        {
            if(exception == null)
                TWbRecordLog.RecordException(strMessage, exception);
            else
                TWbRecordLog.RecordException(strMessage, exception);
            ViewExceptionAppearEventArgs args = new ViewExceptionAppearEventArgs()
            {
                Message = strMessage,
                Error = exception
            };
            // Subscribers are notified after the message has been logged.
            if (OnExceptionAppear != null)
                OnExceptionAppear(args);
        }


        /// <summary>
        /// 停止
        /// </summary>
        public static void Stop()
        {
            m_bRunning = false;
            // The flag is cleared before the pause and the thread stops, so Running already
            // reports false while the threads are being stopped.
            Thread.Sleep(500);
            if (m_ThreadObtainUpload != null) m_ThreadObtainUpload.Stop();
            if (m_ThreadProgressSync != null) m_ThreadProgressSync.Stop();
        }

        public static bool Running
        {
            get { return m_bRunning; }
            set { m_bRunning = value; }
        }



        /// <summary>
        /// The shared queue read by the progress and retry scripts; assigning a new list replaces
        /// it for every caller.
        /// </summary>
        public static TUploadTaskList UploadTaskList
        {
            get { return m_UploadTaskList; }
            set { m_UploadTaskList = value; }
        }
    }
}
