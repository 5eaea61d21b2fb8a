/*
 * Holds one sort key for analysis-template queries: a BrAnalysisTemplateField paired with a
 * BoOrderEnum direction, kept in the OrderField and OrderType members it inherits from
 * TBoFieldOrder. Clone goes through the copy constructor, so a clone carries the same field and
 * direction as its source.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AnalysisTemplate
{
    /// <summary>
    /// 分析模板维护者查询排序类
    ///</summary>
    public class TBrAnalysisTemplateOrder : TBoFieldOrder<BrAnalysisTemplateField>
    {
        /// <summary>
        /// 构造函数
        ///</summary>
        public TBrAnalysisTemplateOrder()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrAnalysisTemplateOrder(BrAnalysisTemplateField field, BoOrderEnum order)
        {
            // Both values are stored exactly as passed, with no check on which field or direction
            // is given.
            OrderField = field;
            OrderType = order;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrAnalysisTemplateOrder(TBrAnalysisTemplateOrder reference) : this()
        {
            // A null source is accepted and leaves the order as the parameterless constructor
            // built it; Clone always passes a non-null source.
            if (reference == null) return;
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }
        /// <summary>
        /// 反序列化构造函数
        ///</summary>
        protected TBrAnalysisTemplateOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// 克隆
        ///</summary>
        public override object Clone()
        {
            // Returns object, so callers cast the result back to TBrAnalysisTemplateOrder.
            return new TBrAnalysisTemplateOrder(this);
        }
    }
}
