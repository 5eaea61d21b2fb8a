/*
 * Represents one sort rule for homework assignment rows, pairing a BrHomeWorkAssignField with a
 * BoOrderEnum direction held in inherited properties. It can be built empty, from a field and
 * direction, from another rule, by deserialization, or by Clone.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.HomeWorkAssign
{
    /// <summary>
    ///   表示一个作业布置表的排序依据的类
    /// </summary>
    public class TBrHomeWorkAssignOrder : TBoFieldOrder<BrHomeWorkAssignField>
    {
        /// <summary>
        ///   默认构造函数
        /// </summary>
        public TBrHomeWorkAssignOrder()
        {
        }

        /// <summary>
        ///   指定字段和排序方法的构造函数
        /// </summary>
        /// <param name="field">字段</param>
        /// <param name="order">排序方法</param>
        public TBrHomeWorkAssignOrder(BrHomeWorkAssignField field, BoOrderEnum order)
        {
            // No checks are made, so the values given are stored unchanged.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        ///   复制构造函数
        /// </summary>
        public TBrHomeWorkAssignOrder(TBrHomeWorkAssignOrder reference)
            : this()
        {
            // With null, the copy keeps the defaults set by the base constructor.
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
        protected TBrHomeWorkAssignOrder(SerializationInfo info, StreamingContext context)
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
            // Returns a new object, made through the copy constructor, with the same field and
            // direction.
            return new TBrHomeWorkAssignOrder(this);
        }

        #endregion
    }
}
