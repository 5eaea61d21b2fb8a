/*
 * Describes one sort key for teacher group course placement records: a
 * BrPlacementTeacherGroupCourseField plus a BoOrderEnum direction, held in the inherited
 * OrderField and OrderType. The constructors set the pair from arguments, copy it from another
 * instance, or restore it through the base serialization constructor. Clone returns a new instance
 * through the copy constructor.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementTeacherGroupCourse
{
    public class TBrPlacementTeacherGroupCourseOrder : TBoFieldOrder<BrPlacementTeacherGroupCourseField>
    {
        #region 构造函数
        /// <summary>
        /// 课程表控制控件课程按序构造函数
        /// </summary>
        public TBrPlacementTeacherGroupCourseOrder()
            : base()
        {
        }

        /// <summary>
        /// 课程表控制控件课程按序构造函数
        /// </summary>
        public TBrPlacementTeacherGroupCourseOrder(BrPlacementTeacherGroupCourseField field, BoOrderEnum order)
            : base()
        {
            // Both values are taken as given; nothing here checks them.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 课程表控制控件教师按序构造函数
        /// </summary>
        /// <param name="reference">参考</param>
        public TBrPlacementTeacherGroupCourseOrder(TBrPlacementTeacherGroupCourseOrder reference)
            : this()
        {
            // A null reference leaves the base defaults in place, so the result matches the
            // parameterless constructor.
            if (reference == null) return;
            // The field is copied first and the direction second, so the new instance sorts the
            // same way as the reference.
            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }

        /// <summary>
        /// 课程表控制控件教师按序构造函数
        /// </summary>
        protected TBrPlacementTeacherGroupCourseOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion  构造函数

        #region 本记录克隆
        /// <summary>
        /// 本记录克隆
        /// </summary>
        /// <returns>本记录克隆后的对象</returns>
        public override Object Clone()
        {
            // The returned object holds the same field and direction as this one.
            return new TBrPlacementTeacherGroupCourseOrder(this);
        }
        #endregion  本记录克隆
    }

}
