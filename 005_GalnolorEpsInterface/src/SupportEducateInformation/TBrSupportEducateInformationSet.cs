/*
 * A serializable record set of TBrSupportEducateInformation entries. The System import is what
 * lets the attribute be written as plain Serializable. A copy, and so a Clone, holds the result of
 * each source record's Clone rather than the source records themselves.
 */
using System;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.SupportEducateInformation
{
    [Serializable]
    public class TBrSupportEducateInformationSet : TBoRecordSet<TBrSupportEducateInformation>
    {
        public TBrSupportEducateInformationSet()
            : base()			
        {
        }

        public TBrSupportEducateInformationSet(TBrSupportEducateInformationSet reference)
        {
            // Passing null returns an empty set rather than failing.
            if(reference == null)
                return;
            // The copied records keep the source order. The cast throws InvalidCastException if a
            // record's Clone returns another type.
            for(int c = 0; c < reference.Count; c++)
                this.Add((TBrSupportEducateInformation)reference[c].Clone());
        }
        
        protected TBrSupportEducateInformationSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrSupportEducateInformationSet(this);
        }
    }
}
