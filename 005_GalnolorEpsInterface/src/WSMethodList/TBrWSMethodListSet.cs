/*
 * A serializable record set of TBrWSMethodList items; Clone builds a new set through the copy
 * constructor, which fills it with clones of the source's records.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.WSMethodList
{
    [Serializable]
    public class TBrWSMethodListSet : TBoRecordSet<TBrWSMethodList>
    {
        public TBrWSMethodListSet()
        {
        }

        public TBrWSMethodListSet(TBrWSMethodListSet reference)
        {
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; i++)
            {
                // Adds each record's Clone result, not the record itself, in source order, so a
                // five-record source gives five clones at the same positions.
                Add((TBrWSMethodList)reference[i].Clone());
            }
        }

        protected TBrWSMethodListSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrWSMethodListSet(this);
        }
    }
}
