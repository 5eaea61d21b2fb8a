/*
 * Keeps an ordered list of asset-loss sort rules on top of TBoFieldOrders. The params constructor
 * stores the caller's order objects as given, while the copy constructor stores a clone of each;
 * Clone uses the copy constructor, so the returned list holds clones rather than the source's own
 * orders.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetLoss
{
    /// <summary>
    /// 校园资产报损记录排序序列
    /// </summary>
    public class TBrAssetLossOrders : TBoFieldOrders<BrAssetLossField, TBrAssetLossOrder>
    {
        /// <summary>
        /// 校园资产报损记录排序序列缺省构造
        /// </summary>
        public TBrAssetLossOrders()
        {
        }

        /// <summary>
        /// 初始化校园资产报损记录排序序列带参数构造
        /// </summary>
        /// <param name="orders">排序规则</param>
        public TBrAssetLossOrders(params TBrAssetLossOrder[] orders)
            : this()
        {
            // Null and empty arrays both leave the list empty; orders passed in are not copied, so
            // changes the caller makes to them show up in this list.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 初始化校园资产报损记录排序序列带参数构造
        /// </summary>
        /// <param name="reference">初始化的数组</param>
        public TBrAssetLossOrders(TBrAssetLossOrders reference)
            : this()
        {
            // A null source gives an empty list rather than an exception.
            if (reference == null)
                return;

            // Each clone is added in turn, so a source of three rules gives three cloned rules in
            // the same sequence; the cast throws if an element's Clone returns another type.
            for (int i = 0; i < reference.Count; i++)
                Add((TBrAssetLossOrder)reference[i].Clone());
        }

        #region ISerializable 成员

        /// <summary>
        /// 初始化校园资产报损记录排序序列带参数构造
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化文本结构</param>
        public TBrAssetLossOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion ISerializable 成员

        /// <summary>
        /// 克隆校园资产报损记录排序
        /// </summary>
        /// <returns>校园资产报损记录排序</returns>
        public override object Clone()
        {
            return new TBrAssetLossOrders(this);
        }
    }
}
