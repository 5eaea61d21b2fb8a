/*
 * Holds a list of TBrContestLevelOrder sort entries for BrContestLevelField columns, built empty,
 * from a params array, or as a copy of another list. A copy adds a clone of each source entry
 * rather than the entry itself, and Clone builds its result through that copy constructor.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ContestLevel
{
    /// <summary>
    /// TBrContestLevelOrders
    /// </summary>
    public class TBrContestLevelOrders : Galnolor.CoBusiness.TBoFieldOrders<BrContestLevelField, TBrContestLevelOrder>
    {
        /// <summary>
        /// 缺省构造函数
        /// </summary>
        public TBrContestLevelOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">单变量</param>
        public TBrContestLevelOrders(params TBrContestLevelOrder[] orders): this()
        {
            // A null array leaves the list empty; otherwise entries are added in the order they
            // were passed.
            if(orders != null)
            {
                for(int i = 0; i < orders.Length; ++ i) Add(orders[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">对象引用</param>
        public TBrContestLevelOrders(TBrContestLevelOrders reference) : this()
        {
            if(reference != null)
            {
                // Each entry is cloned before it is added, one per source index, so the copy keeps
                // the source's order.
                for(int i = 0; i < reference.Count; ++ i) Add((TBrContestLevelOrder)(reference[i].Clone()));
            }
        }

        /// <summary>
        /// SERIALIZATION INTERNAL USING
        /// </summary>
        public TBrContestLevelOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrContestLevelOrders(this);
        }
    }
}
