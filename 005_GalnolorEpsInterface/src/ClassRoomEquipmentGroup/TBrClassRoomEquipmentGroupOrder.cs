/*
 * Describes one sort key for the combined classroom and equipment group query: which
 * BrClassRoomEquipmentGroupField to sort by and in which BoOrderEnum direction. Both values live
 * in the base properties OrderField and OrderType. The deserialization constructor leaves all
 * restoring to the base type, and Clone relies on the copy constructor.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.ClassRoomEquipmentGroup
{
    /// <summary>
    /// 描述: 教室与设备组联合检索的排序类
    /// </summary>
    [System.Serializable]
    public class TBrClassRoomEquipmentGroupOrder : TBoFieldOrder<BrClassRoomEquipmentGroupField>
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrClassRoomEquipmentGroupOrder() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrClassRoomEquipmentGroupOrder(BrClassRoomEquipmentGroupField field, BoOrderEnum order)
        {
            // Both values go through the base-class properties; this class keeps no fields of its
            // own.
            this.OrderField = field;
            this.OrderType = order;
        }
        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">被引用对象</param>
        public TBrClassRoomEquipmentGroupOrder(TBrClassRoomEquipmentGroupOrder reference)
            : this()
        {
            // A null source keeps whatever state the parameterless constructor left.
            if (reference == null) return;
            // Only these two values are copied, which is the whole state this class sets.
            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }
        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info">序列化信息对象</param>
        /// <param name="context">序列化流上下文对象</param>
        protected TBrClassRoomEquipmentGroupOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// 克隆该类的副本
        /// </summary>
        /// <returns>副本</returns>
        public override object Clone()
        {
            // Returns a separate instance, so changing its direction later doesn't affect this
            // one.
            return new TBrClassRoomEquipmentGroupOrder(this);
        }
    }
}
