/*
 * Holds an ordered list of TBrWageChangeAuthorityOrder sort entries over
 * BrWageChangeAuthorityField, built from a parameter array, another list, or serialized data.
 * Copying, including Clone, clones every entry, so changing an entry in the copy leaves the source
 * list alone. Unlike the other constructors here, the serialization constructor is public.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.TeacherWage
{
    /// <summary>
    /// 工资变动项变更与生效时间控制排序方式集合
    /// </summary>
    public class TBrWageChangeAuthorityOrders : TBoFieldOrders<BrWageChangeAuthorityField, TBrWageChangeAuthorityOrder>
    {
        #region 公共方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrWageChangeAuthorityOrders()
            : base()
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">BrWageChangeAuthorityField_Order</param>
        public TBrWageChangeAuthorityOrders(params TBrWageChangeAuthorityOrder[] orders)
            : this()
        {
            // A null array leaves the list empty.
            if (orders != null)
            {
                for (int iIndex = 0; iIndex < orders.Length; iIndex++)
                {
                    // The array entries are added themselves, not cloned, so the caller and the
                    // list share them.
                    Add(orders[iIndex]);
                }
            }
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">源集合</param>
        public TBrWageChangeAuthorityOrders(TBrWageChangeAuthorityOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int iIndex = 0; iIndex < reference.Count; iIndex++)
                {
                    // The Clone result is cast back to TBrWageChangeAuthorityOrder, so another
                    // type would throw InvalidCastException.
                    Add((TBrWageChangeAuthorityOrder)reference[iIndex].Clone());
                }
            }
        }
        #endregion 公共方法

        #region 序列化构造函数
        /// <summary>
        /// 序列化构造函数
        /// </summary>
        public TBrWageChangeAuthorityOrders(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {

        }
        #endregion

        #region IExchangeable 成员
        /// <summary>
        /// 克隆一个新集合
        /// </summary>
        /// <returns>克隆的对象</returns>
        public override object Clone()
        {
            // Goes through the copy constructor, so the new list holds cloned entries.
            return new TBrWageChangeAuthorityOrders(this);
        }
        #endregion
    }

}
