using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    #region 记录集：TBrTeacherPersonnelFamilyOrder 教师家庭成员排序
    /// <summary>
    ///     <para>class TBrTeacherPersonnelFamilyOrder: 教师家庭成员排序基类实现</para>
    /// </summary>
    public class TBrTeacherPersonnelFamilyOrder:  Galnolor.CoBusiness.TBoFieldOrder<BrTeacherPersonnelFamilyField>
    {
        #region 构造函数
        /// <summary>
        /// 日期: 2016-05-12 16:16:19
        /// 描述: TBrTeacherPersonnelFamilyOrder 构造函数
        /// </summary>
        public TBrTeacherPersonnelFamilyOrder()
        {
        }

        /// <summary>
        /// 日期: 2016-05-12 16:16:19
        /// 描述: TBrTeacherPersonnelFamilyOrder 构造函数
        /// </summary>
        /// <param name="field">排序字段名</param>
        /// <param name="order">排序类型</param>
        public TBrTeacherPersonnelFamilyOrder(BrTeacherPersonnelFamilyField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            // Field and direction are set directly with no check, so any enum value passed in is
            // kept as given.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 日期: 2016-05-12 16:16:19
        /// 描述: TBrTeacherPersonnelFamilyOrder 构造函数
        /// </summary>
        /// <param name='reference'>TBrTeacherPersonnelFamilyOrder 的参考对象</param>
        public TBrTeacherPersonnelFamilyOrder(TBrTeacherPersonnelFamilyOrder reference) : this()
        {
            // With a null reference the order keeps whatever the parameterless constructor left,
            // instead of throwing.
            if (reference != null){
                // Only the field and direction are copied; both are value settings, so the copy
                // shares nothing with the source.
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }
        #endregion

        #region 序列化
        /// <summary>
        /// 日期: 2016-05-12 16:16:19
        /// 描述: TBrTeacherPersonnelFamilyOrder 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrTeacherPersonnelFamilyOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Clone
        /// <summary>
        /// 日期: 2016-05-12 16:16:19
        /// 描述: 克隆
        /// </summary>
        /// <returns>克隆后的对象</returns>
        public override Object Clone()
        {
            // Clone uses the copy constructor, so the result has the same field and direction as
            // this order.
            return new TBrTeacherPersonnelFamilyOrder(this);
        }
        #endregion
    }
    #endregion
}
