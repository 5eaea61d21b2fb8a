/*
 * A serializable record set of TBrCampusActivityInfo items; Clone returns a new set from the copy
 * constructor, which fills it with clones of each source record.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CampusActivityInfo
{
    [Serializable]
    public class TBrCampusActivityInfoSet : TBoRecordSet<TBrCampusActivityInfo>
    {
        public TBrCampusActivityInfoSet()
        {
        }

        public TBrCampusActivityInfoSet(TBrCampusActivityInfoSet reference)
        {
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; i++)
            {
                // Adds the Clone result of each record instead of the record, keeping positions,
                // so a source of four records gives four clones in the same order.
                Add((TBrCampusActivityInfo)(reference[i].Clone()));
            }
        }

        protected TBrCampusActivityInfoSet(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrCampusActivityInfoSet(this);
        }
    }
}
