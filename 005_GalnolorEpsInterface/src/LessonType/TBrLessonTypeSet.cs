/*
 * Holds TBrLessonType records in a serializable TBoRecordSet. Cloning copies deeply, because the
 * copy constructor clones every record before adding it. Changes to records in the copy therefore
 * do not reach the source set.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonType
{
    /// <summary>
    /// 课程类型集
    /// </summary>
    [Serializable()]
    public class TBrLessonTypeSet : TBoRecordSet<TBrLessonType>
    {
        #region 公共函数部分

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrLessonTypeSet() : base() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">课程类型集</param> 
        public TBrLessonTypeSet(TBrLessonTypeSet reference)
            : base()
        {
            // A null source yields an empty set.
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; i++)
            {
                // Clone returns object, so the cast is needed before Add.
                this.Add((TBrLessonType)reference[i].Clone());
            }
        }

        protected TBrLessonTypeSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// 克隆
        /// </summary>
        public override object Clone()
        {
            return new TBrLessonTypeSet(this);
        }
        #endregion
    }
}
