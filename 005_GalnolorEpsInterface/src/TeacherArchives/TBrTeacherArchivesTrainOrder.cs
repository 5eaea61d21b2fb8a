using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.TeacherArchives
{
    #region 记录集：TBrTeacherArchivesTrainOrder 教师档案培训排序
    /// <summary>
	///		<para>class TBrTeacherArchivesTrainOrder: 教师档案培训排序基类实现</para>
    /// </summary>
    public class TBrTeacherArchivesTrainOrder:  Galnolor.CoBusiness.TBoFieldOrder<BrTeacherArchivesTrainField>
    {
        #region 构造函数
        /// <summary>
        /// 日期: 2016-07-04 11:06:05
        /// 描述: TBrTeacherArchivesTrainOrder 构造函数
        /// </summary>
        public TBrTeacherArchivesTrainOrder()
        {
        }

        /// <summary>
        /// 日期: 2016-07-04 11:06:05
        /// 描述: TBrTeacherArchivesTrainOrder 构造函数
        /// </summary>
        /// <param name="field">排序字段名</param>
        /// <param name="order">排序类型</param>
        public TBrTeacherArchivesTrainOrder(BrTeacherArchivesTrainField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            // Field and direction are stored exactly as given, with no validation of either value.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 日期: 2016-07-04 11:06:05
        /// 描述: TBrTeacherArchivesTrainOrder 构造函数
        /// </summary>
        /// <param name='reference'>TBrTeacherArchivesTrainOrder 的参考对象</param>
        public TBrTeacherArchivesTrainOrder(TBrTeacherArchivesTrainOrder reference) : this()
        {
            // A null reference leaves the defaults from the parameterless constructor in place
            // rather than throwing.
            if (reference != null){
                // Copying the field and direction is the whole state this type sets, so the copy
                // sorts the same way as the source.
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }
        #endregion

        #region 序列化
        /// <summary>
        /// 日期: 2016-07-04 11:06:05
        /// 描述: TBrTeacherArchivesTrainOrder 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrTeacherArchivesTrainOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Clone
        /// <summary>
        /// 日期: 2016-07-04 11:06:05
        /// 描述: 克隆
        /// </summary>
        /// <returns>克隆后的对象</returns>
        public override Object Clone()
        {
            // Clone goes through the copy constructor and returns an order with the same field and
            // direction.
            return new TBrTeacherArchivesTrainOrder(this);
        }
        #endregion
    }
    #endregion
}
