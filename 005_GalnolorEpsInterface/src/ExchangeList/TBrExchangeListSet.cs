/*
 * Serializable record set of TBrExchangeList items. Its copy constructor and Clone produce a new
 * set filled with each source item's Clone result, in the source's order.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExchangeList
{
      [Serializable]
      public class TBrExchangeListSet : TBoRecordSet<TBrExchangeList>
    	{
			public TBrExchangeListSet() : base() 
			{
			}

			public TBrExchangeListSet(TBrExchangeListSet reference)
			{
				// A null reference returns early, so nothing is added to the set the base
				// constructor built.
				if (reference==null) return;
				for (int i=0; i<reference.Count; i++) this.Add((TBrExchangeList)((TCoExchangeable)reference[i]).Clone());
			}

		    //增加序列化函数
			protected TBrExchangeListSet (SerializationInfo info, StreamingContext context) : base (info, context) {}

		    public override Object Clone()
		    {
				return new TBrExchangeListSet(this);
		    }
    	}	//TBrExchangeListSet
}
