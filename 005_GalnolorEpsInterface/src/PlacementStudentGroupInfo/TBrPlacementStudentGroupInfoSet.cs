/*
 * Holds a serializable set of TBrPlacementStudentGroupInfo records, which can be built empty,
 * deserialized, or deep-copied from another set. Clone goes through the copy constructor, so a
 * clone holds its own copy of each record.
 */
namespace Galnolor.EpsInterface.PlacementStudentGroupInfo
{
    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class TBrPlacementStudentGroupInfoSet : TBoRecordSet<TBrPlacementStudentGroupInfo>
    {
        public TBrPlacementStudentGroupInfoSet()
        {
        }

        public TBrPlacementStudentGroupInfoSet(TBrPlacementStudentGroupInfoSet reference)
        {
            // A null source gives an empty set instead of an exception.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    base.Add((TBrPlacementStudentGroupInfo) ((TCoExchangeable) reference[i]).Clone());
                }
            }
        }

        protected TBrPlacementStudentGroupInfoSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPlacementStudentGroupInfoSet(this);
        }
    }
}
