/*
 * Polls the shared upload task list every half second while uploading is enabled. Each pending
 * file runs through TUpload on a thread-pool task, with at most UploadConcurrentCount tasks at a
 * time. Each task marks its file Going and uploads it with this class's callbacks; a continuation
 * then records Finish or Fail. State changes go to the in-memory list and to the local SQLite
 * store in a transaction, and only a committed change is passed to TBusinessController. Each batch
 * is awaited in full before the list is polled again.
 */
using Galnolor.BasicWrapper.Log;
using PostTrainingResourceClient.AppEventHandler;
using PostTrainingResourceClient.Biz;
using PostTrainingResourceClient.Common;
using PostTrainingResourceClient.Enum;
using PostTrainingResourceClient.Local;
using PostTrainingResourceClient.Model;

using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PostTrainingResourceClient.BusinessThread
{
    /// <summary>
    /// Execute overrides the base thread body and returns only once TUploadTaskAssign.Running
    /// becomes false.
    /// </summary>
    class TThreadObtainUpload : TThreadBase
    {
        const int TIME_INTERVAL = 500;

        /// <summary>
        /// The lock is static, so scheduling is serialized across all instances of this class.
        /// </summary>
        private static object m_lock = new object();

        protected override void Execute()
        {
            while (TUploadTaskAssign.Running)
            {
                Thread.Sleep(TIME_INTERVAL);

                List<TLocalFileInfo> fileInfoList = TUploadTaskAssign.UploadTaskList.GetAllNeedUploadItems();
                // A null list and an empty list both mean nothing to do, and each adds an extra
                // half-second wait before the next poll.
                if (fileInfoList == null)
                {
                    Thread.Sleep(TIME_INTERVAL);
                    continue;
                }
                if (fileInfoList.Count == 0)
                {
                    Thread.Sleep(TIME_INTERVAL);
                    continue;
                }

                //由于并发以及参数传递问题致使系统存在多线程安全隐患，采用临时变量隔离
                int nTaskCount = 0;

                List<Task> taskList = new List<Task>();
                lock (m_lock)
                {
                    for (int i = 0; i < fileInfoList.Count; i++)
                    {
                        // Files already in the Fail state are skipped, so this loop does not start
                        // them again.
                        if (fileInfoList[i].UploadState == UploadStateEnum.Fail)
                        {
                            continue;
                        }

                        if (nTaskCount < TApplication.Config.Current.UploadConcurrentCount)
                        {
                            // The file is passed to the task as its state object instead of being
                            // captured, so each task works on its own item. The continuation maps
                            // Success to Finish and Fail to Fail, and leaves a Quit result's state
                            // as Going.
                            taskList.Add(Task.Factory.StartNew((target) =>
                            {
                                TLocalFileInfo localFileInfo = (TLocalFileInfo)target;
                                localFileInfo.UploadState = UploadStateEnum.Going;
                                UploadFileState(localFileInfo);
                                TUploadResult ret = new TUpload(localFileInfo)
                                {
                                    OnUpdateSingleProgressChange = UpdateSingleProgress,
                                    OnFileTokenCreate = OnFileTokenCreate,
                                    OnFileTokenFailed = OnFileTokenFailed
                                }.doUpload();

                                return ret;
                            }, fileInfoList[i]).ContinueWith((task) =>
                            {
                                try
                                {
                                    if (task.Result.ResultCode == UploadResultCode.Success)
                                    {
                                        task.Result.File.UploadState = UploadStateEnum.Finish;
                                        UploadFileState(task.Result.File);
                                    }
                                    else if (task.Result.ResultCode == UploadResultCode.Fail)
                                    {
                                        string sendAssistMsg = "返回结果：";
                                        if (task.Result.Message != null) sendAssistMsg += task.Result.Message;
                                        if (task.Result.Error != null) sendAssistMsg += task.Result.Error.ToString();

                                        task.Result.File.UploadState = UploadStateEnum.Fail;
                                        UploadFileState(task.Result.File);
                                        TWbRecordLog.RecordException("进入失败逻辑=" + sendAssistMsg);
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    TWbRecordLog.RecordException("上传任务异常=" + ex.ToString());
                                }
                                finally
                                {
                                    // Decrementing in finally frees the slot even when reading
                                    // task.Result throws, for example when the upload task itself
                                    // faulted.
                                    Interlocked.Decrement(ref nTaskCount);
                                }
                            }));

                            // The slot is counted after StartNew returns. The counter is shared
                            // with the continuations through the captured local, which is why
                            // Interlocked is used on both sides.
                            Interlocked.Increment(ref nTaskCount);
                        }

                        // Spins without sleeping until a running upload finishes and frees a slot,
                        // so the next file waits here instead of being skipped.
                        while (!(nTaskCount < TApplication.Config.Current.UploadConcurrentCount))
                        {
                        }
                    }
                }

                // taskList holds the continuation tasks, so every upload of the batch and its
                // state update finish before the list is polled again.
                Task.WaitAll(taskList.ToArray());
            }
        }
        
        /// <summary>
        /// Updates the in-memory list first, then SQLite in its own transaction. When the update is
        /// rolled back, TBusinessController is not notified, so only a persisted state change
        /// reaches it.
        /// </summary>
        private void UploadFileState(TLocalFileInfo fileInfo)
        {
            TUploadTaskAssign.UploadTaskList.UpdateFile(fileInfo);

            var connection = TSqliteHelper.getConnection();
            var trans = connection.BeginTransaction();
            var res = TLocalData.UpdateUploadStateAndProgress(connection, trans, fileInfo);
            if (res)
            {
                trans.Commit();
                connection.Close();
            }
            else
            {
                trans.Rollback();
                connection.Close();
                TWbRecordLog.RecordException("更新本地状态失败；fiecode=" + fileInfo.FileCode);
                return;
            }

            TBusinessController.ChangeFileUploadState(fileInfo.FileCode,fileInfo.UploadState);
        }

        /// <summary>
        /// Progress only updates the in-memory list; nothing is written to SQLite per chunk.
        /// </summary>
        private void UpdateSingleProgress(UploadSingleProgressEventArgs args)
        {
            TUploadTaskAssign.UploadTaskList.UpdateUploadProgress(args.File);
        }

        /// <summary>
        /// Persists the new token and storage address so that a later upload of the file can reuse
        /// them. A failure is rolled back and logged, but it does not stop the running upload.
        /// </summary>
        private void OnFileTokenCreate(FileTokenCreateEventArgs args)
        {
            var connection = TSqliteHelper.getConnection();
            var trans = connection.BeginTransaction();
            var res = TLocalData.UpdateFileToken(connection, trans, args.File);
            if (res)
            {
                trans.Commit();
                connection.Close();
            }
            else
            {
                trans.Rollback();
                connection.Close();
                TWbRecordLog.RecordException("创建token失败");
                return;
            }
        }

        private void OnFileTokenFailed(FileTokenFailedEventArgs args)
        {
            // Works on a clone with the offset, token and address cleared, so a later upload of
            // this file requests a new handle and starts from byte 0. The object held by the
            // running TUpload keeps its own values.
            TLocalFileInfo fileInfo = args.File.Clone();
            fileInfo.UploadSize = 0;
            fileInfo.StorageAddress = "";
            fileInfo.FileToken = "";

            TUploadTaskAssign.UploadTaskList.UpdateFile(fileInfo);
            var connection = TSqliteHelper.getConnection();
            var trans = connection.BeginTransaction();
            var res = TLocalData.FailFileToken(connection, trans, fileInfo);
            if (res)
            {
                trans.Commit();
                connection.Close();
            }
            else
            {
                trans.Rollback();
                connection.Close();
                TWbRecordLog.RecordException("OnFileTokenFailed创建token失败");
                return;
            }
        }
    }
}
