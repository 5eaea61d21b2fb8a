/*
 * Describes one sort rule for expert library rows. It pairs a BrExpertInfoField with a BoOrderEnum
 * direction, and both are kept in properties inherited from TBoFieldOrder.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExpertInfo
{
    /// <summary>
    ///   表示一个专家库的排序依据的类
    /// </summary>
    public class TBrExpertInfoOrder : TBoFieldOrder<BrExpertInfoField>
    {
        /// <summary>
        ///   默认构造函数
        /// </summary>
        public TBrExpertInfoOrder()
        {
        }

        /// <summary>
        ///   指定字段和排序方法的构造函数
        /// </summary>
        /// <param name="field">字段</param>
        /// <param name="order">排序方法</param>
        public TBrExpertInfoOrder(BrExpertInfoField field, BoOrderEnum order)
        {
            // Field and direction are stored directly with no check, so any enum value is kept,
            // including one that is not defined.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        ///   复制构造函数
        /// </summary>
        public TBrExpertInfoOrder(TBrExpertInfoOrder reference)
            : this()
        {
            // A null reference leaves the rule as the default constructor made it, rather than
            // throwing.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        ///   序列化构造函数.
        /// </summary>
        /// <param name = "info">存储被序列化的对象数据.</param>
        /// <param name = "context">指定序列化流的源和目的地</param>
        protected TBrExpertInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region ICloneable 成员

        /// <summary>
        ///   产生一个当前对象的拷贝
        /// </summary>
        /// <returns>产生的拷贝</returns>
        public override object Clone()
        {
            // Clone goes through the copy constructor. The copy gets the same field and direction
            // but is a separate object that can be changed on its own.
            return new TBrExpertInfoOrder(this);
        }

        #endregion
    }
}
