using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ConTestScoreSet
{
	/// <summary>
	/// TBrContestScoreSetOrder is a BrContestScoreSetField with Sort Order attribute
	/// </summary>
	public class TBrContestScoreSetOrder : TBoFieldOrder<BrContestScoreSetField>
	{
		/// <summary>
		///  Constructor
		/// </summary>
		public TBrContestScoreSetOrder() : base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="field">BrContestScoreSetField</param>
		/// <param name="order">BoOrderEnum</param>
		public TBrContestScoreSetOrder(BrContestScoreSetField field, BoOrderEnum order)
		{
			// Assigns the field to sort on and its direction; there is no check on the values
			// passed.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="reference">TBrContestScoreSetOrder</param>
		public TBrContestScoreSetOrder(TBrContestScoreSetOrder reference) : this()
		{
            // A null reference is tolerated and produces a default order instead of failing.
            if (reference!=null)
            {
			    // Both values are copied as they stand; the new order is independent of the source
			    // object.
			    this.OrderField = reference.OrderField;
			    this.OrderType = reference.OrderType;
            }
		}

		/// <summary>                                                                                                       
		/// This constructor is for serialization. NEVER call this constructor explicit.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrContestScoreSetOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		///  Clone this object.
		/// </summary>
		/// <returns>new TBrContestScoreSetOrder</returns>
		public override object Clone()
		{
			// Clone delegates to the copy constructor, so it gives the same result as new
			// TBrContestScoreSetOrder(this).
			return new TBrContestScoreSetOrder(this);
		}

	} // TBrContestScoreSetOrder

} // namespace
