/*
 * Pairs one BrContestWorksField with a BoOrderEnum direction; Clone copies both into a new object.
 */
namespace Galnolor.EpsInterface.ContestWorks {
	using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Galnolor.CoCommon;
	using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;
    using Newtonsoft.Json;

	/// <summary>
	/// 竞赛作品排序对象
	/// </summary>
	public class TBrContestWorksOrder : TBoFieldOrder<BrContestWorksField> {
		public TBrContestWorksOrder() {
        }

		public TBrContestWorksOrder(BrContestWorksField field, BoOrderEnum order) {
			// this() is not chained here, but the implicit base constructor runs before both
			// values are set.
			base.OrderField = field;
            base.OrderType = order;
        }

		public TBrContestWorksOrder(TBrContestWorksOrder reference) : this() {
			// For a null reference both values stay as the base constructor left them.
			if(reference != null) {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }

		protected TBrContestWorksOrder(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		

		public override object Clone() {
			return new TBrContestWorksOrder(this);			
		}
	}
}
