/*
 * Holds a collection of TBrApplyClass records on top of TBoRecordSet. The copy constructor adds a
 * clone of each source element in index order. Clone builds its new set through that constructor.
 */
using System;

using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ApplyClass
{
	[Serializable]
	public class TBrApplyClassSet : TBoRecordSet<TBrApplyClass>
	{
		public TBrApplyClassSet() { }

		public TBrApplyClassSet(TBrApplyClassSet reference)
		{
			// A null reference leaves the new set empty.
			if (reference == null) return;
			for (int i = 0; i < reference.Count; i++)
			{
				Add((TBrApplyClass)((TCoExchangeable)reference[i]).Clone());
			}
		}

		protected TBrApplyClassSet(SerializationInfo info, StreamingContext context):base(info, context) { }

		public override object Clone()
		{
			return new TBrApplyClassSet(this);
		}
	}
}
