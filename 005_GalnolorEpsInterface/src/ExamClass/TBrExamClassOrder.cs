/*
 * Pairs one BrExamClassField with a BoOrderEnum direction. Clone builds a new instance through the
 * copy constructor, which carries over both values.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamClass
{
	public class TBrExamClassOrder : TBoFieldOrder<BrExamClassField> 
	{
		public TBrExamClassOrder() : base() {}
		
		public TBrExamClassOrder(BrExamClassField field, BoOrderEnum order)
		{
			OrderField=field;
			OrderType=order;
		}
		
		public TBrExamClassOrder(TBrExamClassOrder reference) : this()
		{
			// A null reference leaves the values set by the parameterless constructor in place.
			if (reference!=null) 
			{
				OrderField=reference.OrderField;
				OrderType=reference.OrderType;
			}
		}

		//增加序列化函数
		protected TBrExamClassOrder (SerializationInfo info, StreamingContext context) : base (info, context) {}
		
		public override object Clone()
		{
			return new TBrExamClassOrder(this);
		}
	}
}
