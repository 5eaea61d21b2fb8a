/*
 * Keeps the sort rules for personnel in-and-out post records as a list of
 * TBrTeacherPersonnelInperOutPostOrder entries on top of TBoFieldOrders. Entries keep the order in
 * which they are added, and Clone builds a deep copy by cloning each entry through the copy
 * constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    public class TBrTeacherPersonnelInperOutPostOrders : TBoFieldOrders<BrTeacherPersonnelInperOutPostField, TBrTeacherPersonnelInperOutPostOrder>
    {
        #region 构造函数
        public TBrTeacherPersonnelInperOutPostOrders()
        {
        }

        public TBrTeacherPersonnelInperOutPostOrders(params TBrTeacherPersonnelInperOutPostOrder[] orders)
            : this()
        {
            // Null means no orders were given, and the list stays empty.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; ++i)
                    Add(orders[i]);
            }
        }

        public TBrTeacherPersonnelInperOutPostOrders(TBrTeacherPersonnelInperOutPostOrders reference)
            : this()
        {
            if (reference == null)
                return;
            // Adding clones keeps the new list independent, so sorting changes made on one list
            // cannot show up in the other.
            for (int i = 0; i < reference.Count; ++i)
                Add((TBrTeacherPersonnelInperOutPostOrder)reference[i].Clone());
        }

        public TBrTeacherPersonnelInperOutPostOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region 覆写方法
        public override object Clone()
        {
            return new TBrTeacherPersonnelInperOutPostOrders(this);
        }
        #endregion
    }
}
