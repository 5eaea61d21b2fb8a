/*
 * Pairs one BrMailClassGroupListField with a BoOrderEnum direction through TBoFieldOrder. The
 * object can be built empty, from a field and direction, or as a copy of another order. Clone goes
 * through the copy constructor, which returns early on null.
 */
#region

using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

#endregion

namespace Galnolor.EpsInterface.MailClassGroupList {
    public class TBrMailClassGroupListOrder : TBoFieldOrder<BrMailClassGroupListField> {

        #region Constructors ----------------------------------------------------

        public TBrMailClassGroupListOrder() { }

        /// <summary>
        /// Stores the given field and direction as passed.
        /// </summary>
        public TBrMailClassGroupListOrder(BrMailClassGroupListField field, BoOrderEnum order) {
            OrderField = field;
            OrderType = order;
        }


        public TBrMailClassGroupListOrder(TBrMailClassGroupListOrder reference)
            : this() {
            // A null source leaves OrderField and OrderType as the empty constructor set them.
            if (reference == null) return;
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }

        /// <summary>
        /// Serialization entry point; the base constructor restores the values.
        /// </summary>
        protected TBrMailClassGroupListOrder(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context) {
        }

        #endregion //-------------------------------------------------------------

        #region ICloneable Members ----------------------------------------------

        public override object Clone() {
            // Returns a separate object, so setting OrderField or OrderType on the clone leaves
            // this order unchanged.
            return new TBrMailClassGroupListOrder(this);
        }

        #endregion //-------------------------------------------------------------

    } //class TBrMailClassGroupListOrder
} //namespace
