/*
 * Describes one sort key for live classroom records: a BrLiveClassroomField paired with a
 * BoOrderEnum direction, held in the OrderField and OrderType members inherited from
 * TBoFieldOrder. Instances are built empty, from a field and a direction, from another instance,
 * or by deserialization, and Clone goes through the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.LiveClassroom
{
    public class TBrLiveClassroomOrder : TBoFieldOrder<BrLiveClassroomField>
    {
        /// <summary>
        /// 直播课堂对象字段排序
        /// </summary>
        public TBrLiveClassroomOrder()
            : base()
        {

        }

        /// <summary>
        /// 直播课堂对象字段排序
        /// </summary>
        /// <param name="field">指定字段成员</param>
        /// <param name="order">指定排序类型</param>
        public TBrLiveClassroomOrder(BrLiveClassroomField field, BoOrderEnum order)
        {
            // This constructor has no this() chain, so the implicit base() runs first and then
            // both values are assigned.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 直播课堂对象字段排序
        /// </summary>
        /// <param name="reference">指定的直播课堂对象字段排序字段</param>
        public TBrLiveClassroomOrder(TBrLiveClassroomOrder reference)
            : this()
        {
            // A null reference leaves the defaults set by this() in place instead of throwing.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrLiveClassroomOrder(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 获取直播课堂对象字段排序的相同对象拷贝
        /// </summary>
        /// <returns>返回直播课堂对象字段排序的相同对象拷贝</returns>
        public override object Clone()
        {
            return new TBrLiveClassroomOrder(this);
        }
    }
}
