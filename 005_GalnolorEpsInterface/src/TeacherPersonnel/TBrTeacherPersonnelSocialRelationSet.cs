/*
 * A serializable record set of TBrTeacherPersonnelSocialRelation entries. When the set is copied
 * or cloned, every record is cloned one at a time and the clone is added, so the new set does not
 * hold the original record objects, as long as each record's Clone returns a new object.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    [System.Serializable]
    public class TBrTeacherPersonnelSocialRelationSet : TBoRecordSet<TBrTeacherPersonnelSocialRelation>
    {
        public TBrTeacherPersonnelSocialRelationSet()
            : base()			
        {
        }

        public TBrTeacherPersonnelSocialRelationSet(TBrTeacherPersonnelSocialRelationSet reference)
        {
            // A null reference gives back an empty set.
            if(reference == null)
                return;
            // The cast throws InvalidCastException if a record's Clone gives another type.
            for(int c = 0; c < reference.Count; c++)
                this.Add((TBrTeacherPersonnelSocialRelation)reference[c].Clone());
        }
        
        protected TBrTeacherPersonnelSocialRelationSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrTeacherPersonnelSocialRelationSet(this);
        }
    }
}
