/*
 * Builds two helpers for BrKnotesForeClassField. TBrKnotesForeClassOrder pairs one field with a
 * BoOrderEnum direction, and TBrKnotesForeClassFields holds an ordered list of such fields. Each
 * type's Clone calls its own copy constructor. Copy constructors given null return early and leave
 * the object as the empty constructor made it.
 */
#region

using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

#endregion


namespace Galnolor.EpsInterface.KnowledgerTestForeClass {
    public class TBrKnotesForeClassOrder : TBoFieldOrder<BrKnotesForeClassField>  
    {

        #region Constructors ----------------------------------------------------

        public TBrKnotesForeClassOrder() { }

        /// <summary>
        /// Assigns the field and the direction directly. It does not chain to the empty constructor
        /// as the copy constructor does.
        /// </summary>
        public TBrKnotesForeClassOrder(BrKnotesForeClassField field, BoOrderEnum order) {
            OrderField = field;
            OrderType = order;
        }


        /// <summary>
        /// Only OrderField and OrderType are carried over. With a null source, both keep whatever
        /// the empty constructor leaves.
        /// </summary>
        public TBrKnotesForeClassOrder(TBrKnotesForeClassOrder reference)
            : this() {
            if (reference == null) return;
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }

        /// <summary>
        /// Serialization entry point; restoring the field and direction is left to the base
        /// constructor.
        /// </summary>
        protected TBrKnotesForeClassOrder(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context) {
        }

        #endregion //-------------------------------------------------------------

        #region ICloneable Members ----------------------------------------------

        /// <summary>
        /// The clone has the same field and direction but is a separate object, so setting either
        /// one on the clone does not change the source.
        /// </summary>
        public override object Clone() {
            return new TBrKnotesForeClassOrder(this);
        }

        #endregion //-------------------------------------------------------------

    } //class TBrKnotesForeClassOrder
    
    // TBrKnotesForeClassFields ===================================

    /// <summary>
    /// {class} TBrKnotesForeClassFields
    /// </summary>
    public class TBrKnotesForeClassFields : TBoFields<BrKnotesForeClassField> {
        #region Constructors ----------------------------------------------------

        public TBrKnotesForeClassFields() { }

        /// <summary>
        /// Entries are added in array order. An empty or null array yields an empty list.
        /// </summary>
        public TBrKnotesForeClassFields(params BrKnotesForeClassField[] fields)
            : this() {
            if (fields == null) return;
            for (int i = 0; i < fields.Length; i++) Add(fields[i]);
        }


        /// <summary>
        /// Adds each source entry by index as the indexer returns it, without cloning it, and keeps
        /// the source's order.
        /// </summary>
        public TBrKnotesForeClassFields(TBrKnotesForeClassFields reference)
            : this() {
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++) Add(reference[i]);
        }

        protected TBrKnotesForeClassFields(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context) {
        }

        #endregion //-------------------------------------------------------------

        #region ICloneable Members ----------------------------------------------

        /// <summary>
        /// Builds the result through the copy constructor above.
        /// </summary>
        public override object Clone() {
            return new TBrKnotesForeClassFields(this);
        }

        #endregion //-------------------------------------------------------------

    } //class TBrKnotesForeClassFields
} //namespace
