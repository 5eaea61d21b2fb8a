/*
 * Holds a serializable set of TBrLessonPlanTopic records on top of TBoRecordSet. The copy
 * constructor fills a new set with the result of each source record's own Clone, keeping the
 * source order. Clone returns such a copy.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanTopic
{
    /// <summary>
    /// 备课课件记录集。
    /// </summary>
    [Serializable]
    public class TBrLessonPlanTopicSet : TBoRecordSet<TBrLessonPlanTopic>
    {
        /// <summary>
        /// 构造空记录集。
        /// </summary>
        public TBrLessonPlanTopicSet()
            : base()
        {
        }

        /// <summary>
        /// 根据指定的参考构造新增的子集。
        /// </summary>
        /// <param name="reference">参考记录集。</param>
        public TBrLessonPlanTopicSet(TBrLessonPlanTopicSet reference)
            : base()
        {
            // A null reference returns at once and leaves the new set empty.
            if (reference == null) return;

            for (Int32 i = 0; i < reference.Count; i++)
            {
                // The cast throws InvalidCastException if a record's Clone returns an object of
                // another type.
                this.Add((TBrLessonPlanTopic)reference[i].Clone());
            }
        }

        /// <summary>
        /// 反序列化构造器。
        /// </summary>
        protected TBrLessonPlanTopicSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前对象的一个拷贝。
        /// </summary>
        /// <returns>拷贝的备份</returns>
        public override Object Clone()
        {
            return (new TBrLessonPlanTopicSet(this));
        }


    }
}
