/*
 * Pairs one BrItemCategoryField with a BoOrderEnum direction to describe a single sort key; the
 * copy constructor and Clone duplicate both values, and the protected constructor passes
 * deserialization to the base class.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ItemCategory
{
    /// <summary>
    /// 【本地数据查询排序设置对象类】
    /// [功能描述]完成本地数据查询排序设置对象
    /// </summary>
    public class TBrItemCategoryOrder : TBoFieldOrder<BrItemCategoryField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrItemCategoryOrder()
        { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field"></param>
        /// <param name="order"></param>
        public TBrItemCategoryOrder(BrItemCategoryField field, BoOrderEnum order)
        {
            // The implicit base constructor runs first, so these assignments replace whatever
            // defaults it sets.
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrItemCategoryOrder(TBrItemCategoryOrder reference)
            : this()
        {
            // With a null source the object keeps the defaults from the parameterless constructor
            // instead of throwing.
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }

        protected TBrItemCategoryOrder(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        #region ICoExchangeable 成员
        /// <summary>
        /// 复制该TBrItemCategoryOrder
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Clone delegates to the copy constructor, so the new instance carries the same field
            // and direction as this one.
            return new TBrItemCategoryOrder(this);
        }
        #endregion
    }
}
