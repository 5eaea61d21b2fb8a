/*
 * Wraps SQLite access for the data.db file beside the executable. getConnection opens the file,
 * building it from data.sql on first use, and returns an open connection that the caller must
 * close. ReadQueryResult runs a caller-built query and returns its first table. ExecSQL runs one
 * or more statements inside a caller-supplied transaction and reports success as a bool, while
 * committing or rolling back stays with the caller.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Galnolor.BasicWrapper.Log;
namespace PostTrainingResourceClient.Common
{
    class TSqliteHelper
    {
        /// <summary>
        /// 供外部传入sql用，返回DataTable
        /// </summary>
        /// <param name="con"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static DataTable ReadQueryResult(System.Data.SQLite.SQLiteConnection con, StringBuilder sql)
        {
            // Runs a COUNT(*) wrapper of the query first and then the query itself, and returns
            // only the second result. A SQLiteException from either one yields null, while other
            // exceptions reach the caller.
            DataTable dataTable = null;
            try
            {
                //总数
                SQLiteCommand totalDatacmd = new SQLiteCommand(GetQuerySQLByTotal(sql), con);
                SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter(totalDatacmd);
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet);

                //分页数据
                SQLiteCommand pageDatacmd = new SQLiteCommand(sql.ToString(), con);
                SQLiteDataAdapter pageDataAdapter = new SQLiteDataAdapter(pageDatacmd);
                DataSet pageDataSet = new DataSet();
                pageDataAdapter.Fill(pageDataSet);
                if (pageDataSet != null && pageDataSet.Tables.Count > 0)
                    dataTable = pageDataSet.Tables[0];
                return dataTable;
            }
            catch (SQLiteException)
            {
                return null;
            }
        }
        /// <summary>
        /// 根据sql语句格式化以Total as sum 的sql语句
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        private static string GetQuerySQLByTotal(System.Text.StringBuilder sql)
        {
            System.Text.StringBuilder ss = new System.Text.StringBuilder();
            // For example, SELECT Id FROM T becomes SELECT COUNT(*) AS TOTAL FROM (SELECT Id FROM
            // T) AS BIEMING.
            ss.Append("SELECT COUNT(*) AS TOTAL FROM (" + sql + ") AS BIEMING");
            return ss.ToString();
        }
        /// <summary>
        /// 执行单条SQL语句
        /// </summary>
        /// <param name="con"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static bool ExecSQL(System.Data.SQLite.SQLiteConnection con,System.Data.SQLite.SQLiteTransaction trans, string sql)
        {
            // A null sql throws here. Blank or whitespace-only text returns false without touching
            // the database. The untrimmed text is passed on, since the array overload trims each
            // entry itself.
            string addSql = sql.Trim();
            if (addSql.Length == 0)
                return false;
            return ExecSQL(con, trans, new string[] { sql });
        }
        public static bool ExecSQL(System.Data.SQLite.SQLiteConnection con, System.Data.SQLite.SQLiteTransaction trans, string[] sqls)
        {
            // A missing connection, transaction or array returns false, while an empty array
            // counts as success.
            if (con == null || trans == null || sqls == null)
                return false;
            if (sqls.Length == 0)
                return true;

            bool flag = true;        
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = con;
            cmd.Transaction = trans;
            try
            {
                for (int i = 0; i < sqls.Length; i++)
                {
                    String sql = sqls[i].Trim();
                    // Blank entries are skipped, so an array holding only blanks returns true.
                    if (sql.Length > 0)
                    {
                        cmd.CommandText = sql;

                        int var = cmd.ExecuteNonQuery();
                        // A negative count from ExecuteNonQuery stops the loop with false.
                        // Statements already run stay in the transaction for the caller to commit
                        // or roll back.
                        if (var >= 0)
                        {
                            flag = true;
                        }
                        else
                        {
                            flag = false;
                            break;
                        }
                    }
                }           
            }
            catch (SQLiteException ex)
            {
                // Logs the failing statement's text with the exception, and the loop stops at that
                // statement.
                TWbRecordLog.RecordException("sql异常" + cmd.CommandText, ex);
                flag = false;
            }
            return flag;           
        }

        public static SQLiteConnection getConnection()
        {
            string dbLocation = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.db");
            string m_strDBLinkDefiner = "Data Source=" + dbLocation;
            // A missing database is created from the schema shipped beside the program.
            string strSchema = System.IO.File.Exists(dbLocation) ? null
                : System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.sql"));
            // The existence check above must come before Open, because opening a missing SQLite
            // file creates it empty and the schema would then never be applied.
            SQLiteConnection con = new SQLiteConnection(m_strDBLinkDefiner);
            if (con == null)
                return null;
            if (con.State == ConnectionState.Broken)
            {
                con.Close();
            }
            con.Open();
            if (strSchema != null)
            {
                // The whole schema script runs as one command text. If data.sql is absent while
                // data.db is missing, ReadAllText has already thrown before any connection was
                // made.
                SQLiteCommand cmd = new SQLiteCommand(strSchema, con);
                cmd.ExecuteNonQuery();
            }
            return con;
        }
    }
}
