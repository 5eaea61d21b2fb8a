/*
 * Reads and writes rows of the SQLite uploadfile table, where each row tracks one local file's
 * upload, building every statement as SQL text. Queries filter by user code and client ID and skip
 * rows with isfail = 1. Each result row becomes a TLocalFileInfo through ConvertToFileList and
 * ConvertToFile. Writers take a caller-owned connection and transaction, run the statement through
 * TSqliteHelper.ExecSQL and return its result. Updates match rows by filecode alone.
 */
using PostTrainingResourceClient.Common;
using PostTrainingResourceClient.Enum;
using PostTrainingResourceClient.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;
using Galnolor.CoCommon.ForAffair;

namespace PostTrainingResourceClient.Local
{
    public class TLocalData
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, turning
        /// O'Neil into O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private static List<TLocalFileInfo> ReadQueryResult(SQLiteConnection con, StringBuilder strSQL)
        {
            // A null table from the helper becomes a null list, so callers can tell a failed read
            // from an empty result.
            DataTable table = TSqliteHelper.ReadQueryResult(con, strSQL);
            if (table == null)
                return null;
            return ConvertToFileList(table);
        }

        private static List<TLocalFileInfo> ConvertToFileList(DataTable table)
        {
            if (table == null)
                return null;

            // No rows gives an empty list rather than null, which leaves null meaning only a
            // failed read.
            if (table.Rows.Count == 0)
                return new List<TLocalFileInfo>();

            List<TLocalFileInfo> fileList = new List<TLocalFileInfo>();

            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];

                TLocalFileInfo file = ConvertToFile(row);

