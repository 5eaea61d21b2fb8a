/*
 * Describes one sort key for paper answer detail records: a field from BrPaperAnswerInfoField and
 * a direction from BoOrderEnum. Both are kept in the base TBoFieldOrder properties OrderField and
 * OrderType, so this class holds no state of its own. An instance can be created empty, from a
 * field and direction pair, from another order, or by deserialization through the base class.
 * Clone copies both properties into a new instance through the copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PaperAnswerInfo
{
    /// <summary>
    /// 试题回答详情表表数据实体排序
    /// 创建于2021/3/10 17:47:13
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1036:OverrideMethodsOnComparableTypes")]
    public class TBrPaperAnswerInfoOrder : TBoFieldOrder<BrPaperAnswerInfoField>
    {
        #region 构造函数
        /// <summary>
        /// 创建试题回答详情表表数据实体的排序实例
        /// </summary>
        public TBrPaperAnswerInfoOrder()
        { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field"></param>
        /// <param name="order"></param>
        public TBrPaperAnswerInfoOrder(BrPaperAnswerInfoField field, BoOrderEnum order)
        {
            // The field and the direction are set separately, and together they make the whole
            // sort key.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrPaperAnswerInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrPaperAnswerInfoOrder(TBrPaperAnswerInfoOrder reference)
            : this()
        {
            // A null source keeps the defaults left by the parameterless constructor, so the copy
            // is still a valid, empty order.
            if (reference != null)
            {
                // Only these two properties are copied, because they are the whole state the copy
                // has to carry.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        #endregion
        #region ICoExchangeable 成员
        /// <summary>
        /// 克隆:创建当前排序副本
        /// </summary>
        /// <returns>返回当前排序副本</returns>
        public override object Clone()
        {
            return new TBrPaperAnswerInfoOrder(this);
        }
        #endregion
    }
}
