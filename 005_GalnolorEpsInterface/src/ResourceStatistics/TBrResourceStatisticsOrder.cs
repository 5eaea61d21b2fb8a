/*
 * Represents one sort item used when querying resource statistics: the field to sort by and the
 * direction to sort in. An instance can be built empty, from a field and a direction, from another
 * instance, or from serialized data. Clone goes through the copy constructor, so the copy gets the
 * source's field and direction.
 */
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ResourceStatistics
{
    /// <summary>
    /// 表示查询资源统计结果集合时，根据指定资源属性值进行排序时的排序信息项类。
    /// </summary>
    [Serializable]
    public class TBrResourceStatisticsOrder : Galnolor.CoBusiness.TBoFieldOrder<BrResourceStatisticsField>
    {
        /// <summary>
        /// 初始化Allrun.EpsInterface.ResourceStatistics.TBrResourceStatisticsOrder的新实例。
        /// </summary>
        public TBrResourceStatisticsOrder()
            : base()
        {
        }

        /// <summary>
        /// 用排序字段和排序顺序初始化Allrun.EpsInterface.ResourceStatistics.TBrResourceStatisticsOrder的新实例。
        /// </summary>
        /// <param name="field">排序字段。</param>
        /// <param name="order">排序顺序。</param>
        public TBrResourceStatisticsOrder(BrResourceStatisticsField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            // The field and direction are stored through the inherited properties, so this item
            // sorts by the given field in the given order.
            this.OrderField = field;
            this.OrderType = order;
        }


        /// <summary>
        /// 用资源统计排序信息初始化Allrun.EpsInterface.ResourceStatistics.TBrResourceStatisticsOrder的新实例。
        /// </summary>
        /// <param name="reference">资源统计排序信息。</param>
        public TBrResourceStatisticsOrder(TBrResourceStatisticsOrder reference)
            : this()
        {
            // A null reference is tolerated: the new instance then keeps the defaults left by the
            // parameterless base constructor.
            if (reference != null)
            {
                // Only these two values are copied, and that is all Clone relies on to reproduce
                // an item.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 用序列化信息初始化Allrun.EpsInterface.ResourceStatistics.TBrResourceStatisticsOrder类的新实例。
        /// </summary>
        /// <param name="info">数据存储对象。</param>
        /// <param name="context">序列化上下文对象</param>
        protected TBrResourceStatisticsOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 创建Allrun.EpsInterface.ResourceStatistics.TBrResourceStatisticsOrder的副本。
        /// </summary>
        /// <returns>与当前对象相同的对象副本。</returns>
        public override object Clone()
        {
            // Clone reuses the copy constructor, so anything added to what that constructor copies
            // also reaches Clone.
            return new TBrResourceStatisticsOrder(this);
        }
    }
}
