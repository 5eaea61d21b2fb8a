/*
 * Holds BrTeacherPersonnelRewardsAndPunishmentField values in a TBoFields list. It can be built
 * empty, from a params list, or from another instance of the same type. Copying walks the source
 * by index and adds each element unchanged, and Clone returns such a copy, so only the list object
 * is new and the elements are the same values.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    public class TBrTeacherPersonnelRewardsAndPunishmentFields : TBoFields<BrTeacherPersonnelRewardsAndPunishmentField>
    {
        public TBrTeacherPersonnelRewardsAndPunishmentFields()
            : base()
        {
        }
        
        public TBrTeacherPersonnelRewardsAndPunishmentFields(params BrTeacherPersonnelRewardsAndPunishmentField[] fields)
            : this()
        {
            // A null array is ignored. Elements are added in argument order, so (a, b) leaves a at
            // index 0.
            if(fields != null)
            {
                for(int c = 0; c < fields.Length; c++)
                    this.Add(fields[c]);
            }
        }
        
        public TBrTeacherPersonnelRewardsAndPunishmentFields(TBrTeacherPersonnelRewardsAndPunishmentFields reference)
            : this()
        {
            // A null reference results in an empty list.
            if(reference != null)
            {
                for(int c = 0; c < reference.Count; c++)
                    this.Add(reference[c]);
            }
        }
        
        protected TBrTeacherPersonnelRewardsAndPunishmentFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        
        public override object Clone()
        {
            return new TBrTeacherPersonnelRewardsAndPunishmentFields(this);
        }
    }
}
