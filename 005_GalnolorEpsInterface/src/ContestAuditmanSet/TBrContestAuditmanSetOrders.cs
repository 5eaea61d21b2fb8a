/*
 * Collects TBrContestAuditmanSetOrder sort instructions for contest auditman settings on
 * TBoFieldOrders. Entries come from an argument list, another instance or serialized data. Unlike
 * the plain field collections, copying asks each entry for its own Clone rather than reusing it.
 */
namespace Galnolor.EpsInterface.ContestAuditmanSet
{
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    
    /// <summary>
    /// 比赛审核员设置排序集
    /// </summary>
    public class TBrContestAuditmanSetOrders : TBoFieldOrders<BrContestAuditmanSetField, TBrContestAuditmanSetOrder>
    {
        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrContestAuditmanSetOrders() : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">排序数组</param>
        public TBrContestAuditmanSetOrders(params TBrContestAuditmanSetOrder[] orders) : this()
        {
            // A null array leaves the set empty. Entries are added in argument order, so the first
            // argument is the first entry.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    base.Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">引用对象</param>
        public TBrContestAuditmanSetOrders(TBrContestAuditmanSetOrders reference) : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each entry is cast to TCoExchangeable to call Clone, and the result is cast
                    // back. An entry that is not a TCoExchangeable, or whose Clone returns another
                    // type, makes the cast throw InvalidCastException.
                    base.Add((TBrContestAuditmanSetOrder)((TCoExchangeable)reference[i]).Clone());
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">上下文</param>
        public TBrContestAuditmanSetOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆的对象</returns>
        public override object Clone()
        {
            // Delegates to the copy constructor. The result is a new set whose entries come from
            // each source entry's Clone, in the source's order.
            return new TBrContestAuditmanSetOrders(this);
        }
        #endregion
    }
}
