/*
 * Represents one sort key for app template data: a BrCreatAppTemolateField stored as OrderField
 * and a BoOrderEnum stored as OrderType, both members of the TBoFieldOrder base. Clone passes this
 * to the copy constructor, which copies those two values into a new instance.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using System;

namespace Galnolor.EpsInterface.CreatAppTemolate
{
	//============================================
	// Business Order: TBrCreatAppTemolateOrder
	//============================================
	public class TBrCreatAppTemolateOrder : Galnolor.CoBusiness.TBoFieldOrder<BrCreatAppTemolateField>
	{
		public	TBrCreatAppTemolateOrder():base(){}

		public	TBrCreatAppTemolateOrder(BrCreatAppTemolateField field,Galnolor.CoBusiness.BoOrderEnum order)
		{
			OrderField=field;
			OrderType=order;
		}
		public	TBrCreatAppTemolateOrder(TBrCreatAppTemolateOrder reference):this()
		{
			if(reference==null)
				return;
			OrderField=reference.OrderField;
			OrderType=reference.OrderType;
		}
		protected TBrCreatAppTemolateOrder(SerializationInfo info, StreamingContext context):base(info, context){}
		public override Object Clone()
		{
			return new TBrCreatAppTemolateOrder(this);
		}
	}
}
