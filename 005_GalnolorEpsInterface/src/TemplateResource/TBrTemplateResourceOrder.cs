/*
 * Represents a single ordering instruction for TemplateResource records. It is made of a
 * BrTemplateResourceField and a BoOrderEnum direction, held in the inherited properties OrderField
 * and OrderType. Instances can be built empty, from a field and direction, from another order, or
 * by deserialization, and Clone delegates to the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.EpsInterface.TemplateResource;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TemplateResource
{
    /// <summary>
    /// 功能领域对象集合类 TemplateResource 
    /// <para>模板编辑工具(模板资源)</para>
    /// </summary>
    public class TBrTemplateResourceOrder : TBoFieldOrder<BrTemplateResourceField>
    {

        /// <summary>
        /// 缺省构造器。
        /// </summary>
        public TBrTemplateResourceOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造器。
        /// </summary>
        /// <param name="field">排序字段。</param>
        /// <param name="order">排序方向。</param>
        public TBrTemplateResourceOrder(BrTemplateResourceField field, BoOrderEnum order)
            : base()
        {
            // Sets the sort field and then the direction on top of the base default state.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 复制构造器。
        /// </summary>
        /// <param name="reference">需要复制的TBrTemplateResourceOrder实例。</param>
        public TBrTemplateResourceOrder(TBrTemplateResourceOrder reference)
            : this()
        {
            // On null, the copy keeps the defaults of the parameterless constructor.
            if (null == reference)
                return;
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }

        /// <summary>
        /// 序列化构造器。
        /// </summary>
        /// <param name="info">SerializationInfo。</param>
        /// <param name="context">StreamingContext。</param>
        protected TBrTemplateResourceOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }



        /// <summary>
        ///克隆
        /// </summary>
        /// <returns>克隆体</returns> 
        public override object Clone()
        {
            // Returns a new instance, not this one, holding the same OrderField and OrderType.
            return new TBrTemplateResourceOrder(this);
        }
    }
}
