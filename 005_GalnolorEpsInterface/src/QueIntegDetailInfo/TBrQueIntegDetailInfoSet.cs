/*
 * Holds TBrQueIntegDetailInfo records as a typed record set; copying through the copy constructor
 * or Clone clones each record so the copy shares none with the source, and the protected
 * constructor defers restoring to the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.QueIntegDetailInfo
{
    [SerializableAttribute]
    public class TBrQueIntegDetailInfoSet : Galnolor.CoBusiness.TBoRecordSet<TBrQueIntegDetailInfo>
    {
        public TBrQueIntegDetailInfoSet()
        {
        }

        public TBrQueIntegDetailInfoSet(TBrQueIntegDetailInfoSet reference)
        {
            // A null reference produces an empty set rather than an exception.
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; ++i)
                Add((TBrQueIntegDetailInfo)(reference[i]).Clone());
        }

        protected TBrQueIntegDetailInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrQueIntegDetailInfoSet(this);
        }
    }
}
