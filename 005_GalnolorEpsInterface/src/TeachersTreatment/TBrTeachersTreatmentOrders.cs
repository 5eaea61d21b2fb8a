/*
 * Holds an ordered list of TBrTeachersTreatmentOrder sort entries over BrTeachersTreatmentField,
 * built on TBoFieldOrders. Entries come from a params array or from another list. Clone goes
 * through the copy constructor, so a clone owns its own order objects instead of sharing them with
 * the source.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
namespace Galnolor.EpsInterface.TeachersTreatment
{
    public class TBrTeachersTreatmentOrders : TBoFieldOrders<BrTeachersTreatmentField, TBrTeachersTreatmentOrder>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数（默认）
        /// </summary>
        public TBrTeachersTreatmentOrders()
        { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders"></param>
        public TBrTeachersTreatmentOrders(params TBrTeachersTreatmentOrder[] orders)
            : this()
        {
            // A null array leaves the list empty; the order objects passed in are added
            // themselves, not copies, so the caller and the list share them.
            if (orders != null)
            {
                for (int c = 0; c < orders.Length; c++)
                    this.Add(orders[c]);
            }
        }
        /// <summary>
        /// 构造函数（复制）
        /// </summary>
        /// <param name="reference"></param>
        public TBrTeachersTreatmentOrders(TBrTeachersTreatmentOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each entry is cloned, so changing an order in the copy does not change the
                // source list.
                for (int c = 0; c < reference.Count; c++)
                    this.Add((TBrTeachersTreatmentOrder)reference[c].Clone());
            }
        }
        /// <summary>
        /// 构造函数（序列化）
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TBrTeachersTreatmentOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion

        public override object Clone()
        {
            return new TBrTeachersTreatmentOrders(this);
        }
    }
}
