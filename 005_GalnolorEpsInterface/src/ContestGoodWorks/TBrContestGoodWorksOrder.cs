/*
 * Describes a single sort item: a BrContestGoodWorksField to order by and a BoOrderEnum direction.
 * Clone returns a new item that the copy constructor makes from this item's two values.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestGoodWorks
{
    /// <summary>
    /// TBrContestGoodWorksOrder ，排序项类
    /// </summary>
    public class TBrContestGoodWorksOrder : TBoFieldOrder<BrContestGoodWorksField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrContestGoodWorksOrder() { }
        public TBrContestGoodWorksOrder(BrContestGoodWorksField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }
        public TBrContestGoodWorksOrder(TBrContestGoodWorksOrder reference)
            : this()
        {
            // A null source leaves both values as the parameterless constructor left them.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                // Both values are plain assignments, so the copy takes no nested Clone.
                OrderType = reference.OrderType;
            }
        }
        /// <summary>
        /// Deserialization constructor; restoring the item is left to the base.
        /// </summary>
        protected TBrContestGoodWorksOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// 深复制
        /// </summary>
        /// <returns>深拷贝的新对象</returns>
        public override object Clone()
        {
            return new TBrContestGoodWorksOrder(this);
        }
    }
}
