/*
 * Holds an ordered list of TBrTeacherClassCompareOrder sort rules for class-compare records, built
 * on TBoFieldOrders. Rules are added with Add in the sequence given, so the first argument becomes
 * the first entry.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherClassCompare
{
    public class TBrTeacherClassCompareOrders : TBoFieldOrders<BrTeacherClassCompareField, TBrTeacherClassCompareOrder>
    {
        #region 构造函数
        public TBrTeacherClassCompareOrders()
        {
        }

        public TBrTeacherClassCompareOrders(params TBrTeacherClassCompareOrder[] orders)
            : this()
        {
            // A null array adds nothing and gives an empty list, while null elements inside the
            // array are passed to Add unchanged.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; ++i)
                    Add(orders[i]);
            }
        }

        public TBrTeacherClassCompareOrders(TBrTeacherClassCompareOrders reference)
            : this()
        {
            if (reference == null)
                return;
            // Each entry is cloned rather than shared, so editing an order in the copy leaves the
            // reference's orders untouched.
            for (int i = 0; i < reference.Count; ++i)
                Add((TBrTeacherClassCompareOrder)reference[i].Clone());
        }

        public TBrTeacherClassCompareOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region 覆写方法
        public override object Clone()
        {
            return new TBrTeacherClassCompareOrders(this);
        }
        #endregion
    }
}
