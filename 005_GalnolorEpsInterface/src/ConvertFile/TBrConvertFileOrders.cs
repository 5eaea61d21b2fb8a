using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ConvertFile
{
    /// <summary>
    /// 在线换文件 - 排序集。
    /// </summary>
    public class TBrConvertFileOrders : TBoFieldOrders<BrConvertFileField, TBrConvertFileOrder>
    {
        /// <summary>
        /// 初始化 Galnolor.EpsInterface.ConvertFile.TBrConvertFileOrders 类的新实例。
        /// </summary>
        public TBrConvertFileOrders()
        {
        }

        /// <summary>
        /// 初始化 Galnolor.EpsInterface.ConvertFile.TBrConvertFileOrders 类的新实例。
        /// </summary>
        /// <param name="orders">一组排序字段。</param>
        public TBrConvertFileOrders(params TBrConvertFileOrder[] orders)
            : this()
        {
            // When the array is null the loop is skipped and the collection stays empty.
            if (orders != null)
            {
                // Insertion order sets which field sorts first; the same order instances the
                // caller holds are kept.
                for (int i = 0; i < orders.Length; i++) base.Add(orders[i]);
            }
        }

        /// <summary>
        /// 初始化 Galnolor.EpsInterface.ConvertFile.TBrConvertFileOrders 类的新实例。
        /// </summary>
        /// <param name="reference">用来初始化实例的排序集。</param>
        public TBrConvertFileOrders(TBrConvertFileOrders reference)
            : this()
        {
            // Copying from null is allowed and produces an empty collection.
            if (reference != null)
            {
                // Cloning each element keeps the new collection's orders separate from the source,
                // and the cast depends on Clone keeping the order type.
                for (int iIndex = 0; iIndex < reference.Count; iIndex++) base.Add((TBrConvertFileOrder)reference[iIndex].Clone());
            }
        }

        /// <summary>
        /// 使用指定的参数初始化 Galnolor.EpsInterface.ConvertFile.TBrConvertFileOrders 类的新实例。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo。</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext。</param>
        public TBrConvertFileOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 返回 System.Object 的相同类型实例，该实例与当前实例相同。
        /// </summary>
        /// <returns>一个与当前系统。对象相同的系统。对象。</returns>
        public override object Clone()
        {
            // Uses the copy constructor, so the clone owns its own copies of every order.
            return new TBrConvertFileOrders(this);
        }
    }
}
