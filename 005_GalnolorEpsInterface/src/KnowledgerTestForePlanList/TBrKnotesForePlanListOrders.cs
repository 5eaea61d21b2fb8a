/*
 * Keeps an ordered collection of sort orders over plan list fields. Orders can be passed in at
 * construction, copied from another collection with each entry cloned, or restored through the
 * serialization constructor, which defers to the base collection. Clone builds its copy through
 * the copying constructor.
 */
namespace Galnolor.EpsInterface.KnowledgerTestForePlanList
{
    #region using directives

    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;
    using Galnolor.CoCommon;

    #endregion

    /// <summary>
    /// KnotesForePlanList排序字段集合类
    /// </summary>
    public class TBrKnotesForePlanListOrders : TBoFieldOrders<BrKnotesForePlanListField, TBrKnotesForePlanListOrder>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrKnotesForePlanListOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">需要增加的排序字段集合</param>
        public TBrKnotesForePlanListOrders(params TBrKnotesForePlanListOrder[] orders)
            : this()
        {
            // A null array is skipped, leaving an empty collection; otherwise the given order
            // objects are added in array order without copying, so the caller and this collection
            // share them.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">需要克隆的排序字段集合</param>
        public TBrKnotesForePlanListOrders(TBrKnotesForePlanListOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Clone is called on each entry and the result is cast back to the order type
                // before it is added.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrKnotesForePlanListOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化对象信息</param>
        /// <param name="context">序列化上下文信息</param>
        public TBrKnotesForePlanListOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region IBoCloneable
        /// <summary>
        /// 克隆当前对象
        /// </summary>
        public override object Clone()
        {
            return new TBrKnotesForePlanListOrders(this);
        }
        #endregion
    }
}
