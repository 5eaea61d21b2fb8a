/*
 * Describes one sort order for the KnotesForeExerList data by pairing a BrKnotesForeExerListField
 * with a BoOrderEnum direction, held in the OrderField and OrderType members inherited from
 * TBoFieldOrder.
 */
using System.Windows;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnotesForeExerList
{
	public class TBrKnotesForeExerListOrder : TBoFieldOrder<BrKnotesForeExerListField>
	{
		public TBrKnotesForeExerListOrder():
			base()
		{
		}

		public TBrKnotesForeExerListOrder(BrKnotesForeExerListField field, BoOrderEnum order):
			this()
		{
			this.OrderField = field;
			this.OrderType = order;
		}

		public TBrKnotesForeExerListOrder(TBrKnotesForeExerListOrder reference):
			this()
		{
			// A null reference leaves both members as base() set them, so copying null gives a
			// default order instead of throwing.
			if ((null != reference))
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		protected TBrKnotesForeExerListOrder(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrKnotesForeExerListOrder(this);
		}
	}
}
