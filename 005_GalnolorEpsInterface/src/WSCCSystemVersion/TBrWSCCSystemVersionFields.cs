using System;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Galnolor.EpsInterface.WSCCSystemVersion
{
    #region Fields Class
    /// <summary>
    /// Object field enumeration collection
    /// </summary>
    public class TBrWSCCSystemVersionFields : TBoFields<BrWSCCSystemVersionField>
    {
        #region Construtor

        /// <summary>
        /// Ordered list of system-version field identifiers, used to name which fields an operation
        /// touches.
        /// </summary>
        public TBrWSCCSystemVersionFields()
            : base()
        {

        }

        /// <summary>
        /// Constructor
        /// For create a collection of Fields with some fields
        /// </summary>
        /// <param name="fields">variable array fields</param>
        public TBrWSCCSystemVersionFields(params BrWSCCSystemVersionField[] fields)
            : this()
        {
            // A null params array gives an empty list; fields are added in the order given,
            // duplicates included.
            if (fields != null)
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
        }

        /// <param name="reference">Reference object</param>
        public TBrWSCCSystemVersionFields(TBrWSCCSystemVersionFields reference)
            : this()
        {
            // A null reference leaves the list empty rather than throwing.
            if (reference == null) return;

            // Field identifiers are copied as they stand, with no clone call, unlike the record
            // sets which clone each item.
            for (int i = 0; i < reference.Count; i++)
                Add(reference[i]);
        }

        /// <summary>
        /// Constructor used by binary serialization
        /// </summary>
        protected TBrWSCCSystemVersionFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        #endregion

        #region Clone

        /// <summary>
        /// For copy this objects
        /// </summary>
        /// <returns>Clone Object</returns>
        public override object Clone()
        {
            // Returns a new list holding the same field identifiers in the same order.
            return new TBrWSCCSystemVersionFields(this);
        }

        #endregion

    }
    #endregion
}
