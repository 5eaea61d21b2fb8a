/*
 * Holds import register entity records as a serializable result set derived from TBoRecordSet. The
 * copy constructor and Clone copy the set record by record, storing each record's own Clone
 * result. Edits made to records in a cloned set therefore do not reach the source set's records.
 * Deserialization is handled entirely by the base through the protected constructor.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamImportRegist
{
    /// <summary>
    /// 导入考试记录表（eps_scor_exam_import_regist）实体查询结果集-用于对象查询,对象枚举Enumerate,对象克隆Clone
    /// </summary>
    [Serializable]
    public class TBrScorExamImportRegistSet : TBoRecordSet<TBrScorExamImportRegist>
    {
        #region 构造函数
        /// <summary> 构造函数</summary>
        public TBrScorExamImportRegistSet() : base() { }

        /// <summary>以参考对象实例化导入考试记录表（eps_scor_exam_import_regist）实体查询结果集类；</summary>
        /// <param name="reference">参考对象</param>
        public TBrScorExamImportRegistSet(TBrScorExamImportRegistSet reference)
        {
            // This constructor has no explicit initializer, so C# still runs the parameterless
            // base constructor first. A null reference therefore gives a set in the base default
            // state.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cloned and cast back from object, and the copies are added in
                // index order. For example, a set of three records yields three new record objects
                // in the same order.
                this.Add((TBrScorExamImportRegist)reference[i].Clone());
            }
        }

        /// <summary>以序列化信息和流上下文实例化导入考试记录表（eps_scor_exam_import_regist）实体查询结果集类；</summary>
        /// <param name="info">度量对象序列化数据。</param>
        /// <param name="context">度量对象序列化数据。</param>
        protected TBrScorExamImportRegistSet(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region 克隆方法
        /// <summary>克隆对象接口方法</summary>
        /// <returns>克隆后的对象</returns>
        public override object Clone()
        {
            // Clone goes through the copy constructor, so records are cloned and not shared with
            // this set.
            TBrScorExamImportRegistSet set = new TBrScorExamImportRegistSet(this);
            return set;
        }
        #endregion
    }
}
