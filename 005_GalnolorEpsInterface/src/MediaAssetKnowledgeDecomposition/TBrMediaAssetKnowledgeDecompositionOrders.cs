/*
 * A typed collection of TBrMediaAssetKnowledgeDecompositionOrder items keyed by
 * BrMediaAssetKnowledgeDecompositionField, built on TBoFieldOrders. Items arrive through a params
 * array or a copy constructor. Clone routes through that copy constructor, which calls Clone on
 * each item in turn, so the new collection holds the objects those calls return rather than the
 * source's own entries.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.MediaAssetKnowledgeDecomposition
{
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;

    /// <summary>
    /// 媒资知识分解表集合。
    /// </summary>
    public class TBrMediaAssetKnowledgeDecompositionOrders : TBoFieldOrders<BrMediaAssetKnowledgeDecompositionField, TBrMediaAssetKnowledgeDecompositionOrder>
    {
        /// <summary>
        /// 构建一个<see cref="TBrMediaAssetKnowledgeDecompositionOrders"/>实体对象。
        /// </summary>
        public TBrMediaAssetKnowledgeDecompositionOrders()
            : base()
        { }
        /// <summary>
        /// 指定TBrMediaAssetKnowledgeDecompositionOrder集合构建一个TBrMediaAssetKnowledgeDecompositionOrders实体对象。
        /// </summary>
        /// <param name="orders">TBrMediaAssetKnowledgeDecompositionOrder集合</param>
        public TBrMediaAssetKnowledgeDecompositionOrders(params TBrMediaAssetKnowledgeDecompositionOrder[] orders)
            : this()
        {
            // A null array is skipped; a params call with no arguments also adds nothing, since
            // the loop then runs zero times.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
        }

        /// <summary>
        /// 以TBrMediaAssetKnowledgeDecompositionOrders克隆初始化一个<see cref="TBrMediaAssetKnowledgeDecompositionOrders"/>对象。
        /// </summary>
        /// <param name="reference">需要克隆的TBrMediaAssetKnowledgeDecompositionOrders对象。</param>
        public TBrMediaAssetKnowledgeDecompositionOrders(TBrMediaAssetKnowledgeDecompositionOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each item is cast to TCoExchangeable to reach Clone, and the returned object is
                // cast back to the order type before Add; a null item throws at the Clone call,
                // and an item or Clone result of the wrong type throws at the casts.
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrMediaAssetKnowledgeDecompositionOrder)((TCoExchangeable)reference[i]).Clone());
            }
        }

        /// <summary>
        /// 在反射(远程传输)下构建一个<see cref="TBrMediaAssetKnowledgeDecompositionOrders"/>对象。
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">流文本</param>
        public TBrMediaAssetKnowledgeDecompositionOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 克隆当前<see cref="TBrMediaAssetKnowledgeDecompositionOrders"/>对象。
        /// </summary>
        /// <returns>克隆的<see cref="TBrMediaAssetKnowledgeDecompositionOrders"/>对象。</returns>
        public override object Clone()
        {
            return new TBrMediaAssetKnowledgeDecompositionOrders(this);
        }
    }
}
