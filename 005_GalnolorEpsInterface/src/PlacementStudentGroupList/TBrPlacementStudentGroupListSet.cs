/*
 * Holds a set of TBrPlacementStudentGroupList records and copies it by putting each record's own
 * Clone result into a new set, in the same order, so the copy does not hold the original record
 * objects. Clone goes through the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementStudentGroupList
{
    [Serializable]
    public class TBrPlacementStudentGroupListSet : TBoRecordSet<Galnolor.EpsInterface.PlacementStudentGroupList.TBrPlacementStudentGroupList>
    {
        #region Constructors

        public TBrPlacementStudentGroupListSet()
        {
        }

        public TBrPlacementStudentGroupListSet(TBrPlacementStudentGroupListSet reference)
        {
            // A null reference gives an empty set instead of an exception.
            if (reference == null)
                return;
            for (int i = 0; i < reference.Count; ++i)
                this.Add((TBrPlacementStudentGroupList)reference[i].Clone());
        }

        protected TBrPlacementStudentGroupListSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        

        #region ICloneable Members

        public override object Clone()
        {
            return new TBrPlacementStudentGroupListSet(this);
        }

        #endregion
    }
}
