/*
 * Holds TBrLessonCollectRelation records in a serializable TBoRecordSet and follows the same
 * pattern of empty, copy and deserialization constructors. Clone builds a new set through the copy
 * constructor. That constructor adds the Clone result of every element, so changes to the copy's
 * list do not touch the source set's list.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.LessonCollectRelation
{
    /// <summary>
    /// 教师可用课程集合
    /// </summary>
    [Serializable]
    public class TBrLessonCollectRelationSet : TBoRecordSet<TBrLessonCollectRelation>
    {
        /// <summary>
        /// 无动作初始化
        /// </summary>
        public TBrLessonCollectRelationSet() : base() { }

        /// <summary>
        /// 全量初始化
        /// </summary>
        /// <param name="reference"></param>
        public TBrLessonCollectRelationSet(TBrLessonCollectRelationSet reference)
        {
            // When the source is null, the constructor stops early and the new set stays empty.
            if (null == reference)
                return;
            // Elements are added from index 0 upward, so a set with three items yields clones at
            // positions 0, 1 and 2 in the same order.
            for (int c = 0; c < reference.Count; c++)
                Add((TBrLessonCollectRelation)reference[c].Clone());
        }

        #region 序列化与反序列化

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="info">序列化信息结构</param>
        /// <param name="context">序列化上下文</param>
        protected TBrLessonCollectRelationSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #endregion

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        public override object Clone() { return new TBrLessonCollectRelationSet(this); }
    }
}
