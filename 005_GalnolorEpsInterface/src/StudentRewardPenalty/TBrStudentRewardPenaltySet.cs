/*
 * Holds a collection of student reward and penalty records, TBrStudentRewardPenalty items, in the
 * generic TBoRecordSet base, and is marked Serializable. Copying a set clones each record before
 * adding it, and Clone goes through that copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentRewardPenalty
{
    /// <summary>学生奖惩业务数据记录集：奖惩记录集合。</summary>
    [System.Serializable]
    public class TBrStudentRewardPenaltySet : TBoRecordSet<TBrStudentRewardPenalty>
    {
        /// <summary>默认构造函数</summary>
        public TBrStudentRewardPenaltySet()
        {
        }

        /// <summary>默认复制构造函数</summary>
        public TBrStudentRewardPenaltySet(TBrStudentRewardPenaltySet reference)
        {
            // A null reference returns at once and leaves an empty set.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cloned and cast before Add, in index order, so the new set does
                // not receive the reference's record objects directly.
                this.Add((TBrStudentRewardPenalty)reference[i].Clone());
            }
        }

        /// <summary>默认反序列化构造函数</summary>
        protected TBrStudentRewardPenaltySet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>复制对象</summary>
        public override object Clone()
        {
            return new TBrStudentRewardPenaltySet(this);
        }
    }
}
