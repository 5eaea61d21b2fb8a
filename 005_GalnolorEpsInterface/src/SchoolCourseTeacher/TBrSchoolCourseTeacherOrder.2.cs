/*
 * Represents one sort key for queries over the school course teacher entity. It pairs a column
 * with a direction in OrderField and OrderType, which come from TBoFieldOrder. There are four ways
 * to build one: with defaults, from a column and direction, by copying another key, or by
 * deserializing through the base. Clone passes this key to the copy constructor, so a clone
 * matches the original's column and direction but is a separate object.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SchoolCourseTeacher
{
    /// <summary>
    /// 学校老师课程设置（sp_school_course_teacher）实体列对象查询排序类。
    /// </summary>
    public class TBrSchoolCourseTeacherOrder : TBoFieldOrder<BrSchoolCourseTeacherField>
    {
        #region 构造及析构函数
        /// <summary>构造函数。</summary>
        public TBrSchoolCourseTeacherOrder()
            : base()
        {
        }

        /// <summary>以列对象查询排序及排序类型实例化学校老师课程设置（sp_school_course_teacher）实体列对象查询排序类。</summary>
        /// <param name="field">列对象查询</param>
        /// <param name="order">排序类型</param>
        public TBrSchoolCourseTeacherOrder(BrSchoolCourseTeacherField field, BoOrderEnum order)
            : this()
        {
            // this() has already run the base constructor, so these assignments replace the
            // defaults.
            this.OrderField = field;
            this.OrderType = order;

        }

        /// <summary>以参考对象实例化学校老师课程设置（sp_school_course_teacher）实体列对象查询排序类；</summary>
        /// <param name="reference">参考对象。</param>
        public TBrSchoolCourseTeacherOrder(TBrSchoolCourseTeacherOrder reference)
            : this()
        {
            // If the reference is null, nothing is copied and the defaults from the chained
            // constructor remain.
            if (reference == null) return;

            // Only the column and direction are copied. Keep this in step with any property added
            // to the class, because Clone depends on it.
            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;

        }

        /// <summary>以序列化信息和流上下文实例化学校老师课程设置（sp_school_course_teacher）实体列对象查询排序类。</summary>
        /// <param name="info">度量对象序列化数据。</param>
        /// <param name="context">度量对象序列化数据。</param>
        protected TBrSchoolCourseTeacherOrder(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region 克隆方法
        /// <summary>克隆对象接口方法。</summary>
        /// <returns>克隆后的对象。</returns>
        public override object Clone()
        {
            // Cloning is the same as calling the copy constructor with this key.
            TBrSchoolCourseTeacherOrder order = new TBrSchoolCourseTeacherOrder(this);
            return order;
        }
        #endregion
    }
}
