/*
 * Holds exam school entity records as a serializable TBoRecordSet result set. Copying another set
 * and calling Clone follow one path: each source record is cloned and the copies are added in
 * order. As a result, the new set holds record objects of its own. The protected serialization
 * constructor passes its data straight to the base.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamSchool
{
    /// <summary>
    /// 考试批卷管理（eps_scor_exam_school）实体查询结果集-用于对象查询,对象枚举Enumerate,对象克隆Clone
    /// </summary>
    [Serializable]
    public class TBrScorExamSchoolSet : TBoRecordSet<TBrScorExamSchool>
    {
        #region 构造函数
        /// <summary> 构造函数</summary>
        public TBrScorExamSchoolSet() : base() { }

        /// <summary>以参考对象实例化考试批卷管理（eps_scor_exam_school）实体查询结果集类；</summary>
        /// <param name="reference">参考对象</param>
        public TBrScorExamSchoolSet(TBrScorExamSchoolSet reference)
        {
            // The implicit call to base() has already run at this point, so returning on null
            // leaves a set in its default state.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // The cast is needed because Clone returns object. Adding clones instead of the
                // originals keeps the two sets' records independent.
                this.Add((TBrScorExamSchool)reference[i].Clone());
            }
        }

        /// <summary>以序列化信息和流上下文实例化考试批卷管理（eps_scor_exam_school）实体查询结果集类；</summary>
        /// <param name="info">度量对象序列化数据。</param>
        /// <param name="context">度量对象序列化数据。</param>
        protected TBrScorExamSchoolSet(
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
            // The clone is built through the copy constructor, so it has its own cloned records.
            TBrScorExamSchoolSet set = new TBrScorExamSchoolSet(this);
            return set;
        }
        #endregion
    }
}
