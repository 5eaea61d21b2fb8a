/*
 * Keeps TBrPlacementTeacherGroupCourse records in the TBoRecordSet base and supports copying the
 * set. The copy constructor fills a new set with the result of each source record's own Clone.
 * Clone of the set therefore returns an instance whose entries are those per-record clones, and
 * serialization is restored through the base.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementTeacherGroupCourse
{
    /// <summary>
    /// 任课老师集合
    /// </summary>
    [Serializable]
    public class TBrPlacementTeacherGroupCourseSet : TBoRecordSet<TBrPlacementTeacherGroupCourse>
    {
        /// <summary>
        /// 任课老师集合构造函数
        /// </summary>
        public TBrPlacementTeacherGroupCourseSet()
            : base()
        {
        }

        /// <summary>
        /// 任课老师集合构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrPlacementTeacherGroupCourseSet(TBrPlacementTeacherGroupCourseSet reference)
            : this()
        {
            // A null reference gives an empty set.
            if (reference == null) return;

            // Reading by index keeps the source order in the copy.
            for (Int32 index = 0; index < reference.Count; index++)
            {
                // Each record is cast to TCoExchangeable to reach Clone and the result is cast
                // back; a failed cast throws InvalidCastException and leaves the copy half filled.
                this.Add((TBrPlacementTeacherGroupCourse)((TCoExchangeable)reference[index]).Clone());
            }
        }

        /// <summary>
        /// 任课老师集合构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrPlacementTeacherGroupCourseSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 本记录集克隆
        /// </summary>
        /// <returns>返回本记录集克隆后的对象</returns>
        public override object Clone()
        {
            return new TBrPlacementTeacherGroupCourseSet(this);
        }
    }
}
