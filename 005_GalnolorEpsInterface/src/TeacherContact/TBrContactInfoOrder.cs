/*
 * Describes one sort key for contact-info records: a BrContactInfoField paired with a BoOrderEnum
 * direction, which the copy constructor and Clone carry over unchanged.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.TeacherContact {
	public class TBrContactInfoOrder : TBoFieldOrder<BrContactInfoField>
	{
		public TBrContactInfoOrder() : base()
		{
		}
		
		public TBrContactInfoOrder(BrContactInfoField field, BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		public TBrContactInfoOrder(TBrContactInfoOrder reference) : this()
		{
			// A null reference leaves the defaults from the base constructor in place instead of
			// throwing.
			if (reference == null)
				return;
			OrderField = reference.OrderField;
			OrderType = reference.OrderType;
		}
		
		protected TBrContactInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		public override object Clone()
		{
			return new TBrContactInfoOrder(this);
		}
	}
}
