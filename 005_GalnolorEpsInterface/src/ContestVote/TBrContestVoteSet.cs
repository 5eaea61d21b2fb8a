using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestVote
{
    /// <summary>
    /// <para zh_cn="比赛投注集合">Match Vote Set</para>
    /// </summary>
    [SerializableAttribute]
    public class TBrContestVoteSet : TBoRecordSet<TBrContestVote>
    {
        /// <summary>
        /// <para zh_cn="构造方法">Constructor</para>
        /// </summary>
        public TBrContestVoteSet()
        {
        }
        /// <summary>
        /// <para zh_cn="克隆构造方法">Clone Constructor</para>
        /// </summary>
        /// <param name="reference">
        ///     <para zh_cn="实例">Instance</para>
        /// </param>
        public TBrContestVoteSet(TBrContestVoteSet reference)
        {
            // A null reference gives an empty set rather than an exception.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each vote is cloned before adding, so editing a vote in the copy leaves the
                // source set untouched; the cast assumes Clone returns a TBrContestVote.
                Add((TBrContestVote) reference[i].Clone());
            }
        }
        /// <summary>
        /// <para zh_cn="流构造方法">Deserialization Constructor </para>
        /// </summary>
        /// <param name="info">
        ///     <para zh_cn="序列化信息">Serialization Information</para>
        /// </param>
        /// <param name="context">
        ///     <para zh_cn="序列化上下文信息">Contextual Information Source</para>
        /// </param>
        protected TBrContestVoteSet(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
        }

        /// <summary>
        ///     <para>克隆</para>
        /// </summary>
        public override object Clone()
        {
            // Returns a deep copy of the votes, not a set sharing the same vote objects.
            return new TBrContestVoteSet(this);
        }
    }
}
