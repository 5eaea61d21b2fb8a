/*
 * Collects TBrTeacherPersonnelAddressOrder sort rules for personnel address records in the order
 * they are added. The copy constructor clones every entry, and Clone relies on it, so two lists
 * never share an order object.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    public class TBrTeacherPersonnelAddressOrders : TBoFieldOrders<BrTeacherPersonnelAddressField, TBrTeacherPersonnelAddressOrder>
    {
        #region 构造函数
        public TBrTeacherPersonnelAddressOrders()
        {
        }

        public TBrTeacherPersonnelAddressOrders(params TBrTeacherPersonnelAddressOrder[] orders)
            : this()
        {
            // With no arguments or a null array the list starts empty.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; ++i)
                    Add(orders[i]);
            }
        }

        public TBrTeacherPersonnelAddressOrders(TBrTeacherPersonnelAddressOrders reference)
            : this()
        {
            if (reference == null)
                return;
            // Casting the result of Clone back to the order type depends on each entry's Clone
            // returning that same type.
            for (int i = 0; i < reference.Count; ++i)
                Add((TBrTeacherPersonnelAddressOrder)reference[i].Clone());
        }

        public TBrTeacherPersonnelAddressOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region 覆写方法
        public override object Clone()
        {
            return new TBrTeacherPersonnelAddressOrders(this);
        }
        #endregion
    }
}
