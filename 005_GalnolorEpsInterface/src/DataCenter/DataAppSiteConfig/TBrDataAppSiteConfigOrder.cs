namespace Galnolor.EpsInterface.DataCenter.DataAppSiteConfig
{
	/// <summary>
	/// 类：应用站点业务信息配置库集合顺序关系对象
	/// </summary>
	public class TBrDataAppSiteConfigOrder : Galnolor.CoBusiness.TBoFieldOrder<BrDataAppSiteConfigField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrDataAppSiteConfigOrder()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段名称</param>
		/// <param name="order">排序方式</param>
		public TBrDataAppSiteConfigOrder(BrDataAppSiteConfigField field, Galnolor.CoBusiness.BoOrderEnum order)
		{
			// Both the field and the direction are enum values, so they are stored by value.
			this.OrderField = field;
			this.OrderType  = order;
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrDataAppSiteConfigOrder(TBrDataAppSiteConfigOrder reference)
			: this()
		{
			// A null source leaves the field and direction at the defaults from the parameterless
			// constructor.
			if (reference != null)
			{
				// These two enum values are all this constructor copies, so the result shares no
				// reference with the source.
				this.OrderField = reference.OrderField;
				this.OrderType  = reference.OrderType;
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrDataAppSiteConfigOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Built through the copy constructor, which copies the field and the direction.
			return new TBrDataAppSiteConfigOrder(this);
		}
	}
}
