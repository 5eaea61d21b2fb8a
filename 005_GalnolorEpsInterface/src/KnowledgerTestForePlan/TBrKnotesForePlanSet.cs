/*
 * Holds TBrKnotesForePlan records in a serializable TBoRecordSet. The set can be built empty,
 * copied from another set, or restored through the serialization constructor. Clone goes through
 * the copy constructor, so the new set is filled with each element's own Clone result.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.KnowledgerTestForePlan
{
    /// <summary>
    /// 资源集合
    /// </summary>
    [Serializable]
    public class TBrKnotesForePlanSet : TBoRecordSet<TBrKnotesForePlan>
    {
        /// <summary>
        /// 无动作初始化
        /// </summary>
        public TBrKnotesForePlanSet() : base() { }

        /// <summary>
        /// 全量初始化
        /// </summary>
        /// <param name="reference"></param>
        public TBrKnotesForePlanSet(TBrKnotesForePlanSet reference)
        {
            // A null source gives an empty set instead of an exception.
            if (null == reference)
                return;
            // Copying in index order keeps the source's ordering. The cast requires each element's
            // Clone to return a TBrKnotesForePlan.
            for (int c = 0; c < reference.Count; c++)
                Add((TBrKnotesForePlan)reference[c].Clone());
        }

        #region 序列化与反序列化

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="info">序列化信息结构</param>
        /// <param name="context">序列化上下文</param>
        protected TBrKnotesForePlanSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #endregion

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        public override object Clone() { return new TBrKnotesForePlanSet(this); }
    }
}
