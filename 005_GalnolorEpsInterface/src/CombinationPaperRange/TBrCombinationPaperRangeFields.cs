/*
 * Holds a list of BrCombinationPaperRangeField values on TBoFields. The list can be filled from a
 * params array or copied from another instance, and Clone returns such a copy.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CombinationPaperRange
{
	public class TBrCombinationPaperRangeFields : TBoFields <BrCombinationPaperRangeField>
	{
		public TBrCombinationPaperRangeFields () : base ()
		{}

		public TBrCombinationPaperRangeFields (params BrCombinationPaperRangeField [] fields) : this ()
		{
			if (fields != null)
			{
				// A null array gives an empty list. Otherwise the values are added in array order.
				for (int i = 0; i < fields.Length; i ++) Add (fields [i]);
			}
    	}

		public TBrCombinationPaperRangeFields (TBrCombinationPaperRangeFields reference) : this ()
		{
			if (reference != null)
			{
				// The elements are added as they are, with no Clone call on each one.
				for (int i = 0; i < reference.Count; i ++) Add (reference [i]);
			}
		}

        protected TBrCombinationPaperRangeFields (SerializationInfo info, StreamingContext context)
			: base (info, context)
		{}

		public override object Clone ()
		{
			return new TBrCombinationPaperRangeFields (this);
		}	
	}
}
