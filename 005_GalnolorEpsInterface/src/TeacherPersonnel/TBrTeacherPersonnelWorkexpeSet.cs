using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    #region 记录集：TBrTeacherPersonnelWorkexpeSet 教师工作经历集
    /// <summary>
    ///     <para>class TBrTeacherPersonnelWorkexpeSet: 教师工作经历集基类实现</para>
    /// </summary>
    [Serializable]
    public class TBrTeacherPersonnelWorkexpeSet : Galnolor.CoBusiness.TBoRecordSet<TBrTeacherPersonnelWorkexpe>
    {
        #region 构造函数
        /// <summary>
        /// 日期: 2016-06-01 15:07:12
        /// 描述: TBrTeacherPersonnelWorkexpeSet 构造函数
        /// </summary>
        public TBrTeacherPersonnelWorkexpeSet()
        {
        }
		
        /// <summary>
        /// 日期: 2016-06-01 15:07:12
        /// 描述: TBrTeacherPersonnelWorkexpeSet 构造函数
        /// </summary>
        /// <param name='reference'>TBrTeacherPersonnelWorkexpeSet 的参考对象</param>
        public TBrTeacherPersonnelWorkexpeSet(TBrTeacherPersonnelWorkexpeSet reference)
        {
            // A null reference yields an empty set rather than an exception, so callers may copy
            // an absent set without checking first.
            if (reference == null) return;
            // Items are copied in index order, so the copy keeps the same element order as the
            // source.
            for (int index = 0; index < reference.Count; index++) {
                 // Each element is cloned, not shared, so editing a record in the copy leaves the
                 // source set's record untouched; the cast assumes Clone returns the same record
                 // type.
                 Add((TBrTeacherPersonnelWorkexpe) reference[index].Clone());
            }
        }
        #endregion

        #region 序列化
        /// <summary>
        /// 日期: 2016-06-01 15:07:12
        /// 描述: TBrTeacherPersonnelWorkexpeSet 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrTeacherPersonnelWorkexpeSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Clone
        /// <summary>
        /// 日期: 2016-06-01 15:07:12
        /// 描述: 克隆
        /// </summary>
        /// <returns>克隆后的对象</returns>
        public override Object Clone()
        {
            // Clone goes through the copy constructor, so the result is a new set holding cloned
            // records in the original order.
            return new TBrTeacherPersonnelWorkexpeSet(this);
        }
        #endregion
    }
    #endregion
}
