using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ContestScore
{
    /// <summary>
    /// TBrContestScoreOrder 的摘要描述。
    /// 知の画面分数ランキング情報辞書オーダー
    /// </summary>
    public class TBrContestScoreOrder : TBoFieldOrder<BrContestScoreField>
    {
        /// <summary>
        /// Initializes a new instance of the TBrContestScoreOrder class.
        /// </summary>
        public TBrContestScoreOrder()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the TBrContestScoreOrder class.
        /// </summary>
        /// <param name="field">BrContestScoreField</param>
        /// <param name="order">BoOrderEnum</param>
        public TBrContestScoreOrder(BrContestScoreField field, BoOrderEnum order)
            : base()
        {
            // The caller's field and direction are set after the base constructor, so the caller's
            // values win.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// Initializes a new instance of the TBrContestScoreOrder class.
        /// </summary>
        /// <param name="reference">TBrContestScoreOrder</param>
        public TBrContestScoreOrder(TBrContestScoreOrder reference)
            : this()
        {
            // A null reference leaves the defaults from the parameterless constructor in place.
            if ((object)reference != null)
            {
                // Both members are copied together, so a cloned order sorts by the same field in
                // the same direction.
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Initializes a new instance of the TBrContestScoreOrder class.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected TBrContestScoreOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Returns a separate order object; changing its field or direction later leaves this one
        /// as it is.
        /// </summary>
        public override object Clone()
        {
            return new TBrContestScoreOrder(this);
        }
    }
}
