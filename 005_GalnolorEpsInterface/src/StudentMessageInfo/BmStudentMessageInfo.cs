namespace Galnolor.EpsInterface.StudentMessageInfo 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrStudentMessageInfoField
    {
        /// <summary>记录代码</summary>
        RecordCode = 0,
        /// <summary>代办类型</summary>
        MessageType = 1,
        /// <summary>关联业务名称</summary>
        RelationCode = 2,
        /// <summary>业务数据代码</summary>
        DataCode = 3,
    }

    ///
    /// <summary>表对象操作接口对象</summary>
    /// 
    public  interface IBmStudentMessageInfo
    {
        /// <summary>增加数据</summary>
        bool CreateStudentMessageInfo(TBrStudentMessageInfo info);
        /// <summary>查询对象</summary>
        TBrStudentMessageInfoSet ReadStudentMessageInfo(TBrStudentMessageInfo info, TBrStudentMessageInfoFields fields, TBrStudentMessageInfoOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrStudentMessageInfoSet ReadStudentMessageInfo(string [] codes,TBrStudentMessageInfoFields fields);
        /// <summary>修改数据</summary>
        bool UpdateStudentMessageInfo(TBrStudentMessageInfo info, TBrStudentMessageInfoFields fields);
        /// <summary>删除数据</summary>
        bool DeleteStudentMessageInfo(TBrStudentMessageInfo info);
        /// <summary>删除数据</summary>
        bool DeleteStudentMessageInfo(string [] codes);

        //批量修改待办消息提示
        bool InsertStudentMessageInfo(int nMessageType,string strRelationCode, string strDataCodes); 
	};
}//end interface namespace
