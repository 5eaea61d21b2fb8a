using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    #region 记录集：TBrTeacherPersonnelHouseSet 教师住房补贴信息集
    /// <summary>
	///		<para>class TBrTeacherPersonnelHouseSet: 教师住房补贴信息集基类实现</para>
    /// </summary>
    [Serializable]
    public class TBrTeacherPersonnelHouseSet : Galnolor.CoBusiness.TBoRecordSet<TBrTeacherPersonnelHouse>
    {
        #region 构造函数
        /// <summary>
        /// 日期: 2016-05-26 10:38:13
        /// 描述: TBrTeacherPersonnelHouseSet 构造函数
        /// </summary>
        public TBrTeacherPersonnelHouseSet()
        {
        }
		
        /// <summary>
        /// 日期: 2016-05-26 10:38:13
        /// 描述: TBrTeacherPersonnelHouseSet 构造函数
        /// </summary>
        /// <param name='reference'>TBrTeacherPersonnelHouseSet 的参考对象</param>
        public TBrTeacherPersonnelHouseSet(TBrTeacherPersonnelHouseSet reference)
        {
            // A null reference gives an empty housing allowance set instead of an exception.
            if (reference == null) return;
            // Records are copied in index order, so the copy lists them as the source does.
            for (int index = 0; index < reference.Count; index++) {
                 // Each allowance record is cloned, so the copy and source share no record
                 // objects; the cast expects Clone to return the same type.
                 Add((TBrTeacherPersonnelHouse) reference[index].Clone());
            }
        }
        #endregion

        #region 序列化
        /// <summary>
        /// 日期: 2016-05-26 10:38:13
        /// 描述: TBrTeacherPersonnelHouseSet 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrTeacherPersonnelHouseSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Clone
        /// <summary>
        /// 日期: 2016-05-26 10:38:13
        /// 描述: 克隆
        /// </summary>
        /// <returns>克隆后的对象</returns>
        public override Object Clone()
        {
            // Clone goes through the copy constructor and yields cloned records in the original
            // order.
            return new TBrTeacherPersonnelHouseSet(this);
        }
        #endregion
    }
    #endregion
}
