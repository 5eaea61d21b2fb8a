/*
 * Describes one sort key for per-application template field records: a field from
 * BrPerAppTemplateFieldsField paired with a direction from BoOrderEnum. The pair lives in the base
 * TBoFieldOrder properties OrderField and OrderType, which every constructor here writes or leaves
 * at their defaults. Clone passes the instance to the copy constructor, which copies those two
 * properties into a fresh order. Deserialization is handled entirely by the protected base-class
 * constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PerAppTemplateFields
{
    /// <summary>
    /// EpsBrPerAppTemplateFields表数据实体排序
    /// 创建于2020/11/25 11:04:32
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1036:OverrideMethodsOnComparableTypes")]
    public class TBrPerAppTemplateFieldsOrder : TBoFieldOrder<BrPerAppTemplateFieldsField>
    {
        #region 构造函数
        /// <summary>
        /// 创建EpsBrPerAppTemplateFields表数据实体的排序实例
        /// </summary>
        public TBrPerAppTemplateFieldsOrder()
        { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field"></param>
        /// <param name="order"></param>
        public TBrPerAppTemplateFieldsOrder(BrPerAppTemplateFieldsField field, BoOrderEnum order)
        {
            // Setting both properties makes the key complete at once, so no further setup call is
            // needed.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrPerAppTemplateFieldsOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrPerAppTemplateFieldsOrder(TBrPerAppTemplateFieldsOrder reference)
            : this()
        {
            // Passing null gives an order with the parameterless constructor's defaults instead of
            // an exception.
            if (reference != null)
            {
                // The field and the direction are the only values an order carries, so copying
                // these two reproduces it fully.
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
            return new TBrPerAppTemplateFieldsOrder(this);
        }
        #endregion
    }
}
