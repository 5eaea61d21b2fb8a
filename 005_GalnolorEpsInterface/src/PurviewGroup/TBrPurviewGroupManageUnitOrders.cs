/*
 * Keeps an ordered list of TBrPurviewGroupManageUnitOrder items on top of TBoFieldOrders, keyed by
 * BrPurviewGroupManageUnitField. Items come from a params array, a copy of another list, or
 * serialization data, and Clone uses the copy constructor.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PurviewGroup
{
    // 管理权限分组的排序列表。
    public class TBrPurviewGroupManageUnitOrders : TBoFieldOrders<BrPurviewGroupManageUnitField, TBrPurviewGroupManageUnitOrder>
    {
        public TBrPurviewGroupManageUnitOrders()
            : base()
        { }

        /// <summary>
        /// A null array gives an empty list, and items keep the array's order.
        /// </summary>
        public TBrPurviewGroupManageUnitOrders(params TBrPurviewGroupManageUnitOrder[] orders)
            : this()
        {
            if (orders == null)
                return;

            for (int i = 0; i < orders.Length; i++)
                base.Add(orders[i]);
        }

        public TBrPurviewGroupManageUnitOrders(TBrPurviewGroupManageUnitOrders reference)
            : this()
        {
            if (reference == null)
                return;

            // Each entry's Clone() result is added instead of the entry itself. A null reference
            // gives an empty list.
            for (int i = 0; i < reference.Count; i++)
                base.Add((TBrPurviewGroupManageUnitOrder)reference[i].Clone());
        }

        public TBrPurviewGroupManageUnitOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrPurviewGroupManageUnitOrders(this);
        }
    }
}
