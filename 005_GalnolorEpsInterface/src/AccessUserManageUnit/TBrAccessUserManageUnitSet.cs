/*
 * A serializable record set of TBrAccessUserManageUnit items whose Clone builds a new set through
 * the copy constructor, cloning each record on the way.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AccessUserManageUnit
{
    [Serializable]
    public class TBrAccessUserManageUnitSet : TBoRecordSet<TBrAccessUserManageUnit>
    {
        public TBrAccessUserManageUnitSet()
        {
        }

        public TBrAccessUserManageUnitSet(TBrAccessUserManageUnitSet reference)
        {
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; i++)
            {
                // Adds each record's Clone result rather than the record itself; a source holding
                // three records yields three clones in the same positions.
                Add((TBrAccessUserManageUnit)reference[i].Clone());
            }
        }

        protected TBrAccessUserManageUnitSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrAccessUserManageUnitSet(this);
        }
    }
}
