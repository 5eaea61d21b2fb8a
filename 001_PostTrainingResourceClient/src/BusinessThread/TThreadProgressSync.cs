/*
 * Once a second, for as long as TUploadTaskAssign.Running holds, copies the progress of each
 * queued file in the Going state into the local SQLite data through
 * TLocalData.UpdateUploadProgress, all in one transaction. A pass with no Going file opens no
 * connection. The first failed update stops the pass, rolls back every row written in it and logs
 * the failure, and the next pass tries all of them again.
 */
using System.Collections.Generic;
using System.Threading;
using Galnolor.BasicWrapper.Log;
using PostTrainingResourceClient.Biz;
using PostTrainingResourceClient.Common;
using PostTrainingResourceClient.Enum;
using PostTrainingResourceClient.Local;
using PostTrainingResourceClient.Model;

namespace PostTrainingResourceClient.BusinessThread
{
    /// <summary>
    /// 上传任务数据同步线程: while the upload service runs, writes the progress of every file
    /// being uploaded from the queue to the local database, so an interrupted upload resumes from
    /// there.
    /// </summary>
    class TThreadProgressSync : TThreadBase
    {
        const int TIME_INTERVAL = 1000;

        protected override void Execute()
        {
            while (TUploadTaskAssign.Running)
            {
                // The sleep comes before the work, so the first write is one second after Start,
                // and a Running that has turned false is seen only after the sleep.
                Thread.Sleep(TIME_INTERVAL);

                List<TLocalFileInfo> fileInfoList = TUploadTaskAssign.UploadTaskList.GetAllItems();
                List<TLocalFileInfo> goingList = fileInfoList.FindAll(item => item.UploadState == UploadStateEnum.Going);
                if (goingList.Count == 0)
                    continue;

                var connection = TSqliteHelper.getConnection();
                var trans = connection.BeginTransaction();
                bool res = true;
                for (int i = 0; i < goingList.Count && res; i++)
                {
                    res = TLocalData.UpdateUploadProgress(connection, trans, goingList[i]);
                }
                if (res)
                {
                    trans.Commit();
                }
                else
                {
                    trans.Rollback();
                    TWbRecordLog.RecordException("同步上传进度失败");
                }
                connection.Close();
            }
        }
    }
}
