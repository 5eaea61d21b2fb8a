namespace Galnolor.EpsInterface.MediaAssetKnowledgeDecomposition
{
    using System;
    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;

    /// <summary>
    /// 代表一组 <c>TBrMediaAssetKnowledgeDecomposition</c> 的集合。
    /// </summary>
    /// <threadsafety static="true" instance="false" />
    [Serializable ()]
    public class TBrMediaAssetKnowledgeDecompositionSet : TBoRecordSet<TBrMediaAssetKnowledgeDecomposition>
    {
        /// <summary>
        /// 创建一个新的 <c>TBrMediaAssetKnowledgeDecompositionSet</c> 类实例。
        /// </summary>
        public TBrMediaAssetKnowledgeDecompositionSet () : 
            base()
        {
        }

        /// <summary>
        /// 创建一个新的 <c>TBrMediaAssetKnowledgeDecompositionSet</c> 类实例。
        /// </summary>
        /// <param name="reference">用于创建新实例的 <c>TBrMediaAssetKnowledgeDecompositionSet</c> 实例</param>
        public TBrMediaAssetKnowledgeDecompositionSet (TBrMediaAssetKnowledgeDecompositionSet reference)
        {
            // Copying from null gives an empty set rather than an exception; the implicit base
            // constructor has already run by this point.
            if (reference == null)
            {
                return;
            }

            for (int i = 0; i < reference.Count; i++)
            {
                // Each element is cloned and cast back to its concrete type, so the copy holds its
                // own records, not shared ones; the cast assumes Clone returns that same type.
                this.Add((TBrMediaAssetKnowledgeDecomposition)reference[i].Clone ());
            }
        }

        /// <summary>
        /// 创建一个新的 <c>TBrMediaAssetKnowledgeDecompositionSet</c> 类实例。
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrMediaAssetKnowledgeDecompositionSet (SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }

        /// <summary>
        /// 克隆当前实例。
        /// </summary>
        /// <returns>克隆的实例</returns>
        public override object Clone ()
        {
            // Clone yields a deep copy because the copy constructor clones each contained record.
            return new TBrMediaAssetKnowledgeDecompositionSet (this);
        }
    }
}
