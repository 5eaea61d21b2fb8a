/*
 * A serializable set of TBrKnotesForePlan records that can be copied or deserialized. Clone calls
 * the copy constructor, which clones each record, so the copy holds its own records.
 */
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.KnotesForePlan
{
    [Serializable]
    public class TBrKnotesForePlanSet : Galnolor.CoBusiness.TBoRecordSet<TBrKnotesForePlan>
    {
        public TBrKnotesForePlanSet()
            : base()
        {

        }

        public TBrKnotesForePlanSet(TBrKnotesForePlanSet reference)
            : this()
        {
            // A null reference gives an empty set rather than an exception.
            if (reference != null)
            {
                for (int index = 0; index < reference.Count; index++)
                {
                    Add((TBrKnotesForePlan)((Galnolor.CoCommon.TCoExchangeable)reference[index]).Clone());
                }
            }
        }

        protected TBrKnotesForePlanSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        public override object Clone()
        {
            return new TBrKnotesForePlanSet(this);
        }
    }
}