                fileList.Add(file);
            }

            return fileList;
        }

        private static TLocalFileInfo ConvertToFile(DataRow row)
        {
            // These column names must match the SELECT lists below. Numeric columns that fail to
            // parse fall back to 0 through the second StrToInt argument. The exception is
            // uploadstate, whose fallback of -1 casts to UploadStateEnum.UnKnown.
            return new TLocalFileInfo()
            {
                FileCode = row["filecode"].ToString(),
                WorksCode = row["workscode"].ToString(),
                FileName = row["filename"].ToString(),
                LocalPath = row["localpath"].ToString(),
                Ext = row["ext"].ToString(),
                FileSize = TCoTranslateAffair.StrToLong( row["filesize"].ToString(),0),
                UploadTime = TCoTranslateAffair.StrToInt ( row["uploadtime"].ToString(),0),
                IsFail = TCoTranslateAffair.StrToInt ( row["isfail"].ToString(),0),
                UploadSize = TCoTranslateAffair.StrToInt(row["uploadsize"].ToString(),0),
                UploadState = (UploadStateEnum)(TCoTranslateAffair.StrToInt(row["uploadstate"].ToString(),-1)),
                FileToken = row["file_token"].ToString(),
                StorageAddress = row["storage_address"].ToString(),
                UserCode = row["usercode"].ToString(),
                ClientID = row["clientid"].ToString(),
                FileType = TCoTranslateAffair.StrToInt(row["filetype"].ToString(),0)
            };
        }

        public static List<TLocalFileInfo> GetAllLocalFileInfo(SQLiteConnection con, string strUserCode, string strClientID)
        {
            StringBuilder strSQL = new StringBuilder();
            // Rows marked by Fail (isfail = 1) are left out of this list.
            strSQL.Append("SELECT filecode,workscode,filename,localpath,ext,filesize,uploadtime,isfail,uploadsize,uploadstate,file_token,storage_address,usercode,clientid,filetype ");
            strSQL.Append("from uploadfile where isfail = 0 and usercode = '" + EscapeSql(strUserCode) + "' and clientid = '" + EscapeSql(strClientID) + "' ");


            return ReadQueryResult(con, strSQL);
        }

        public static List<TLocalFileInfo> GetAllNeedHandleFileInfo(SQLiteConnection con, string strUserCode, string strClientID)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("SELECT filecode,workscode,filename,localpath,ext,filesize,uploadtime,isfail,uploadsize,uploadstate,file_token,storage_address,usercode,clientid,filetype ");
            // Selects files still to upload: states NoBegin (0), Going (1) and Fail (3). Finish
            // (2) is excluded, and so is any row with isfail = 1.
            strSQL.Append("from uploadfile where isfail = 0 ");
            strSQL.Append("and (");
            strSQL.Append("uploadstate = " + (int)UploadStateEnum.NoBegin + " ");
            strSQL.Append("or uploadstate = " + (int)UploadStateEnum.Going + " ");
            strSQL.Append("or uploadstate = " + (int)UploadStateEnum.Fail + " ");
            strSQL.Append(") and usercode = '" + EscapeSql(strUserCode) + "' and clientid = '" + EscapeSql(strClientID) + "' ");

            return ReadQueryResult(con, strSQL);
        }

        public static bool AddFile(SQLiteConnection con, SQLiteTransaction trans, TLocalFileInfo file)
        {
            StringBuilder strSQL = new StringBuilder();
            // The column list and the values appended below must stay in the same order. Numeric
            // fields are written unquoted and text fields in quotes. FileName and LocalPath go
            // through ConvertLegalField instead of EscapeSql.
            strSQL.Append("insert into uploadfile(filecode,workscode,filename,localpath,ext,filesize,uploadtime,isfail,uploadsize,uploadstate,file_token,storage_address,usercode,clientid, filetype) ");
            strSQL.Append("values ( ");
            strSQL.Append("'" + EscapeSql(file.FileCode) + "', ");
            strSQL.Append("'" + EscapeSql(file.WorksCode) + "', ");
            strSQL.Append("'" + TCommonFunction.ConvertLegalField(file.FileName) + "', ");
            strSQL.Append("'" + TCommonFunction.ConvertLegalField(file.LocalPath) + "', ");
            strSQL.Append("'" + EscapeSql(file.Ext) + "', ");
            strSQL.Append("" + file.FileSize + ", ");
            strSQL.Append("" + file.UploadTime + ", ");
            strSQL.Append("" + file.IsFail + ", ");
            strSQL.Append("" + file.UploadSize + ", ");
            strSQL.Append("" + (int)(file.UploadState) + ", ");
            strSQL.Append("'" + EscapeSql(file.FileToken) + "', ");
            strSQL.Append("'" + EscapeSql(file.StorageAddress) + "', ");
            strSQL.Append("'" + EscapeSql(file.UserCode) + "', ");
            strSQL.Append("'" + EscapeSql(file.ClientID) + "', ");
            strSQL.Append("" + file.FileType + " ");
            strSQL.Append(")");

            // Returns whatever ExecSQL reports. Committing or rolling back the transaction is left
            // to the caller.
            bool rs = TSqliteHelper.ExecSQL(con, trans, strSQL.ToString());
            return rs;
        }

        //更新上传进度
        public static bool UpdateUploadProgress(SQLiteConnection con, SQLiteTransaction trans, TLocalFileInfo file)
        {
            // Writes only the upload size and leaves the state as it is.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("update uploadfile ");
            strSQL.Append("set uploadsize=" + file.UploadSize + " ");
            strSQL.Append("where filecode ='" + EscapeSql(file.FileCode) + "' ");

            bool rs = TSqliteHelper.ExecSQL(con, trans, strSQL.ToString());
            return rs;
        }

        //更新状态下进度(成功)
        public static bool UpdateUploadStateAndProgress(SQLiteConnection con, SQLiteTransaction trans, TLocalFileInfo file)
        {
            // Sets the state and the size in one statement, so both change together within the
            // caller's transaction.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("update uploadfile ");
            strSQL.Append("set uploadstate=" + (int)file.UploadState + ", ");
            strSQL.Append("uploadsize=" + file.UploadSize + " ");
            strSQL.Append("where filecode ='" + EscapeSql(file.FileCode) + "' ");

            bool rs = TSqliteHelper.ExecSQL(con, trans, strSQL.ToString());
            return rs;
        }

        //更新文件Token(成功)
        public static bool UpdateFileToken(SQLiteConnection con, SQLiteTransaction trans, TLocalFileInfo file)
        {
            // Stores the token and storage address without touching the state or the size.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("update uploadfile ");
            strSQL.Append("set file_token='" + EscapeSql(file.FileToken) + "', ");
            strSQL.Append("storage_address='" + EscapeSql(file.StorageAddress) + "' ");
            strSQL.Append("where filecode ='" + EscapeSql(file.FileCode) + "' ");

            bool rs = TSqliteHelper.ExecSQL(con, trans, strSQL.ToString());
            return rs;
        }

        //清空文件Token并重置上传进度(失败)
        public static bool FailFileToken(SQLiteConnection con, SQLiteTransaction trans, TLocalFileInfo file)
        {
            // Setting uploadstate to 0 means NoBegin, so after this reset GetAllNeedHandleFileInfo
            // returns the file again, with its size back at 0.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("update uploadfile ");
            strSQL.Append("set file_token='', ");
            strSQL.Append("storage_address='', ");
            strSQL.Append("uploadsize=0, uploadstate=0 ");
            strSQL.Append("where filecode ='" + EscapeSql(file.FileCode) + "' ");

            bool rs = TSqliteHelper.ExecSQL(con, trans, strSQL.ToString());
            return rs;
        }

        public static bool Fail(SQLiteConnection con, SQLiteTransaction trans, string strFileCode)
        {
            StringBuilder strSQL = new StringBuilder();

            strSQL.Append("update ");
            // Marks the row instead of deleting it. Both query methods require isfail = 0, so the
            // file drops out of both lists.
            strSQL.Append("uploadfile set isfail = 1 where filecode = '" + EscapeSql(strFileCode) + "' ");


            bool rs = TSqliteHelper.ExecSQL(con, trans, strSQL.ToString());
            return rs;
        }
    }
}
