using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.TeacherArchives
{
    #region 记录集：TBrTeacherArchivesTrainSet 教师档案培训集
    /// <summary>
	///		<para>class TBrTeacherArchivesTrainSet: 教师档案培训集基类实现</para>
    /// </summary>
    [Serializable]
    public class TBrTeacherArchivesTrainSet : Galnolor.CoBusiness.TBoRecordSet<TBrTeacherArchivesTrain>
    {
        #region 构造函数
        /// <summary>
        /// 日期: 2016-07-04 11:05:35
        /// 描述: TBrTeacherArchivesTrainSet 构造函数
        /// </summary>
        public TBrTeacherArchivesTrainSet()
        {
        }
		
        /// <summary>
        /// 日期: 2016-07-04 11:05:35
        /// 描述: TBrTeacherArchivesTrainSet 构造函数
        /// </summary>
        /// <param name='reference'>TBrTeacherArchivesTrainSet 的参考对象</param>
        public TBrTeacherArchivesTrainSet(TBrTeacherArchivesTrainSet reference)
        {
            // A null reference produces an empty set instead of throwing.
            if (reference == null) return;
            // Copying by index keeps the training records in their original order.
            for (int index = 0; index < reference.Count; index++) {
                 // Each training record is cloned so the two sets never share an element; the cast
                 // relies on Clone returning the same record type.
                 Add((TBrTeacherArchivesTrain) reference[index].Clone());
            }
        }
        #endregion

        #region 序列化
        /// <summary>
        /// 日期: 2016-07-04 11:05:35
        /// 描述: TBrTeacherArchivesTrainSet 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrTeacherArchivesTrainSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Clone
        /// <summary>
        /// 日期: 2016-07-04 11:05:35
        /// 描述: 克隆
        /// </summary>
        /// <returns>克隆后的对象</returns>
        public override Object Clone()
        {
            // The clone is built by the copy constructor and so holds cloned records in the same
            // order.
            return new TBrTeacherArchivesTrainSet(this);
        }
        #endregion
    }
    #endregion
}
