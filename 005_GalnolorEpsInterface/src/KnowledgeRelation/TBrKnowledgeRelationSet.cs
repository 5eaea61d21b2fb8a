using System;
using System.Linq;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgeRelation
{
    //===================================================
    // Type: TBrKnowledgeRelationSet
    //
    // Descripton: A group of TBrKnowledgeRelation objects.
    //
    // Examples:
    //  TBrKnowledgeRelationSet BrKnowledgeRelationSet = new TBrKnowledgeRelationSet(); ' Define new set of TBrKnowledgeRelation objects.
    //
    //===================================================
    [Serializable()]
    public class TBrKnowledgeRelationSet: TBoRecordSet<TBrKnowledgeRelation>
    {

        /// <summary>
        /// Creates an empty set; records are added afterwards through Add.
        /// </summary>
        public TBrKnowledgeRelationSet()
            : base()
        {
        }

        /// <summary>
        /// Each record is cloned before it is added, so later edits to either set's records never
        /// reach the other.
        /// </summary>
        public TBrKnowledgeRelationSet(TBrKnowledgeRelationSet reference)
        {
            // A null reference yields an empty set rather than an exception.
            if (reference == null) return;
            //' Copy the records from the other object.
            for (int i = 0; i < reference.Count; i++)
                Add((TBrKnowledgeRelation)reference[i].Clone());
        }

        /// <summary>
        /// Restores the set through the base deserializer; this type adds no state of its own.
        /// </summary>
        protected TBrKnowledgeRelationSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            //' There are no new properties to serialize.
        }

        public override System.Object Clone()
        {
            // Returns a copy whose records are clones of this set's records.
            return new TBrKnowledgeRelationSet(this);
        }
    }
}
