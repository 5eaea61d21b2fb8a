/*
 * Holds exam teacher entity records as a serializable result set on top of TBoRecordSet. Both the
 * copy constructor and Clone fill the new set with a clone of each source record, kept in the
 * source's order. Neither path shares record objects with the original set. Restoring from
 * serialized data is left entirely to the base constructor.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamTeacher
{
    /// <summary>
    /// 老师批卷管理（eps_scor_exam_teacher）实体查询结果集-用于对象查询,对象枚举Enumerate,对象克隆Clone
    /// </summary>
    [Serializable]
    public class TBrScorExamTeacherSet : TBoRecordSet<TBrScorExamTeacher>
    {
        #region 构造函数
        /// <summary> 构造函数</summary>
        public TBrScorExamTeacherSet() : base() { }

        /// <summary>以参考对象实例化老师批卷管理（eps_scor_exam_teacher）实体查询结果集类；</summary>
        /// <param name="reference">参考对象</param>
        public TBrScorExamTeacherSet(TBrScorExamTeacherSet reference)
        {
            // Without an initializer the base parameterless constructor still runs, so a null
            // reference simply yields a default set.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cloned and cast back from object. For example, a two-record
                // source produces two new record objects at indexes 0 and 1.
                this.Add((TBrScorExamTeacher)reference[i].Clone());
            }
        }

        /// <summary>以序列化信息和流上下文实例化老师批卷管理（eps_scor_exam_teacher）实体查询结果集类；</summary>
        /// <param name="info">度量对象序列化数据。</param>
        /// <param name="context">度量对象序列化数据。</param>
        protected TBrScorExamTeacherSet(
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
            // Clone passes this set to the copy constructor, so the records in the result are
            // clones.
            TBrScorExamTeacherSet set = new TBrScorExamTeacherSet(this);
            return set;
        }
        #endregion
    }
}
