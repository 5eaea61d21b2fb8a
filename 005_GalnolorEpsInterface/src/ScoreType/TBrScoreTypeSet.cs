/*
 * Holds score type entity records as a serializable TBoRecordSet. When a set is copied or cloned,
 * each record is cloned and the copy is added in order. Because of this, changes to records in the
 * new set do not affect the source. Deserialization is passed to the base.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScoreType
{
    /// <summary>
    /// 成绩类型管理（eps_score_type）实体查询结果集-用于对象查询,对象枚举Enumerate,对象克隆Clone
    /// </summary>
    [Serializable]
    public class TBrScoreTypeSet : TBoRecordSet<TBrScoreType>
    {
        #region 构造函数
        /// <summary> 构造函数</summary>
        public TBrScoreTypeSet() : base() { }

        /// <summary>以参考对象实例化成绩类型管理（eps_score_type）实体查询结果集类；</summary>
        /// <param name="reference">参考对象</param>
        public TBrScoreTypeSet(TBrScoreTypeSet reference)
        {
            // The base parameterless constructor runs implicitly before this check, so a null
            // reference leaves a default set.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // The record copies are added in the same index order as the source, and each one
                // is cast back from object.
                this.Add((TBrScoreType)reference[i].Clone());
            }
        }

        /// <summary>以序列化信息和流上下文实例化成绩类型管理（eps_score_type）实体查询结果集类；</summary>
        /// <param name="info">度量对象序列化数据。</param>
        /// <param name="context">度量对象序列化数据。</param>
        protected TBrScoreTypeSet(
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
            // Clone relies on the copy constructor, so the cloned set holds cloned records.
            TBrScoreTypeSet set = new TBrScoreTypeSet(this);
            return set;
        }
        #endregion
    }
}
