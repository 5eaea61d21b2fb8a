/*
 * Holds an ordered list of sort rules for exchange information rows. It can be built empty, from a
 * parameter array of rules, from another list, or by deserialization through the base class. The
 * copy constructor and Clone clone each rule, so the two lists never share rule objects.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExchangeInformation
{
    /// <summary>
    ///   表示多个交换信息表的排序依据的类
    /// </summary>
    public class TBrExchangeInformationOrders : TBoFieldOrders<BrExchangeInformationField, TBrExchangeInformationOrder>
    {
        /// <summary>
        ///   默认构造函数
        /// </summary>
        public TBrExchangeInformationOrders()
        {
        }

        /// <summary>
        /// 构造函数指派多个排序依据
        /// </summary>
        /// <param name="orders">多个交换信息表排序方式</param>
        public TBrExchangeInformationOrders(params TBrExchangeInformationOrder[] orders)
            : this()
        {
            // A null array leaves the list empty instead of throwing, and null entries inside the
            // array are passed to Add unchanged.
            if (orders != null)
            {
                foreach (var order in orders)
                {
                    this.Add(order);
                }
            }
        }

        /// <summary>
        ///   复制构造函数
        /// </summary>
        public TBrExchangeInformationOrders(TBrExchangeInformationOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each element is cloned and cast back, so a later edit to a rule in one list
                    // does not reach the other. A null reference gives an empty list.
                    this.Add((TBrExchangeInformationOrder)reference[i].Clone());
                }
            }
        }

        /// <summary>
        ///   序列化构造函数.
        /// </summary>
        /// <param name = "info">存储被序列化的对象数据.</param>
        /// <param name = "context">指定序列化流的源和目的地</param>
        public TBrExchangeInformationOrders(SerializationInfo info,StreamingContext context)
            :base(info,context)
        {
        }

        #region ICloneable 成员

        /// <summary>
        ///   产生一个当前对象的拷贝
        /// </summary>
        /// <returns>产生的拷贝</returns>
        public override object Clone()
        {
            // Clone reuses the copy constructor, so it also clones every rule.
            return new TBrExchangeInformationOrders(this);
        }

        #endregion
    }
}
