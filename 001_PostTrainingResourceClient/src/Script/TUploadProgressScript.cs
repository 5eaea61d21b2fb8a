/*
 * Exposes the shared upload queue to scripts. GetProgress encodes each queued file's progress JSON
 * into one array. Retry resets a failed file to NoBegin in memory and in SQLite, then notifies
 * TBusinessController.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Galnolor.Kernel.Data;
using PostTrainingResourceClient.Biz;
using System.Data.SQLite;
using PostTrainingResourceClient.Common;
using PostTrainingResourceClient.Local;
using PostTrainingResourceClient.Model;
using PostTrainingResourceClient.Enum;
namespace PostTrainingResourceClient.Script
{
    public class TUploadProgressScript : TBaseScript
    {
        public string GetProgress()
        {
            List<TLocalFileInfo> listInfos = TUploadTaskAssign.UploadTaskList.GetAllItems();
            JsonList jsonList = new JsonList();
            for (int i = 0; i < listInfos.Count; i++)
            {
                jsonList.AddMap(listInfos[i].ToProgressJSON());
            }
            return Galnolor.Kernel.Data.JsonResolver.Encode(jsonList);
        }

        public void Retry(string strFileCode)
        {
            TLocalFileInfo fileInfo = TUploadTaskAssign.UploadTaskList.GetItemByID(strFileCode);
            // An unknown file code, or a file in any state other than Fail, is ignored without a
            // message.
            if (fileInfo == null) return;

            if (fileInfo.UploadState != UploadStateEnum.Fail)
                return;
            // Memory is updated first; if the database update fails it is only logged, and the
            // in-memory state and the controller notification still go ahead.
            fileInfo.UploadState = UploadStateEnum.NoBegin;
            TUploadTaskAssign.UploadTaskList.UpdateFile(fileInfo);
            SQLiteConnection conn = TSqliteHelper.getConnection();
            SQLiteTransaction tran = conn.BeginTransaction();
            bool bResult = TLocalData.FailFileToken(conn, tran, fileInfo);
            if (bResult==true)
            {
                tran.Commit();
            }
            else
            {
                tran.Rollback();
                Galnolor.BasicWrapper.Log.TWbRecordLog.RecordException("Retry更新本地状态失败；fiecode=" + fileInfo.FileCode);
            }
            // Closed after either commit or rollback.
            conn.Close();
            TBusinessController.ChangeFileUploadState(fileInfo.FileCode, fileInfo.UploadState);
        }
    }
}
