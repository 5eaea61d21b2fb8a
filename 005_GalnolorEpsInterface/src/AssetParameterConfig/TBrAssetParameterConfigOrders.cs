/*
 * Keeps an ordered list of sort rules for asset-parameter-config data on top of TBoFieldOrders.
 * Orders can be passed in directly through the params constructor, where they are stored as the
 * same objects, or copied from another list, where each is cloned. Clone relies on the copy
 * constructor, so the result holds clones in the source's order rather than the source's own order
 * objects.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetParameterConfig
{
    /// <summary>
    /// 资产参数配置排序序列
    /// </summary>
    public class TBrAssetParameterConfigOrders : TBoFieldOrders<BrAssetParameterConfigField, TBrAssetParameterConfigOrder>
    {
        /// <summary>
        /// 资产参数配置排序序列缺省构造
        /// </summary>
        public TBrAssetParameterConfigOrders()
        {
        }

        /// <summary>
        /// 初始化资产参数配置排序序列带参数构造
        /// </summary>
        /// <param name="orders">排序规则</param>
        public TBrAssetParameterConfigOrders(params TBrAssetParameterConfigOrder[] orders)
            : this()
        {
            // With a null array nothing is added; with no arguments the params array is empty and
            // the loop runs zero times, so both give an empty list.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 初始化资产参数配置排序序列带参数构造
        /// </summary>
        /// <param name="reference">初始化的数组</param>
        public TBrAssetParameterConfigOrders(TBrAssetParameterConfigOrders reference)
            : this()
        {
            // A null source returns early and leaves an empty list.
            if (reference == null)
                return;

            // The loop keeps positions: for a source of [rule 1, rule 2] the copy holds a clone of
            // rule 1 then a clone of rule 2; the cast fails if an element's Clone yields another
            // type.
            for (int i = 0; i < reference.Count; i++)
                Add((TBrAssetParameterConfigOrder)reference[i].Clone());
        }

        #region ISerializable 成员

        /// <summary>
        /// 初始化资产参数配置排序序列带参数构造
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化文本结构</param>
        public TBrAssetParameterConfigOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion ISerializable 成员

        /// <summary>
        /// 克隆资产参数配置排序
        /// </summary>
        /// <returns>资产参数配置排序</returns>
        public override object Clone()
        {
            return new TBrAssetParameterConfigOrders(this);
        }
    }
}
