/*
 * Holds TBrSchoolCounterparts records. Clone and the copy constructor fill a new set with a clone
 * of each record, cast back from object, so the two sets share no record.
 */
namespace Galnolor.EpsInterface.SchoolCounterparts
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Galnolor.CoCommon;
	using Galnolor.CoBusiness;

    [Serializable]
    public class TBrSchoolCounterpartsSet : TBoRecordSet<TBrSchoolCounterparts>
    {
		public TBrSchoolCounterpartsSet ()
		{
		}

		public TBrSchoolCounterpartsSet (TBrSchoolCounterpartsSet reference)
		{
			// A null source leaves the set empty.
			if ( reference == null )
				return;
			for (int i = 0; i < reference.Count; ++i)
				this.Add((TBrSchoolCounterparts)reference[i].Clone());
		}

		
        protected TBrSchoolCounterpartsSet (SerializationInfo info, StreamingContext context) : base (info, context)
        {
		}

		
		public override object Clone ()
		{
			return new TBrSchoolCounterpartsSet(this);
		}
	}
}
