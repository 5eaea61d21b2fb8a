/*
 * Describes a single sort item for evaluation-set queries: a BrPerAppEvaluationSetField paired
 * with a BoOrderEnum direction. It can be built empty, from a field and direction, from another
 * item, or from serialized data, and Clone goes through the copy constructor.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PerAppEvaluationSet
{
	/// <summary>
	/// 排序项类。
	/// </summary>
	public class TBrPerAppEvaluationSetOrder : Galnolor.CoBusiness.TBoFieldOrder<BrPerAppEvaluationSetField>
	{
		/// <summary>
        /// 实例化排序项。
		/// </summary>
		public TBrPerAppEvaluationSetOrder()
			: base()
        { }

		/// <summary>
        /// 实例化排序项并设置排序字段和排序方式。
		/// </summary>
        /// <param name="field">排序字段。</param>
        /// <param name="order">排序方式。</param>
		public TBrPerAppEvaluationSetOrder(BrPerAppEvaluationSetField field, Galnolor.CoBusiness.BoOrderEnum order)
			:base()
        {
			// Both values are stored after the base constructor runs, and neither is checked here.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
        /// 实例化排序项并引入指定排序项的数据副本。
		/// </summary>
        /// <param name="reference">被复制数据副本的排序项。</param>
		public TBrPerAppEvaluationSetOrder(TBrPerAppEvaluationSetOrder reference)
			:this()
        {
			// A null reference leaves the item as the parameterless constructor made it, rather
			// than throwing.
			if(reference != null) {
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

        /// <summary>
        /// 实例化排序项并通过序列化从指定的数据源中反序列化。
        /// </summary>
        /// <param name="info">用于序列化目标对象所需要的数据。</param>
        /// <param name="context">源和此序列化流的目标。</param>
        protected TBrPerAppEvaluationSetOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 复制此实例。
        /// </summary>
        public override object Clone()
        {
            // Clone reuses the copy constructor, so the result is a new instance holding the same
            // field and order type.
            return new TBrPerAppEvaluationSetOrder(this);
        }
    }
}
