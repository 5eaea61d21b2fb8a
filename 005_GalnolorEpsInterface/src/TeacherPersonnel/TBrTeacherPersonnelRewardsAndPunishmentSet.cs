/*
 * Holds a collection of staff reward and punishment records,
 * TBrTeacherPersonnelRewardsAndPunishment items, in the generic TBoRecordSet base, and is marked
 * Serializable. The copy constructor clones every record, and Clone is built on it.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    /// <summary>教职工个人档案业务数据记录集：教职工个人档案-奖惩记录集合。</summary>
    [System.Serializable]
    public class TBrTeacherPersonnelRewardsAndPunishmentSet : TBoRecordSet<TBrTeacherPersonnelRewardsAndPunishment>
    {
        /// <summary>默认构造函数</summary>
        public TBrTeacherPersonnelRewardsAndPunishmentSet()
        {
        }

        /// <summary>默认复制构造函数</summary>
        public TBrTeacherPersonnelRewardsAndPunishmentSet(TBrTeacherPersonnelRewardsAndPunishmentSet reference)
        {
            // A null reference returns before the loop, so the new set stays empty.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cloned and then cast back to the record type before Add, in the
                // same index order as the reference.
                this.Add((TBrTeacherPersonnelRewardsAndPunishment)reference[i].Clone());
            }
        }

        /// <summary>默认反序列化构造函数</summary>
        protected TBrTeacherPersonnelRewardsAndPunishmentSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>复制对象</summary>
        public override object Clone()
        {
            // Returns a new set that the copy constructor fills with cloned records.
            return new TBrTeacherPersonnelRewardsAndPunishmentSet(this);
        }
    }
}
