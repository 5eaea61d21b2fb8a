using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CommentInfo
{
    /// <summary>
    /// TBrCommentInfo 排序顺序对象。
    /// </summary>
    [Serializable]
    public class TBrCommentInfoOrder : TBoFieldOrder<BrCommentInfoField>
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrCommentInfoOrder()
        {
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="field">字段枚举器。</param>
        /// <param name="order">排序枚举器。</param>
        public TBrCommentInfoOrder(BrCommentInfoField field, BoOrderEnum order)
        {
            // This constructor does not chain to the parameterless one; field and direction are
            // assigned directly.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 克隆已知的排序顺序对象，创建一个新的当前 TBrCommentInfo 排序顺序对象的相同副本。
        /// </summary>
        /// <param name="reference">已知的排序顺序对象。</param>
        public TBrCommentInfoOrder(TBrCommentInfoOrder reference)
            : this()
        {
            // A null reference leaves the values set by the parameterless constructor.
            if (reference != null)
            {
                // Only OrderField and OrderType are carried over from the reference.
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        ///  从指定目标类型中初始化从 SerializableAttribute 属性标记的类或从 Boolean 属性的传递上下文的 TBoFieldOrder 类的新实例。
        /// </summary>
        /// <param name="info">一个 System.Runtime.Serialization.SerializationInfo 包含填充信息的对象序列化 TBoFieldOrder。</param>
        /// <param name="context">目标类型和 System.Runtime.Serialization.SerializationInfo 的结构。保留集合并提供流功能。</param>
        protected TBrCommentInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region ICloneable 成员

        /// <summary>
        /// 克隆当前排序顺序对象，创建一个新的当前排序顺序对象的相同副本。
        /// </summary>
        /// <returns>克隆后生成的新的排序顺序对象。</returns>
        public override Object Clone()
        {
            // Builds a new instance through the copy constructor, so the result is a separate
            // TBrCommentInfoOrder holding the same field and direction.
            return new TBrCommentInfoOrder(this);
        }

        #endregion
    }
}
