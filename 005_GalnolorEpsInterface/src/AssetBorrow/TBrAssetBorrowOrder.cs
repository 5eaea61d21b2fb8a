using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetBorrow
{
    /// <summary>
    /// 表 AssetBorrow 的排序对象.
    /// </summary>
    public class TBrAssetBorrowOrder : TBoFieldOrder<BrAssetBorrowField>
    {
        /// <summary>
        /// 构造一个 <see cref = "TBrAssetBorrowOrder" /> 的新实例.
        /// </summary>
        public TBrAssetBorrowOrder()
        {

        }

        /// <summary>
        /// 构造一个 <see cref = "TBrAssetBorrowOrder" /> 的新实例.
        /// </summary>
        /// <param name = "field">排序字段.</param>
        /// <param name = "order">排序方式.</param>
        public TBrAssetBorrowOrder(BrAssetBorrowField field, BoOrderEnum order)
        {
            // Both values are taken as given, with no check that the field belongs to this table
            // or that the order is a defined member.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 构造一个 <see cref = "TBrAssetBorrowOrder" /> 新实例.
        /// </summary>
        /// <param name = "reference">引用对象.</param>
        public TBrAssetBorrowOrder(TBrAssetBorrowOrder reference)
            : this()
        {
            // A null reference yields an order whose field and direction are whatever the
            // parameterless constructor and the base leave.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 类型为 <see cref = "TBrAssetBorrowOrder"/> 的实例反序列化.
        /// </summary>
        /// <param name = "info"><see cref = "SerializationInfo"/>.</param>
        /// <param name = "context"><see cref = "StreamingContext"/>.</param>
        protected TBrAssetBorrowOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前 <see cref = "TBrAssetBorrowOrder " /> 对象的副本.
        /// </summary>
        /// <returns>一个新对象，它是当前实例的副本.</returns>
        public override object Clone()
        {
            // The copy goes through the copy constructor, so it carries the same field and
            // direction. A later change to one of the two objects does not affect the other.
            return new TBrAssetBorrowOrder(this);
        }
    }
}
