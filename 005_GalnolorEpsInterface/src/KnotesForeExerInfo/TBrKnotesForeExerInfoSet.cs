using System;
using System.Linq;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnotesForeExerInfo
{
    //===================================================
    // Type: TBrKnotesForeExerInfoSet
    //
    // Descripton: A group of TBrKnotesForeExerInfo objects.
    //
    // Examples:
    //  TBrKnotesForeExerInfoSet BrKnotesForeExerInfoSet = new TBrKnotesForeExerInfoSet(); ' Define new set of TBrKnotesForeExerInfo objects.
    //
    //===================================================
    [Serializable()]
    public class TBrKnotesForeExerInfoSet: TBoRecordSet<TBrKnotesForeExerInfo>
    {

        public TBrKnotesForeExerInfoSet()
            : base()
        {
        }

        /// <summary>
        /// Records are cloned one by one, so the copy does not share record objects with the
        /// reference.
        /// </summary>
        public TBrKnotesForeExerInfoSet(TBrKnotesForeExerInfoSet reference)
        {
            // Passing null gives an empty set, the same result as the parameterless constructor.
            if (reference == null) return;
            //' Copy the records from the other object.
            for (int i = 0; i < reference.Count; i++)
                Add((TBrKnotesForeExerInfo)reference[i].Clone());
        }

        /// <summary>
        /// Serialized state belongs to the base record set only.
        /// </summary>
        protected TBrKnotesForeExerInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            //' There are no new properties to serialize.
        }

        public override System.Object Clone()
        {
            // Clone delegates to the copy constructor, so records are duplicated and not shared.
            return new TBrKnotesForeExerInfoSet(this);
        }


    }
}
