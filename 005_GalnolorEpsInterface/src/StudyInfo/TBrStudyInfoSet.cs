/*
 * A serializable record set of TBrStudyInfo entries. The copy constructor, and Clone through it,
 * add a clone of every source record instead of the record itself.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.StudyInfo
{
    [System.Serializable]
    public class TBrStudyInfoSet : TBoRecordSet<TBrStudyInfo>
    {
        public TBrStudyInfoSet()
            : base()			
        {
        }

        public TBrStudyInfoSet(TBrStudyInfoSet reference)
        {
            // A null reference produces an empty set.
            if(reference == null)
                return;
            // The cast throws if a record's Clone does not return a TBrStudyInfo.
            for(int c = 0; c < reference.Count; c++)
                this.Add((TBrStudyInfo)reference[c].Clone());
        }
        
        protected TBrStudyInfoSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrStudyInfoSet(this);
        }
    }
}
