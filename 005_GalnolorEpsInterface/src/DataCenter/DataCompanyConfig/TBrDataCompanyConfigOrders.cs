/*
 * Sort entries for company configuration data are kept as an ordered set, built on TBoFieldOrders
 * and keyed by BrDataCompanyConfigField. An instance can be built empty, from an array whose
 * orders are added as they are, from another set whose entries are each cloned, or from
 * serialization data handed to the base. Clone goes through the copying constructor, so it clones
 * each entry rather than sharing it.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.DataCenter.DataCompanyConfig
{
    /// <summary>
    /// 数据中心 - 企业配置信息 - 排序集。
    /// </summary>
    public class TBrDataCompanyConfigOrders : TBoFieldOrders<BrDataCompanyConfigField, TBrDataCompanyConfigOrder>
    {
        /// <summary>
        /// 初始化 Galnolor.EpsInterface.DataCenter.DataCompanyConfig.TBrDataCompanyConfigOrders 类的新实例。
        /// </summary>
        public TBrDataCompanyConfigOrders()
        {
        }

        /// <summary>
        /// 初始化 Galnolor.EpsInterface.DataCenter.DataCompanyConfig.TBrDataCompanyConfigOrders 类的新实例。
        /// </summary>
        /// <param name="orders">一组排序字段。</param>
        public TBrDataCompanyConfigOrders(params TBrDataCompanyConfigOrder[] orders)
            : this()
        {
            // A null array, such as an explicit null argument, leaves the set empty instead of
            // throwing.
            if (orders != null)
            {
                // Orders are added by reference, in array order.
                for (int i = 0; i < orders.Length; i++) base.Add(orders[i]);
            }
        }

        /// <summary>
        /// 初始化 Galnolor.EpsInterface.DataCenter.DataCompanyConfig.TBrDataCompanyConfigOrders 类的新实例。
        /// </summary>
        /// <param name="reference">用来初始化实例的排序集。</param>
        public TBrDataCompanyConfigOrders(TBrDataCompanyConfigOrders reference)
            : this()
        {
            // A null source gives an empty set.
            if (reference != null)
            {
                // Each entry is cloned before it is added, so the new set does not hold the
                // source's own order objects.
                for (int iIndex = 0; iIndex < reference.Count; iIndex++) base.Add((TBrDataCompanyConfigOrder)reference[iIndex].Clone());
            }
        }

        /// <summary>
        /// 使用指定的参数初始化 Galnolor.EpsInterface.DataCenter.DataCompanyConfig.TBrDataCompanyConfigOrders 类的新实例。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo。</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext。</param>
        public TBrDataCompanyConfigOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 返回 System.Object 的相同类型实例，该实例与当前实例相同。
        /// </summary>
        /// <returns>一个与当前系统。对象相同的系统。对象。</returns>
        public override object Clone()
        {
            // The clone keeps the source's entry sequence.
            return new TBrDataCompanyConfigOrders(this);
        }
    }
}
