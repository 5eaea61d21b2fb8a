/*
 * Pairs a course-teacher field with a sort direction and supports copying that pair, either
 * explicitly through the copy constructor or through Clone.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SchoolCourseTeacher
{
    /// <summary>
    /// jquery EasyUi datagrid Json数据集 TBrSchoolCourseTeacher 数据库表[SchoolCourseTeacher]映射类帮助类
    /// </summary>
    public class TBrSchoolCourseTeacherOrder : TBoFieldOrder<BrSchoolCourseTeacherField>
    {
        public TBrSchoolCourseTeacherOrder()
            : base()
        {
        }
        /// <summary>
        /// No base constructor is named, so the parameterless base one runs before the field and
        /// direction are assigned.
        /// </summary>
        public TBrSchoolCourseTeacherOrder(BrSchoolCourseTeacherField field, BoOrderEnum order)
        {
            base.OrderField = field;
            base.OrderType = order;

        }
        public TBrSchoolCourseTeacherOrder(TBrSchoolCourseTeacherOrder reference)
            : this()
        {
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }
        protected TBrSchoolCourseTeacherOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Returns a separate order with the same field and direction, built by the copy
        /// constructor.
        /// </summary>
        public override Object Clone()
        {
            return new TBrSchoolCourseTeacherOrder(this);
        }
    }
}
