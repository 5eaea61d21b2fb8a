/*
 * Represents one sort key for user group info: the field to sort on and its BoOrderEnum direction.
 * Clone returns a new instance with both values copied through the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.User.Group {
	public class TBrUserGroupInfoOrder : TBoFieldOrder<BrUserGroupInfoField>
	{
		public TBrUserGroupInfoOrder() : base()
		{
		}
		
		public TBrUserGroupInfoOrder(BrUserGroupInfoField field, BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		public TBrUserGroupInfoOrder(TBrUserGroupInfoOrder reference) : this()
		{
			// A null source keeps the base-constructor defaults.
			if (reference == null)
				return;
			OrderField = reference.OrderField;
			OrderType = reference.OrderType;
		}
		
		protected TBrUserGroupInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		public override object Clone()
		{
			return new TBrUserGroupInfoOrder(this);
		}
	}
}
