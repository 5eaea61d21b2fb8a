/*
 * Keeps an ordered list of TBrCourseChangeLessonOrder entries over BrCourseChangeLessonField,
 * built empty, from a params array, from a cloned copy of another list, or by the base class from
 * serialized data.
 */
namespace Galnolor.EpsInterface.CourseChangeLesson {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;
    using Newtonsoft.Json;

    /// <summary>
    /// 课程调课申请排序集合
    /// </summary>
    public class TBrCourseChangeLessonOrders : TBoFieldOrders<BrCourseChangeLessonField, TBrCourseChangeLessonOrder> {
        public TBrCourseChangeLessonOrders() {
        }

        /// <summary>
        /// 按传入参数<paramref name="orders"/>实例化排序集合
        /// </summary>
        /// <param name="orders">一组课程调课申请排序对象</param>
        public TBrCourseChangeLessonOrders(params TBrCourseChangeLessonOrder[] orders) : this() {
            // A call with no arguments yields an empty array; an explicit null also leaves the
            // list empty. Entries are added in array order without cloning.
            if(orders != null) {
                for(int i = 0; i < orders.Length; i++) base.Add(orders[i]);
            }
        }

        public TBrCourseChangeLessonOrders(TBrCourseChangeLessonOrders reference) : this() {
            if(reference != null) {
                // Each entry is cloned and cast back to TBrCourseChangeLessonOrder, keeping index
                // order.
                for(int i = 0; i < reference.Count; i++) base.Add((TBrCourseChangeLessonOrder)reference[i].Clone());
            }
        }

        public TBrCourseChangeLessonOrders(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        public override object Clone() {
            return new TBrCourseChangeLessonOrders(this);
        }
    }
}
