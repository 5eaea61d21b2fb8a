/*
 * Holds student resume record entities as a serializable result set derived from TBoRecordSet.
 * Copying from another set and Clone share one path that adds a clone of each source record in
 * index order. This gives the new set record objects of its own, while the serialization
 * constructor passes its data to the base. Unlike the other sets, it omits the CoCommon import and
 * writes the attribute as System.Serializable.
 */
using Galnolor.EpsInterface;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.StudentArchives
{
    /// <summary>
    /// 学生学习经历（eps_student_resume_record）实体查询结果集-用于对象查询,对象枚举Enumerate,对象克隆Clone
    /// </summary>
    [System.Serializable]
    public class TBrStudentResumeSet : TBoRecordSet<TBrStudentResume>
    {
        #region 构造函数
        /// <summary> 构造函数</summary>
        public TBrStudentResumeSet()
            : base()
        {
        }

        /// <summary>以参考对象实例化学生学习经历（eps_student_resume_record）实体查询结果集类；</summary>
        /// <param name="reference">参考对象</param>
        public TBrStudentResumeSet(TBrStudentResumeSet reference)
        {
            // There is no initializer, so base() runs implicitly first, and a null reference
            // leaves the set in that default state.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each record's Clone result is cast back from object and added, so the source and
                // the copy hold different record objects in the same order.
                this.Add((TBrStudentResume)reference[i].Clone());
            }
        }

        /// <summary>以序列化信息和流上下文实例化学生学习经历（eps_student_resume_record）实体查询结果集类；</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrStudentResumeSet(System.Runtime.Serialization.SerializationInfo info,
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
            // Clone is implemented through the copy constructor, so the returned set contains
            // cloned records.
            TBrStudentResumeSet set = new TBrStudentResumeSet(this);
            return set;
        }
        #endregion
    }
}
