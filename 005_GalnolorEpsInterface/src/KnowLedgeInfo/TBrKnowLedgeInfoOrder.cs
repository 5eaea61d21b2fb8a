/*
 * Describes one sort key for knowledge info queries as a BrKnowLedgeInfoField plus a BoOrderEnum
 * direction, set directly, copied from another instance, or restored from serialized data by the
 * base class.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.KnowLedgeInfo
{
    /// <summary>
    /// 【本地数据查询排序设置对象类】
    /// [功能描述]完成本地数据查询排序设置对象
    /// </summary>
    public class TBrKnowLedgeInfoOrder : TBoFieldOrder<BrKnowLedgeInfoField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrKnowLedgeInfoOrder()
        { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field"></param>
        /// <param name="order"></param>
        public TBrKnowLedgeInfoOrder(BrKnowLedgeInfoField field, BoOrderEnum order)
        {
            // Both values go straight to the base properties with no check, so an undefined enum
            // value cast from an integer is passed on as given.
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrKnowLedgeInfoOrder(TBrKnowLedgeInfoOrder reference)
            : this()
        {
            // A null source leaves the values the parameterless constructor produced.
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }

        protected TBrKnowLedgeInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        #region ICoExchangeable 成员
        /// <summary>
        /// 复制该TBrKnowLedgeInfoOrder
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Returns a separate instance holding the same field and direction, built by the copy
            // constructor.
            return new TBrKnowLedgeInfoOrder(this);
        }
        #endregion
    }
}
