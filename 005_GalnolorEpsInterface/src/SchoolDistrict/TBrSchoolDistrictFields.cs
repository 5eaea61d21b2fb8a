/*
 * Builds a list of BrSchoolDistrictField entries, either from a params array or by copying another
 * list, and Clone returns such a copy. Unlike the record set, the copy adds the same entries
 * without cloning them.
 */
using Galnolor.CoBusiness;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SchoolDistrict
{
    public class TBrSchoolDistrictFields : TBoFields<BrSchoolDistrictField>
    {
        public TBrSchoolDistrictFields() : base() { }

        public TBrSchoolDistrictFields(params BrSchoolDistrictField[] fields)
            : this()
        {
            // A null array adds nothing; otherwise entries are added in array order.
            if (fields != null)
            {
                for (int iLoop = 0; iLoop < fields.Length; iLoop++)
                    Add(fields[iLoop]);
            }
        }

        public TBrSchoolDistrictFields(TBrSchoolDistrictFields reference)
            : this()
        {
            // A null source gives an empty list.
            if (reference == null) return;

            for (int iLoop = 0; iLoop < reference.Count; iLoop++)
            {
                Add(reference[iLoop]);
            }
        }

        protected TBrSchoolDistrictFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrSchoolDistrictFields(this);
        }
    }
}
