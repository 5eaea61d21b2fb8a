/*
 * Describes one sort key for class records, a BrClassField paired with a BoOrderEnum direction;
 * instances start empty, from both values, or as copies, and Clone goes through the copy
 * constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Class
{
	public class TBrClassOrder : TBoFieldOrder<BrClassField>
	{
		public TBrClassOrder()
		{
		}
		public TBrClassOrder(BrClassField field, BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		public TBrClassOrder(TBrClassOrder reference) : this()
		{
			// A null reference leaves whatever field and direction the parameterless constructor
			// set.
			if(reference != null)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}
		protected TBrClassOrder(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		public override object Clone()
		{
			return new TBrClassOrder(this);
		}
	}
}
