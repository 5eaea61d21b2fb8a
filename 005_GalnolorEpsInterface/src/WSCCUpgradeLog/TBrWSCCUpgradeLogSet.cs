/*
 * Collects TBrWSCCUpgradeLog records in a TBoRecordSet and supports deep copying: the copy
 * constructor adds a clone of every log entry, and Clone returns a new set built that way.
 */
using System;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Galnolor.EpsInterface.WSCCUpgradeLog
{
    [Serializable]
    public class TBrWSCCUpgradeLogSet : TBoRecordSet<TBrWSCCUpgradeLog>
    {
        #region Constructor
        
        public TBrWSCCUpgradeLogSet() : base()
        {
        }

        /// <param name="reference">Reference object</param>
        public TBrWSCCUpgradeLogSet(TBrWSCCUpgradeLogSet reference)
        {
            // If there is no reference, the constructor returns an empty set.
            if (reference == null) return;

            // Entries are cloned one by one in index order, so the copy has the same count and
            // order as the source but shares no entry objects with it.
            for (int i = 0; i < reference.Count; i++)
                Add((TBrWSCCUpgradeLog)(reference[i].Clone()));
        }

        /// <summary>
        /// Constructor used by binary serialization
        /// </summary>
        protected TBrWSCCUpgradeLogSet(SerializationInfo info, StreamingContext context)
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
            return new TBrWSCCUpgradeLogSet(this);
        }

        #endregion
    }
}
