/*
 * Keeps an ordered list of method-list sort rules on top of TBoFieldOrders. The params constructor
 * stores the caller's order objects as they are, while the copy constructor stores a clone of
 * each; Clone uses the copy constructor, so its result holds clones rather than the source's own
 * orders.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.WSMethodList
{
    /// <summary>
    /// 服务中心方法列表排序序列
    /// </summary>
    public class TBrWSMethodListOrders : TBoFieldOrders<BrWSMethodListField, TBrWSMethodListOrder>
    {
        /// <summary>
        /// 服务中心方法列表排序序列缺省构造
        /// </summary>
        public TBrWSMethodListOrders()
        {
        }

        /// <summary>
        /// 初始化服务中心方法列表排序序列带参数构造
        /// </summary>
        /// <param name="orders">排序规则</param>
        public TBrWSMethodListOrders(params TBrWSMethodListOrder[] orders)
            : this()
        {
            // Null and empty arrays both give an empty list; orders passed in are shared with the
            // caller, not copied.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 初始化服务中心方法列表排序序列带参数构造
        /// </summary>
        /// <param name="reference">初始化的数组</param>
        public TBrWSMethodListOrders(TBrWSMethodListOrders reference)
            : this()
        {
            // A null source returns early and leaves the list empty.
            if (reference == null)
                return;

            // Positions are kept: a source of [rule 1, rule 2] gives clones of rule 1 then rule 2;
            // the cast throws if an element's Clone returns another type.
            for (int i = 0; i < reference.Count; i++)
                Add((TBrWSMethodListOrder)reference[i].Clone());
        }

        #region ISerializable 成员

        /// <summary>
        /// 初始化服务中心方法列表排序序列带参数构造
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化文本结构</param>
        public TBrWSMethodListOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion ISerializable 成员

        /// <summary>
        /// 克隆服务中心方法列表排序
        /// </summary>
        /// <returns>服务中心方法列表排序</returns>
        public override object Clone()
        {
            return new TBrWSMethodListOrders(this);
        }
    }
}
