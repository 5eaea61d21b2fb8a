using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestGroup
{
	/// <summary>
	/// TBrContestGroupOrder is a BrContestGroupField with Sort Order attribute
	/// </summary>
	[System.Serializable]
	public class TBrContestGroupOrder : TBoFieldOrder<BrContestGroupField>
	{
		/// <summary>
		///  Constructor
		/// </summary>
		public TBrContestGroupOrder() : base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="field">BrContestGroupField</param>
		/// <param name="order">BoOrderEnum</param>
		public TBrContestGroupOrder(BrContestGroupField field, BoOrderEnum order)
		{
			// Field and direction are set without chaining to this(), unlike the copy constructor.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="reference">TBrContestGroupOrder</param>
		public TBrContestGroupOrder(TBrContestGroupOrder reference) : this()
		{
            // A null source gives a default order rather than an exception.
            if (reference!=null)
            {
			    // Copying both values is enough for a full copy of what this class holds.
			    this.OrderField = reference.OrderField;
			    this.OrderType = reference.OrderType;
            }
		}

		/// <summary>                                                                                                       
		/// This constructor is for serialization. NEVER call this constructor explicit.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrContestGroupOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		///  Clone this object.
		/// </summary>
		/// <returns>new TBrContestGroupOrder</returns>
		public override object Clone()
		{
			// Clone returns a new order built by the copy constructor.
			return new TBrContestGroupOrder(this);
		}

	} // TBrContestGroupOrder

} // namespace
