/*
 * Keeps a list of sort entries for equipment-group fields on top of TBoFieldOrders, where each
 * entry's position is the order in which it was added. A list can start empty, from a params
 * array, as a copy of another list whose entries are cloned one by one, or from serialization data
 * read by the base class. Clone reuses the copy path.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ClassRoomEquipmentGroup
{
    /// <summary>
    /// 设备分组排序集合类。
    /// </summary>
    [Serializable]
    public class TBrClassRoomEquipmentGroupOrders : TBoFieldOrders<BrClassRoomEquipmentGroupField, TBrClassRoomEquipmentGroupOrder>

    {
        /// <summary>
        /// 缺省构造函数。
        /// </summary>
        public TBrClassRoomEquipmentGroupOrders() : base()
        {

        }

        /// <summary>
        /// 使用多个不定对象初始化集合。
        /// </summary>
        public TBrClassRoomEquipmentGroupOrders(params TBrClassRoomEquipmentGroupOrder[] orders) : this()
        {

            // An explicit null array leaves the list empty. Entries keep array order, so passing
            // (a, b) puts a at index 0 and b at index 1.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)

                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        public TBrClassRoomEquipmentGroupOrders(TBrClassRoomEquipmentGroupOrders reference) : this()
        {
            
            // A null reference gives an empty list instead of throwing.
            if(reference!=null)
            {
                // Each entry is added as whatever its Clone returns, cast back to the entry type.
                // A null entry in the reference throws here.
                for (int i = 0; i < reference.Count; i++)

                    this.Add((TBrClassRoomEquipmentGroupOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 序列化用的构造参数。
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">序列化上下文。</param>
        public TBrClassRoomEquipmentGroupOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
      
        }

        #region // ICloneable
        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns>克隆体。</returns>
        public override object Clone()
        {
            // The result holds clones of the entries rather than these same objects.
            return new TBrClassRoomEquipmentGroupOrders(this);
        }
        #endregion
    }
}
