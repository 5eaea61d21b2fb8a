/*
 * Pairs one purview group member field with a sort direction. An instance is built directly,
 * copied from another order, or restored from serialized data. Clone returns a fresh instance
 * holding the same field and direction.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PurviewGroup
{
	public class TBrPurviewGroupMemberOrder : TBoFieldOrder<BrPurviewGroupMemberField>
	{
		public TBrPurviewGroupMemberOrder()
		{
		}
		public TBrPurviewGroupMemberOrder(BrPurviewGroupMemberField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}


		public TBrPurviewGroupMemberOrder(TBrPurviewGroupMemberOrder reference ) : this()
		{
			// A null source leaves the default state from this(), so Clone never fails on the
			// source side.
			if( reference != null )
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}
		protected TBrPurviewGroupMemberOrder( SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}
		public override object Clone()
		{
			return new TBrPurviewGroupMemberOrder( this );
		}
	}
}
