namespace Galnolor.EpsInterface.ExamTeacher
{
	/// <summary>
	/// 类：绩效考核教授基本信息表经常表字段类
	/// 继承自 Galnolor.CoBusiness.TBoFields 。
	/// 包含了绩效考核教授基本信息表经常表可能出现的字段名称字符串集合。
	/// 在本集合内容为空时，表示需要所有字段，而不是没有字段。
	/// 即：
	/// TBrExamTeacherFields Fields = new TBrExamTeacherFields();
	/// Fields.Count = 0 ;需要全部字段。
	/// Fields.Count = 1 ;表示只需要单个字段 [ Fields[0] ]。
	/// Fields.Count = 6 ;6个字段。
	/// </summary>
	public class TBrExamTeacherFields : Galnolor.CoBusiness.TBoFields<BrExamTeacherField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrExamTeacherFields()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">字符串形式的字段名称清单</param>
		public TBrExamTeacherFields(params BrExamTeacherField[] fields)
			: this()
		{
			// A null array or no arguments leaves Count at 0. Per the class summary, that means
			// every field is requested.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i ++)
				{
					// Fields are added in argument order. Duplicates are handed to Add unchanged.
					this.Add(fields[i]);
				}
			}
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrExamTeacherFields(TBrExamTeacherFields reference)
			: this()
		{
			if (reference != null)
			{
				// The source's field order is kept by copying index by index.
				for (int i = 0; i < reference.Count; i ++)
				{
					// The elements are enum values, so copying them directly yields a fully
					// independent list.
					this.Add(reference[i]);
				}
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrExamTeacherFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Cloning an empty list gives an empty list, which keeps the all-fields meaning.
			return new TBrExamTeacherFields(this);
		}
	}
}
