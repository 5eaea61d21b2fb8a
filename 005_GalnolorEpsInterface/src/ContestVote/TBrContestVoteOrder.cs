/*
 * Describes one sort criterion for contest-vote records by pairing a BrContestVoteField with a
 * BoOrderEnum value, kept in the OrderField and OrderType members of the generic base. Copies go
 * through the copy constructor, which Clone also uses. The protected constructor lets
 * serialization rebuild an instance through the base.
 */
using System;

namespace Galnolor.EpsInterface.ContestVote
{
    /// <summary>
    /// 排序信息类
    /// </summary>
    [Serializable]
    public class TBrContestVoteOrder : Galnolor.CoBusiness.TBoFieldOrder<BrContestVoteField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrContestVoteOrder()
            : base()
        { }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrContestVoteOrder(BrContestVoteField field, Galnolor.CoBusiness.BoOrderEnum order)
            : this()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrContestVoteOrder(TBrContestVoteOrder reference)
            : this()
        {
            // A null reference does not throw; the new instance keeps the defaults set by the base
            // constructor.
            if (reference != null)
            {
                this.OrderField = reference.OrderField; ;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        protected TBrContestVoteOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>对象</returns>
        public override object Clone()
        {
            // Returns a separate instance carrying the same field and order, so later changes to
            // the clone leave this one unchanged.
            return new TBrContestVoteOrder(this);
        }
    }
}
