/*
 * Describes one sort key for course check lesson data. It pairs a BrCourseCheckLessonField to sort
 * by with a BoOrderEnum direction, both held in the inherited OrderField and OrderType. Instances
 * start empty, take a field and direction, are restored from serialized data, or are copied from
 * another instance, and Clone reuses that copy path.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CourseCheckLesson {
	/// <summary>
	/// Supervision付费课程-课堂人员类的排序子类
	/// </summary>
	public class TBrCourseCheckLessonOrder : TBoFieldOrder<BrCourseCheckLessonField> {


        /// <summary>
        /// 初始化TBrCourseCheckLessonOrder类的新实例
        /// </summary>
        public TBrCourseCheckLessonOrder() : base(){
        }


        /// <summary>
        /// 用指定的字段及指定的排序类型初始化TBrCourseCheckLessonOrder类的新实例

        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序类型</param>
        public TBrCourseCheckLessonOrder(BrCourseCheckLessonField field , BoOrderEnum order) : base(){
            // Field and direction are stored exactly as given, with no check on their values.
            OrderField = field;
            OrderType = order;
        }


        /// <summary>
        /// 用指定的TBrCourseCheckLessonOrder类的实例初始化TBrCourseCheckLessonOrder类的新实例
        /// </summary>
        /// <param name="reference">TBrCourseCheckLessonOrder引用</param>
        public TBrCourseCheckLessonOrder(TBrCourseCheckLessonOrder reference) : this (){
            // A null reference leaves the instance as the parameterless constructor set it.
            if (reference == null) return;
            // Clone carries over just the field and direction copied here, in this order.
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }


        /// <summary>
        /// 用可序列化数据初始化TBrCourseCheckLessonOrder类的新实例
        /// </summary>
        /// <param name="info">存储序列化对象所需要的数据</param>
        /// <param name="context">源及目标的上下文信息</param>
        protected TBrCourseCheckLessonOrder(SerializationInfo info , StreamingContext context) : base(info , context){
        }
        

		/// <summary>
		/// 返回该TBrCourseCheckLessonOrder类的新实例
		/// </summary>
        /// <returns>该TBrCourseCheckLessonOrder类的新实例</returns>
        public override object Clone ()
		{
            // Returns a new instance, not this one, holding the same field and direction.
            return new TBrCourseCheckLessonOrder(this);
		}
    }
}
