namespace Galnolor.EpsInterface.MediaAssetApply
{
    using System;
    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;

    /// <summary>
    /// 代表一组 <c>TBrMediaAssetApply</c> 的集合。
    /// </summary>
    /// <threadsafety static="true" instance="false" />
    [Serializable ()]
    public class TBrMediaAssetApplySet : TBoRecordSet<TBrMediaAssetApply>
    {
        /// <summary>
        /// 创建一个新的 <c>TBrMediaAssetApplySet</c> 类实例。
        /// </summary>
        public TBrMediaAssetApplySet () : 
            base()
        {
        }

        /// <summary>
        /// 创建一个新的 <c>TBrMediaAssetApplySet</c> 类实例。
        /// </summary>
        /// <param name="reference">用于创建新实例的 <c>TBrMediaAssetApplySet</c> 实例</param>
        public TBrMediaAssetApplySet (TBrMediaAssetApplySet reference)
        {
            // A null reference yields an empty set instead of throwing; the base parameterless
            // constructor still runs implicitly first.
            if (reference == null)
            {
                return;
            }

            for (int i = 0; i < reference.Count; i++)
            {
                // Records are cloned one by one, so changes to records in either set stay within
                // that set.
                this.Add((TBrMediaAssetApply)reference[i].Clone ());
            }
        }

        /// <summary>
        /// 创建一个新的 <c>TBrMediaAssetApplySet</c> 类实例。
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrMediaAssetApplySet (SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }

        /// <summary>
        /// 克隆当前实例。
        /// </summary>
        /// <returns>克隆的实例</returns>
        public override object Clone ()
        {
            // Clone returns a deep copy of the set by way of the copy constructor.
            return new TBrMediaAssetApplySet (this);
        }
    }
}
