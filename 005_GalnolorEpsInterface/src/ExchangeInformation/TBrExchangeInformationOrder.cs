/*
 * Pairs a BrExchangeInformationField with a BoOrderEnum direction as one sort key. Clone returns a
 * new instance carrying the same two values via the copy constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExchangeInformation
{
	public class TBrExchangeInformationOrder : TBoFieldOrder<BrExchangeInformationField> 
	{
		public TBrExchangeInformationOrder() : base() {}
		
		/// <summary>
		/// Field and direction are stored exactly as given, with no check on either value.
		/// </summary>
		public TBrExchangeInformationOrder(BrExchangeInformationField field, BoOrderEnum order)
		{
			OrderField=field;
			OrderType=order;
		}
		
		public TBrExchangeInformationOrder(TBrExchangeInformationOrder reference) : this()
		{
			if (reference!=null) 
			{
				OrderField=reference.OrderField;
				OrderType=reference.OrderType;
			}
		}

		//增加序列化函数
		protected TBrExchangeInformationOrder (SerializationInfo info, StreamingContext context) : base (info, context) {}
		
		public override object Clone()
		{
			return new TBrExchangeInformationOrder(this);
		}
	}
}
