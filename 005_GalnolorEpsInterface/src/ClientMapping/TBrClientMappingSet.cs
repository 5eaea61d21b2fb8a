/*
 * Holds TBrClientMapping records in a serializable TBoRecordSet. The copy constructor fills a new
 * set with clones of the source's records, and Clone uses that constructor.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.ClientMapping;

namespace Galnolor.EpsInterface.ClientMapping
{
    [Serializable]
	public class TBrClientMappingSet : TBoRecordSet <TBrClientMapping>
	{
		public TBrClientMappingSet () : base ()
		{}

		public TBrClientMappingSet (TBrClientMappingSet reference) : this ()
		{
			if (reference == null) return;

			for (int i = 0; i < reference.Count; i ++)
			{
				// Each Clone result is cast back to TBrClientMapping because Clone returns object.
				Add ((TBrClientMapping) reference [i].Clone ());
			}
		}

		protected TBrClientMappingSet (SerializationInfo info, StreamingContext context)
			: base (info, context)
		{}

		public override object Clone ()
		{
			return new TBrClientMappingSet (this);
		}
	}
}
