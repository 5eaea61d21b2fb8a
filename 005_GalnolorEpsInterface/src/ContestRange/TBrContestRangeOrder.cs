/*
 * Holds one sort key for contest range queries: a BrContestRangeField and a BoOrderEnum direction,
 * stored in the base properties OrderField and OrderType. The copy constructor copies both values
 * and Clone relies on it. The deserialization constructor leaves all restoring to the base type.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ContestRange
{
    /// <summary>
    /// 比赛范围的排序类
    /// </summary>
    public class TBrContestRangeOrder : TBoFieldOrder<BrContestRangeField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrContestRangeOrder() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrContestRangeOrder(BrContestRangeField field, BoOrderEnum order)
        {
            // The field is set first and the direction second, both by plain assignment with no
            // check.
            this.OrderField = field;
            this.OrderType = order;
        }
        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">描述</param>
        public TBrContestRangeOrder(TBrContestRangeOrder reference)
            : this()
        {
            // With a null source the object keeps the state from the parameterless constructor.
            if (reference == null) return;
            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }
        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info">序列化信息对象</param>
        /// <param name="context">序列化流上下文对象</param>
        protected TBrContestRangeOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// 克隆当前实例
        /// </summary>
        /// <returns>克隆后的实例</returns>
        public override object Clone()
        {
            // Returns a separate instance, so changing its direction doesn't affect this one.
            return new TBrContestRangeOrder(this);
        }

    }
}
