/*
 * Serializable record set of TBrResourceIntegralInfo items that can be created empty, copied from
 * another set or restored by deserialization. Copying adds each source item's Clone result in
 * index order, and Clone reuses that copy constructor.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.ResourceIntegralInfo
{
    /// <summary>
    /// 类集合
    /// </summary>
    [Serializable]
    public class TBrResourceIntegralInfoSet : TBoRecordSet<TBrResourceIntegralInfo>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrResourceIntegralInfoSet() : base() { }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">拷贝源对象</param>
        public TBrResourceIntegralInfoSet(TBrResourceIntegralInfoSet reference)
        {
            // This constructor runs the base parameterless constructor implicitly, so an early
            // return on null still leaves an empty set.
            if (reference == null)
            {
                return;
            }

            for (int i = 0; i < reference.Count; i++)
            {
                // Items are cloned through TCoExchangeable and cast back; a clone of another type
                // throws InvalidCastException.
                this.Add((TBrResourceIntegralInfo)((TCoExchangeable)reference[i]).Clone());
            }
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrResourceIntegralInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 拷贝构造数据集
        /// </summary>
        /// <returns>拷贝构造后的数据集</returns>
        public override object Clone()
        {
            // The copy has the same item count and order as this set.
            return new TBrResourceIntegralInfoSet(this);
        }
    }
}
