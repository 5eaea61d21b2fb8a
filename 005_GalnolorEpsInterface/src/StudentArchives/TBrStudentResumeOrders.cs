/*
 * Keeps a sequence of TBrStudentResumeOrder sort entries over BrStudentResumeField. The params
 * constructor stores the given order objects themselves, in argument order. The copy constructor
 * behind Clone stores a clone of each instead, so edits to a cloned list's orders do not reach the
 * original.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.StudentArchives
{
    /// <summary>
    /// 排序字段参数集
    /// </summary>
    public class TBrStudentResumeOrders : TBoFieldOrders<BrStudentResumeField, TBrStudentResumeOrder>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrStudentResumeOrders()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrStudentResumeOrders(params TBrStudentResumeOrder[] orders)
            : this()
        {
            // Passing null instead of an array leaves the list empty.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    this.Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">排序字段参数集</param>
        public TBrStudentResumeOrders(TBrStudentResumeOrders reference)
            : this()
        {
            // A null reference skips the copy and yields an empty list.
            if (null != reference)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each clone is cast back to TBrStudentResumeOrder, which throws
                    // InvalidCastException if Clone returns another type.
                    this.Add((TBrStudentResumeOrder)reference[i].Clone());
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrStudentResumeOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrStudentResumeOrders(this);
        }
    }
}
