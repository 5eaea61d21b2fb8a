/*
 * Holds TBrStudentBackToSchool records. The copy constructor, which Clone calls, walks the source
 * by index and adds a clone of each record, so editing a record in one set leaves the other
 * untouched.
 */
namespace Galnolor.EpsInterface.StudentEnrollChange
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Galnolor.CoCommon;
	using Galnolor.CoBusiness;

    [Serializable]
    public class TBrStudentBackToSchoolSet : TBoRecordSet<TBrStudentBackToSchool>
    {
		public TBrStudentBackToSchoolSet ()
		{
		}

		public TBrStudentBackToSchoolSet (TBrStudentBackToSchoolSet reference)
		{
			// A null source returns early with an empty set.
			if ( reference == null )
				return;
			for (int i = 0; i < reference.Count; ++i)
				this.Add((TBrStudentBackToSchool)reference[i].Clone());
		}

		
        protected TBrStudentBackToSchoolSet (SerializationInfo info, StreamingContext context) : base (info, context)
        {
		}

		
		public override object Clone ()
		{
			return new TBrStudentBackToSchoolSet(this);
		}
	}
}
