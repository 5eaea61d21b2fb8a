namespace Galnolor.EpsInterface.Helper.File
{
	/// <summary>
	/// 类：文件清单表字段类
	/// 继承自 Galnolor.CoBusiness.TBoFields 。
	/// 包含了文件清单表可能出现的字段名称字符串集合。
	/// 在本集合内容为空时，表示需要所有字段，而不是没有字段。
	/// 即：
	/// TBrFileListFields Fields = new TBrFileListFields();
	/// Fields.Count = 0 ;需要全部字段。
	/// Fields.Count = 1 ;表示只需要单个字段 [ Fields[0] ]。
	/// Fields.Count = 6 ;6个字段。
	/// </summary>
	public class TBrFileListFields : Galnolor.CoBusiness.TBoFields<BrFileListField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrFileListFields()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">字符串形式的字段名称清单</param>
		public TBrFileListFields(params BrFileListField[] fields)
			: this()
		{
			// A null array or an empty argument list both leave Count at 0. Per the class summary,
			// that means all fields are requested, not none.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i ++)
				{
					// Duplicates are passed to Add as given. This constructor does not filter
					// them.
					this.Add(fields[i]);
				}
			}
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrFileListFields(TBrFileListFields reference)
			: this()
		{
			if (reference != null)
			{
				// Iterating over Count preserves the source's field order.
				for (int i = 0; i < reference.Count; i ++)
				{
					// The entries are enum values, so adding them directly already gives an
					// independent copy with no Clone needed.
					this.Add(reference[i]);
				}
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrFileListFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// A copy of an empty list is also empty, so it still means all fields.
			return new TBrFileListFields(this);
		}
	}
}
