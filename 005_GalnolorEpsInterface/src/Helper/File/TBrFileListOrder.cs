namespace Galnolor.EpsInterface.Helper.File
{
	/// <summary>
	/// 类：文件清单表顺序关系对象
	/// </summary>
	public class TBrFileListOrder : Galnolor.CoBusiness.TBoFieldOrder<BrFileListField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrFileListOrder()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段名称</param>
		/// <param name="order">排序方式</param>
		public TBrFileListOrder(BrFileListField field, Galnolor.CoBusiness.BoOrderEnum order)
		{
			// Both values are enums, so storing them copies the values and no object is shared.
			this.OrderField = field;
			this.OrderType  = order;
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrFileListOrder(TBrFileListOrder reference)
			: this()
		{
			// A null source leaves the field and direction at whatever the parameterless
			// constructor set.
			if (reference != null)
			{
				// Copying the two enum values is enough for a full deep copy, because the order
				// holds no reference members here.
				this.OrderField = reference.OrderField;
				this.OrderType  = reference.OrderType;
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrFileListOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Delegates to the copy constructor, which copies the field and the direction.
			return new TBrFileListOrder(this);
		}
	}
}
