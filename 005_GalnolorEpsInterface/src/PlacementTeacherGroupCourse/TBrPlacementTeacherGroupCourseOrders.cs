/*
 * Holds an ordered list of TBrPlacementTeacherGroupCourseOrder sort keys, built on TBoFieldOrders.
 * Keys passed as a params array are added in array order as the same objects. Keys taken from
 * another collection are each added as the result of their own Clone. Clone on the list builds a
 * new list through that copying constructor.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.PlacementTeacherGroupCourse
{
	/// <summary>
	/// 岗位学科班级类排序集合，岗位学科班级类排序集合。
	/// 创建日期:2020/4/29 15:45:31
	/// 说    明：岗位学科班级关系表;<br>
	/// 支持范围：支持查询及编辑修改<br>
	/// </summary>
	public class TBrPlacementTeacherGroupCourseOrders : TBoFieldOrders<BrPlacementTeacherGroupCourseField, TBrPlacementTeacherGroupCourseOrder>
	{

        /// <summary>
        /// 初始化岗位学科班级类排序集合实例。
        /// </summary>
        public TBrPlacementTeacherGroupCourseOrders() : base()
        {
        }

		/// <summary>
		///  使用特定的岗位学科班级类排序集合初始化岗位学科班级类排序集合实例。
		/// </summary> 
		/// <param name="orders">
		/// 排序数组；
		/// </param>
        public TBrPlacementTeacherGroupCourseOrders(params TBrPlacementTeacherGroupCourseOrder[] orders) : this()
        {
            // A null array yields an empty list. Calling with no arguments passes an empty array,
            // so the loop does not run.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }
		/// <summary>
		///  使用特定的岗位学科班级类排序集合初始化岗位学科班级类排序集合实例。
		/// </summary> 
		/// <param name="reference">
		/// 岗位学科班级类排序集合；
		/// </param>
        public TBrPlacementTeacherGroupCourseOrders(TBrPlacementTeacherGroupCourseOrders reference) : this()
        {
            if (reference != null)
            {
                // Walks the source from index 0 to Count - 1 and casts each Clone result back to
                // the key type, because Clone is declared to return Object.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrPlacementTeacherGroupCourseOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Public deserialization constructor that leaves all restoring to TBoFieldOrders.
        /// </summary>
        public TBrPlacementTeacherGroupCourseOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override Object Clone()
        {
            return new TBrPlacementTeacherGroupCourseOrders(this);
        }
    }
}
