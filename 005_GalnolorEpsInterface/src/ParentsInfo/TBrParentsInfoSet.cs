/*
 * Holds TBrParentsInfo records as a typed record set; the copy constructor, and Clone which calls
 * it, give a deep copy by cloning every record, and the protected constructor rebuilds the set
 * from serialized data through the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ParentsInfo
{
    [SerializableAttribute]
    public class TBrParentsInfoSet : Galnolor.CoBusiness.TBoRecordSet<TBrParentsInfo>
    {
        public TBrParentsInfoSet()
        {
        }

        public TBrParentsInfoSet(TBrParentsInfoSet reference)
        {
            // A null reference yields an empty set rather than an exception.
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; ++i)
                Add((TBrParentsInfo)(reference[i]).Clone());
        }

        protected TBrParentsInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrParentsInfoSet(this);
        }
    }
}
