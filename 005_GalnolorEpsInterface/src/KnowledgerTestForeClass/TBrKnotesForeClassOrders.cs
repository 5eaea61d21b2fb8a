/*
 * Holds TBrKnotesForeClassOrder sort keys in the order added, built from an argument array, from
 * another instance with each order cloned, or from serialized data via the base class; Clone
 * reuses the copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.KnowledgerTestForeClass
{
    /// <summary>
    /// 【本地数据查询排序设置集对象类】
    /// [功能描述]完成本地数据查询排序设置集对象
    /// </summary>
    public class TBrKnotesForeClassOrders : TBoFieldOrders<BrKnotesForeClassField, TBrKnotesForeClassOrder>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrKnotesForeClassOrders()
            : base()
        { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders"></param>
        public TBrKnotesForeClassOrders(params TBrKnotesForeClassOrder[] orders)
            : this()
        {
            // An explicit null argument gives an empty list; otherwise the array's orders are
            // passed to Add in sequence without being cloned.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrKnotesForeClassOrders(TBrKnotesForeClassOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each order is cloned and cast back; if Clone returns another type the cast
                // throws InvalidCastException and construction fails.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrKnotesForeClassOrder)reference[i].Clone());
            }
        }
        public TBrKnotesForeClassOrders(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        #region ICoExchangeable 成员
        /// <summary>
        /// 复制该对象
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The copy therefore holds cloned orders in the same sequence as this instance.
            return new TBrKnotesForeClassOrders(this);
        }
        #endregion
    }
}
