/*
 * Serializable collection of TBrEpidemicInfo records whose copy constructor and Clone produce a
 * new set filled with each record's Clone result.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.EpidemicInfo
{
    [Serializable]
    public class TBrEpidemicInfoSet : TBoRecordSet<TBrEpidemicInfo>
    {
        public TBrEpidemicInfoSet()
            : base()
        {
        }
        public TBrEpidemicInfoSet(TBrEpidemicInfoSet reference)
        {
            // A null reference yields an empty set instead of an exception.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
                Add((TBrEpidemicInfo)reference[i].Clone());
        }
        /// <summary>
        /// Passes deserialization data to the base class unchanged; this class declares no fields
        /// of its own.
        /// </summary>
        protected TBrEpidemicInfoSet(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        public override object Clone()
        {
            return new TBrEpidemicInfoSet(this);
        }
    }
}
