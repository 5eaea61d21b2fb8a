namespace Galnolor.EpsInterface.FileChange
{
	/// <summary>
	/// 类：文件格式转换配置表清单
	/// 摘要：包含多个文件格式转换配置表对象的集合。
	/// </summary>
	public class TBrFileChangeInfoOrders : Galnolor.CoBusiness.TBoFieldOrders<BrFileChangeInfoField, TBrFileChangeInfoOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrFileChangeInfoOrders()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">文件格式转换配置表排序对象数组</param>
		public TBrFileChangeInfoOrders(params TBrFileChangeInfoOrder[] orders)
			: this()
		{
			// A null array leaves the list empty, which is the same result as passing no orders.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i ++)
				{
					// The given order objects are stored directly, not cloned, so the caller still
					// holds references into this list.
					this.Add(orders[i]);
				}
			}
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参照的文件格式转换配置表排序清单</param>
		public TBrFileChangeInfoOrders(TBrFileChangeInfoOrders reference)
			: this()
		{
			if (reference != null)
			{
				// Entries are copied in index order, which keeps their sequence the same as in the
				// source.
				for (int i = 0; i < reference.Count; i ++)
				{
					// Cloning each order keeps later edits on either list from reaching the other.
					this.Add(reference[i].Clone() as TBrFileChangeInfoOrder);
				}
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		public TBrFileChangeInfoOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Returns a new list made by the copy constructor, with cloned entries.
			return new TBrFileChangeInfoOrders(this);
		}
	}
}
