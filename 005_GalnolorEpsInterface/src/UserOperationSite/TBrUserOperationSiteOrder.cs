using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.UserOperationSite
{
    /// <summary>
    /// <p>用户操作场所表排序类</p>
    /// </summary>
    public class TBrUserOperationSiteOrder : TBoFieldOrder<BrUserOperationSiteField>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrUserOperationSiteOrder()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">用户操作场所表字段</param>
        /// <param name="order">排序方式</param>
        public TBrUserOperationSiteOrder(BrUserOperationSiteField field, BoOrderEnum order)
        {
            // Sets the field to sort by.
            this.OrderField = field;
            // Sets the sort direction for that field.
            this.OrderType = order;
        }

        /// <summary>
        /// 复制构造函数
        /// </summary>
        /// <param name="reference">要被复制的对象</param>
        public TBrUserOperationSiteOrder(TBrUserOperationSiteOrder reference)
            : this()
        {
            // A null reference leaves the field and direction at the values the parameterless
            // constructor gives them.
            if (reference != null)
            {
                // Field and direction are copied by value, so the copy is independent of the
                // original.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Initializes a new instance of the class with serialized data
        /// </summary>
        /// <param name="info">A System.Runtime.Serialization.SerializationInfo that holds the serialized object data about the InvestObject to be created</param>
        /// <param name="context">A System.Runtime.Serialization.StreamingContext that specifies the source for this ds serialization</param>
        protected TBrUserOperationSiteOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region 方法
        /// <summary>
        /// 复制对象方法
        /// </summary>
        /// <returns>复制后对象</returns>
        public override Object Clone()
        {
            // Copies through the copy constructor, taking the same field and direction.
            return new TBrUserOperationSiteOrder(this);
        }
        #endregion
    }
}
