/*
 * Groups TBrClasseRoomEquipmentOrder sort items into one collection. The params constructor adds
 * the given items as they are, while the copy constructor adds a Clone of each item. Clone uses
 * the copy path, so the new collection holds cloned items in the same sequence.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ClasseRoomEquipment
{
    /// <summary>
    /// TBrClasseRoomEquipmentOrders ，排序组合类
    /// </summary>
    public class TBrClasseRoomEquipmentOrders : TBoFieldOrders<BrClasseRoomEquipmentField, TBrClasseRoomEquipmentOrder>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrClasseRoomEquipmentOrders() { }
        public TBrClasseRoomEquipmentOrders(params TBrClasseRoomEquipmentOrder[] orders)
            : this()
        {
            // Only an explicit null array reaches this guard. A call with no arguments passes an
            // empty array and leaves the collection empty.
            if (orders != null)
            {
                for (int counter = 0; counter < orders.Length; counter++)
                    Add(orders[counter]);
            }
        }
        public TBrClasseRoomEquipmentOrders(TBrClasseRoomEquipmentOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int counter = 0; counter < reference.Count; counter++)
                    Add((TBrClasseRoomEquipmentOrder)reference[counter].Clone());
            }
        }
        public TBrClasseRoomEquipmentOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// 深复制
        /// </summary>
        /// <returns>深拷贝的新对象</returns>
        public override object Clone()
        {
            return new TBrClasseRoomEquipmentOrders(this);
        }
    }
}
