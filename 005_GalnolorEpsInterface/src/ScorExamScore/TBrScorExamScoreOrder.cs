/*
 * Describes one ordering over a BrScorExamScoreField with a BoOrderEnum direction, kept in the
 * inherited OrderField and OrderType. Clone copies both into a new instance through the copy
 * constructor.
 */
namespace Galnolor.EpsInterface.ScorExamScore
{
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;

	public class TBrScorExamScoreOrder : TBoFieldOrder<BrScorExamScoreField>
	{
		//构造函数
		public TBrScorExamScoreOrder ()
			: base ()
		{
		}
		public TBrScorExamScoreOrder (BrScorExamScoreField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}
		public TBrScorExamScoreOrder (TBrScorExamScoreOrder reference)
			: this ()
		{
			// 检查参数
			if ( reference != null )
			{
				// With a null reference these two assignments are skipped, and the new order keeps
				// its base defaults.
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		//序列化支持
        protected TBrScorExamScoreOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

		//克隆
		public override object Clone ()
		{
			return new TBrScorExamScoreOrder(this);
		}
	}
}
