/*
 * Keeps an ordered list of area-info sort rules on top of TBoFieldOrders. Rules arrive through the
 * params constructor, which adds the caller's own order objects, or through the copy constructor,
 * which adds a clone of each one. Clone takes the copy path, so the new list holds clones rather
 * than the source's order objects.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AreaInfo
{
    /// <summary>
    /// 地区信息设置排序序列
    /// </summary>
    public class TBrAreaInfoOrders : TBoFieldOrders<BrAreaInfoField, TBrAreaInfoOrder>
    {
        /// <summary>
        /// 地区信息设置排序序列缺省构造
        /// </summary>
        public TBrAreaInfoOrders()
        {
        }

        /// <summary>
        /// 初始化地区信息设置排序序列带参数构造
        /// </summary>
        /// <param name="orders">排序规则</param>
        public TBrAreaInfoOrders(params TBrAreaInfoOrder[] orders)
            : this()
        {
            // A null array gives an empty list, and so does a call with no arguments, which passes
            // an empty array; given orders are added as they are, so the caller and the list share
            // them.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 初始化地区信息设置排序序列带参数构造
        /// </summary>
        /// <param name="reference">初始化的数组</param>
        public TBrAreaInfoOrders(TBrAreaInfoOrders reference)
            : this()
        {
            if (reference == null)
                return;

            // Positions are kept: a source of [rule 1, rule 2] gives a copy holding clones of rule
            // 1 then rule 2; the cast throws if an element's Clone returns another type.
            for (int i = 0; i < reference.Count; i++)
                Add((TBrAreaInfoOrder)reference[i].Clone());
        }

        #region ISerializable 成员

        /// <summary>
        /// 初始化地区信息设置排序序列带参数构造
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化文本结构</param>
        public TBrAreaInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion ISerializable 成员

        /// <summary>
        /// 克隆地区信息设置排序
        /// </summary>
        /// <returns>地区信息设置排序</returns>
        public override object Clone()
        {
            return new TBrAreaInfoOrders(this);
        }
    }
}
