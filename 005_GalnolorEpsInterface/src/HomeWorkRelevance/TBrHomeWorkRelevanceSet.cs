using System;
using System.Linq;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.HomeWorkRelevance
{
    //===================================================
    // Type: TBrHomeWorkRelevanceSet
    //
    // Descripton: A group of TBrHomeWorkRelevance objects.
    //
    // Examples:
    //  TBrHomeWorkRelevanceSet BrHomeWorkRelevanceSet = new TBrHomeWorkRelevanceSet(); ' Define new set of TBrHomeWorkRelevance objects.
    //
    //===================================================
    [Serializable()]
    public class TBrHomeWorkRelevanceSet: TBoRecordSet<TBrHomeWorkRelevance>
    {

        public TBrHomeWorkRelevanceSet()
            : base()
        {
        }

        /// <summary>
        /// Each record is cloned, so the new set never shares record objects with the reference.
        /// </summary>
        public TBrHomeWorkRelevanceSet(TBrHomeWorkRelevanceSet reference)
        {
            // A null reference leaves the set empty instead of throwing.
            if (reference == null) return;
            //' Copy the records from the other object.
            for (int i = 0; i < reference.Count; i++)
                Add((TBrHomeWorkRelevance)reference[i].Clone());
        }

        /// <summary>
        /// Deserialization is left to the base record set; this type has no extra fields.
        /// </summary>
        protected TBrHomeWorkRelevanceSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            //' There are no new properties to serialize.
        }

        public override System.Object Clone()
        {
            // Clone gives a set whose records are copies, not shared references.
            return new TBrHomeWorkRelevanceSet(this);
        }
    }
}
