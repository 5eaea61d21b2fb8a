/*
 * Holds TBrLessonPlanCommentTeacher records in a TBoRecordSet and supports deep copying. The
 * copying constructor clones each record from the source and adds it to the new set. Clone uses
 * that constructor, so the original and the clone share no record objects. The protected
 * constructor passes deserialization to the base class.
 */
namespace Galnolor.EpsInterface.LessonPlanCommentTeacher {
    /// <summary>
    /// 记录集
    ///    "lesson"中的string对象
    ///  使用方法:
    ///    如果不根据记录集的每个记录;
    ///    往集合对象里添加值是如：Lst.Add(excelOrder);
    /// </summary>
    using System;
    using System.Runtime.Serialization;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.EpsInterface;
    using Galnolor.EpsInterface.LessonPlanCommentTeacher;

    [Serializable]
    public class TBrLessonPlanCommentTeacherSet : TBoRecordSet<TBrLessonPlanCommentTeacher> {

        #region 构造与销毁

        /// <summary>
        /// 初始化TBrLessonPlanCommentTeacherSet的新实例
        /// </summary>
        public TBrLessonPlanCommentTeacherSet() : base() {
        }

        /// <summary>
        /// 初始化TBrLessonPlanCommentTeacherSet的新实例
        /// </summary>
        /// <param name="reference">继承于<see cref="Galnolor.CoBusiness.TBoRecordSet">TBoRecordSet</see>的实例.</param>
        public TBrLessonPlanCommentTeacherSet(TBrLessonPlanCommentTeacherSet reference)
            : base() {

            // With a null source the constructor returns early, leaving an empty set.
            if (reference == null)
                return;

            // Each record's Clone result is cast to TBrLessonPlanCommentTeacher, which throws
            // InvalidCastException if Clone returns some other type. Iterating by index keeps the
            // source's record order, and cloning keeps later edits to either set apart.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrLessonPlanCommentTeacher)reference[i].Clone());
        }

        /// <summary>
        /// 反序列化对象数据。该构造函数用于通过远程访问反序列化串行化的对象。
        /// </summary>
        /// <param name="info">有关所引发的异常的信息。</param>
        /// <param name="context">有关源或目标的信息。</param>
        protected TBrLessonPlanCommentTeacherSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion


        #region 公共方法

        /// <summary>
        /// 克隆当前对象
        /// <see cref="Galnolor.CoCommon.TCoExchangeable">TCoExchangeable</see>
        /// </summary>
        /// <returns>克隆对象副本。</returns>
        public override object Clone() {
            // This is a deep copy because the copy constructor clones each record.
            return new TBrLessonPlanCommentTeacherSet(this);
        }

        #endregion

    }
}
