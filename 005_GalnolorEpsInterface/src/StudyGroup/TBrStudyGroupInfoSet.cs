/*
 * Record set of TBrStudyGroupInfo items. Copying it, directly or through Clone, fills the new set
 * with clones of each record, not the source instances.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudyGroup
{
    [System.Serializable]
    public class TBrStudyGroupInfoSet : TBoRecordSet<TBrStudyGroupInfo>
    {
        public TBrStudyGroupInfoSet()
        { }

        /// <summary>
        /// A null reference gives an empty set. Each record's Clone result is cast to
        /// TBrStudyGroupInfo and must be of that type.
        /// </summary>
        public TBrStudyGroupInfoSet(TBrStudyGroupInfoSet reference)
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    this.Add((TBrStudyGroupInfo)(reference[i].Clone()));
                }
            }
        }

        protected TBrStudyGroupInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrStudyGroupInfoSet(this);
        }
    }
}
