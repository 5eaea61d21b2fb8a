namespace Galnolor.EpsInterface.EpidemicInfo
{
	/// <summary>
	/// 类：班级日常事务TmEpidemicStat信息表顺序关系对象
	/// </summary>
	public class TBrEpidemicInfoOrder : Galnolor.CoBusiness.TBoFieldOrder<BrEpidemicInfoField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrEpidemicInfoOrder()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段名称</param>
		/// <param name="order">排序方式</param>
		public TBrEpidemicInfoOrder(BrEpidemicInfoField field, Galnolor.CoBusiness.BoOrderEnum order)
		{
			// Both values are enums and are stored by value, so nothing is shared with the caller.
			this.OrderField = field;
			this.OrderType  = order;
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrEpidemicInfoOrder(TBrEpidemicInfoOrder reference)
			: this()
		{
			// A null source leaves the field and direction at the values set by the parameterless
			// constructor.
			if (reference != null)
			{
				// Copying these two enum values makes a full deep copy, because no reference
				// members are copied here.
				this.OrderField = reference.OrderField;
				this.OrderType  = reference.OrderType;
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrEpidemicInfoOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Delegates to the copy constructor, so the clone carries the same field and
			// direction.
			return new TBrEpidemicInfoOrder(this);
		}
	}
}
