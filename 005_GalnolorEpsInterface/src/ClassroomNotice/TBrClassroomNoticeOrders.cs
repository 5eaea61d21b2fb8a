/*
 * Keeps an ordered list of classroom-notice sort rules on top of TBoFieldOrders. The params
 * constructor adds the caller's order objects directly, while the copy constructor adds a clone of
 * each; Clone uses the copy constructor, so the returned list holds clones instead of the source's
 * own orders.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;


namespace Galnolor.EpsInterface.ClassroomNotice
{
    /// <summary>
    /// 教室通知排序序列
    /// </summary>
    public class TBrClassroomNoticeOrders : TBoFieldOrders<BrClassroomNoticeField, TBrClassroomNoticeOrder>
    {
        /// <summary>
        /// 教室通知排序序列缺省构造
        /// </summary>
        public TBrClassroomNoticeOrders()
        {
        }

        /// <summary>
        /// 初始化教室通知排序序列带参数构造
        /// </summary>
        /// <param name="orders">排序规则</param>
        public TBrClassroomNoticeOrders(params TBrClassroomNoticeOrder[] orders)
            : this()
        {
            // A null array leaves the list empty, as does a call with no arguments; orders are
            // stored as given, so the caller and this list share them.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 初始化教室通知排序序列带参数构造
        /// </summary>
        /// <param name="reference">初始化的数组</param>
        public TBrClassroomNoticeOrders(TBrClassroomNoticeOrders reference)
            : this()
        {
            // A null source returns early, giving an empty list.
            if (reference == null)
                return;

            // Clones go in one by one in source order, so [rule 1, rule 2] becomes clones of rule
            // 1 then rule 2; the cast throws if an element's Clone returns another type.
            for (int i = 0; i < reference.Count; i++)
                Add((TBrClassroomNoticeOrder)reference[i].Clone());
        }

        #region ISerializable 成员

        /// <summary>
        /// 初始化教室通知排序序列带参数构造
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化文本结构</param>
        public TBrClassroomNoticeOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion ISerializable 成员

        /// <summary>
        /// 克隆教室通知排序
        /// </summary>
        /// <returns>教室通知排序</returns>
        public override object Clone()
        {
            return new TBrClassroomNoticeOrders(this);
        }
    }
}
