/*
 * Holds the BrSchoolYearField entries built from a params array or copied from another instance;
 * Clone reuses the copy constructor.
 */
using Galnolor.CoBusiness;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SchoolYear
{
    public class TBrSchoolYearFields : TBoFields<BrSchoolYearField>
    {
        public TBrSchoolYearFields() : base() { }

        public TBrSchoolYearFields(params BrSchoolYearField[] fields)
            : this()
        {
            // Null adds nothing; fields given as (A, B, A) are passed to Add in that order,
            // duplicate included.
            if (fields != null)
            {
                for (int iLoop = 0; iLoop < fields.Length; iLoop++)
                    Add(fields[iLoop]);
            }
        }

        public TBrSchoolYearFields(TBrSchoolYearFields reference)
            : this()
        {
            // A null source gives an empty list; entries are added as they are, not cloned.
            if (reference == null) return;

            for (int iLoop = 0; iLoop < reference.Count; iLoop++)
            {
                Add(reference[iLoop]);
            }
        }

        protected TBrSchoolYearFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrSchoolYearFields(this);
        }
    }
}
