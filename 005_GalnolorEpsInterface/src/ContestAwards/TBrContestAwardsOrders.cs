/*
 * Keeps an ordered list of TBrContestAwardsOrder sort entries, each built on BrContestAwardsField.
 * Entries are added either from a params array or by copying another list. Clone runs the copy
 * constructor, which adds each entry's Clone result instead of the entry itself.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ContestAwards
{
    /// <summary>
    /// 排序集合类--奖项排序
    /// </summary>
    public class TBrContestAwardsOrders : TBoFieldOrders<BrContestAwardsField, TBrContestAwardsOrder>
    {
        #region 方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrContestAwardsOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="orders">指定排序对象集合</param>
        public TBrContestAwardsOrders(params TBrContestAwardsOrder[] orders)
            : this()
        {
            // Passing null explicitly leaves the list empty. Calling with no arguments selects the
            // parameterless constructor, and an empty array adds nothing either.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    // Entries are added in array order, so the list keeps the caller's sequence.
                    this.Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// 复制构造方法
        /// </summary>
        /// <param name="reference">指定排序集合对象</param>
        public TBrContestAwardsOrders(TBrContestAwardsOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Adds the object returned by each source entry's Clone, walking the source in
                    // index order.
                    this.Add((TBrContestAwardsOrder)((TBrContestAwardsOrder)(reference[i])).Clone());
                }
            }
        }

        /// <summary>
        /// Passes the serialization data straight to the base class and adds no state of its own.
        /// </summary>
        public TBrContestAwardsOrders(System.Runtime.Serialization.SerializationInfo info, 
                                     System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        #endregion
        
        #region 克隆

        /// <summary>
        /// 复制
        /// </summary>
        /// <returns>当前对象的克隆</returns>
        public override object Clone()
        {
            return new TBrContestAwardsOrders(this);
        }
        #endregion
    }
}
