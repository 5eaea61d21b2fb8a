/*
 * Keeps an ordered list of BrKnowledgeRelationField entries on top of TBoFields. Constructors fill
 * the list from a params array or from another list, and Clone builds its result through the copy
 * constructor. Given null, both filling constructors return early and leave the list empty.
 */
#region

using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

#endregion

namespace Galnolor.EpsInterface.KnowledgeRelation {
    // TBrKnowledgeRelationFields ===================================

    /// <summary>
    /// {class} TBrKnowledgeRelationFields
    /// </summary>
    public class TBrKnowledgeRelationFields : TBoFields<BrKnowledgeRelationField> {
        #region Constructors ----------------------------------------------------

        public TBrKnowledgeRelationFields() { }

        /// <summary>
        /// Entries are added in array order. A call with no arguments passes an empty array, so the
        /// list stays empty, just as it does for null.
        /// </summary>
        public TBrKnowledgeRelationFields(params BrKnowledgeRelationField[] fields)
            : this() {
            if (fields == null) return;
            for (int i = 0; i < fields.Length; i++) Add(fields[i]);
        }


        /// <summary>
        /// Walks the source by index from 0 to Count-1 and adds each entry as the indexer returns
        /// it, without cloning it.
        /// </summary>
        public TBrKnowledgeRelationFields(TBrKnowledgeRelationFields reference)
            : this() {
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++) Add(reference[i]);
        }

        /// <summary>
        /// Serialization entry point; all restoring is done by the base constructor.
        /// </summary>
        protected TBrKnowledgeRelationFields(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context) {
        }

        #endregion //-------------------------------------------------------------

        #region ICloneable Members ----------------------------------------------

        public override object Clone() {
            return new TBrKnowledgeRelationFields(this);
        }

        #endregion //-------------------------------------------------------------
    } //class TBrKnowledgeRelationFields
} //namespace
