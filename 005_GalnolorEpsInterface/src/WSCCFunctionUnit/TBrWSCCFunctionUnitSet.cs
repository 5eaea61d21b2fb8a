/*
 * Keeps TBrWSCCFunctionUnit records in a TBoRecordSet and supports deep copying: the copy
 * constructor clones each unit, and Clone goes through that constructor to produce a new set.
 */
using System;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Galnolor.EpsInterface.WSCCFunctionUnit
{
    [Serializable]
    public class TBrWSCCFunctionUnitSet : TBoRecordSet<TBrWSCCFunctionUnit>
    {
        #region Constructor

        public TBrWSCCFunctionUnitSet()
            : base()
        {
        }

        /// <param name="reference">Reference object</param>
        public TBrWSCCFunctionUnitSet(TBrWSCCFunctionUnitSet reference)
        {
            // When the reference is null, the new set is simply left empty.
            if (reference == null) return;

            // Cloning each unit rather than adding the same instance means later edits to a unit
            // in one set do not show in the other; for example, two units give two new clones in
            // the original order.
            for (int i = 0; i < reference.Count; i++)
                Add((TBrWSCCFunctionUnit)(reference[i].Clone()));
        }

        /// <summary>
        /// Constructor used by binary serialization
        /// </summary>
        protected TBrWSCCFunctionUnitSet(SerializationInfo info, StreamingContext context)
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
            return new TBrWSCCFunctionUnitSet(this);
        }

        #endregion
    }
}
