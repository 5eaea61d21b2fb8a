/*
 * Describes one sort key for course classroom info data. It pairs a BrCourseClassroomInfoField
 * with a BoOrderEnum direction, stored in the inherited OrderField and OrderType properties.
 * Objects can be built empty, from a field and direction, from serialized data, or by copying
 * another instance. Clone delegates to that copying constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CourseClassroomInfo {
	/// <summary>
	/// Supervision课程课堂信息类的排序子类
	/// </summary>
	public class TBrCourseClassroomInfoOrder : TBoFieldOrder<BrCourseClassroomInfoField> {


        /// <summary>
        /// 初始化TBrCourseClassroomInfoOrder类的新实例
        /// </summary>
        public TBrCourseClassroomInfoOrder() : base(){
        }


        /// <summary>
        /// 用指定的字段及指定的排序类型初始化TBrCourseClassroomInfoOrder类的新实例

        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序类型</param>
        public TBrCourseClassroomInfoOrder(BrCourseClassroomInfoField field , BoOrderEnum order) : base(){
            // No validation happens here; whatever field and direction the caller passes become
            // the sort key.
            OrderField = field;
            OrderType = order;
        }


        /// <summary>
        /// 用指定的TBrCourseClassroomInfoOrder类的实例初始化TBrCourseClassroomInfoOrder类的新实例
        /// </summary>
        /// <param name="reference">TBrCourseClassroomInfoOrder引用</param>
        public TBrCourseClassroomInfoOrder(TBrCourseClassroomInfoOrder reference) : this (){
            // Copying from null is allowed and simply keeps the defaults the base constructor
            // produced.
            if (reference == null) return;
            // Both properties are read from the source and written to this instance, so later
            // changes to either object stay separate.
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }


        /// <summary>
        /// 用可序列化数据初始化TBrCourseClassroomInfoOrder类的新实例
        /// </summary>
        /// <param name="info">存储序列化对象所需要的数据</param>
        /// <param name="context">源及目标的上下文信息</param>
        protected TBrCourseClassroomInfoOrder(SerializationInfo info , StreamingContext context) : base(info , context){
        }
        

		/// <summary>
		/// 返回该TBrCourseClassroomInfoOrder类的新实例
		/// </summary>
        /// <returns>该TBrCourseClassroomInfoOrder类的新实例</returns>
        public override object Clone ()
		{
            // Clone works through the reference constructor, so the copy gets exactly the field
            // and direction that constructor transfers.
            return new TBrCourseClassroomInfoOrder(this);
		}
    }
}
