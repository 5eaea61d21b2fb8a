/*
 * Holds one BrWorkUsedLinksField sort key with its BoOrderEnum direction in the inherited
 * OrderField and OrderType.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WorkUsedLinks
{
	///<summary>
	///TBrWorkUsedLinksOrder
	///</summary>
	public class TBrWorkUsedLinksOrder : TBoFieldOrder<BrWorkUsedLinksField>
	{
		public TBrWorkUsedLinksOrder() : base()
		{
		}

		public TBrWorkUsedLinksOrder(BrWorkUsedLinksField field, BoOrderEnum order) : this()
		{
			// These assignments override whatever the base constructor set.
			this.OrderField	= field;
			this.OrderType	= order;
		}

		public TBrWorkUsedLinksOrder(TBrWorkUsedLinksOrder reference) : this()
		{
			// Passing null skips the copy, leaving the base defaults in place.
			if(reference != null)
			{
				this.OrderField	= reference.OrderField;
				this.OrderType	= reference.OrderType;
			}
		}

		protected TBrWorkUsedLinksOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		///<summary>
		///CloneTBrWorkUsedLinksOrder
		///</summary>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so both values carry over.
			return new TBrWorkUsedLinksOrder(this);
		}
	}
}
