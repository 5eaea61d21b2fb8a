using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.CombinationPaperTypeList
{
	/// <summary>
	///组合卷类型表
	/// </summary>
    public class TBrCombinationPaperTypeListOrder
		: Galnolor.CoBusiness.TBoFieldOrder<BrCombinationPaperTypeListField>
	{
		/// <summary>
		///构造函数
		/// </summary>
        public TBrCombinationPaperTypeListOrder()
		{
		}
		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">顺序</param>
        public TBrCombinationPaperTypeListOrder(BrCombinationPaperTypeListField field, Galnolor.CoBusiness.BoOrderEnum order)
		{
			base.OrderField = field;
			base.OrderType = order;
		}

		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="reference">关联对象</param>
        public TBrCombinationPaperTypeListOrder(TBrCombinationPaperTypeListOrder reference)
			: this()
		{
			// A null source keeps the defaults from the parameterless constructor, so the copy
			// constructor accepts null without throwing.
			if (reference != null)
			{
				// Both parts must be copied together; copying only the field would silently reset
				// the sort direction to its default.
				base.OrderField = reference.OrderField;
				base.OrderType = reference.OrderType;
			}
		}

		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文信息</param>
        protected TBrCombinationPaperTypeListOrder(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#region ICoCloneable Members

		/// <summary>
		/// 克隆对象集
		/// </summary>
		/// <returns>克隆后的对象集</returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so a new property added to this order must
			// also be copied there or clones will lose it.
			return new TBrCombinationPaperTypeListOrder(this);
		}
		#endregion
	}
}
