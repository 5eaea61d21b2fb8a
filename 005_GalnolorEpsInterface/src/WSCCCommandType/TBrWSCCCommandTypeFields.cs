using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCCommandType
{
	/// <summary>
	/// BrWSCCCommandType字段集合类
	/// </summary>
	public class TBrWSCCCommandTypeFields : TBoFields<BrWSCCCommandTypeField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCCommandTypeFields()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">字段数组</param>
		public TBrWSCCCommandTypeFields(params BrWSCCCommandTypeField[] fields)
			: this()
		{
			// A null params array gives an empty field list.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
				{
					// Fields are appended in the caller's order, and duplicates are not filtered
					// here.
					Add(fields[i]);
				}
			}
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrWSCCCommandTypeFields(TBrWSCCCommandTypeFields reference)
			: this()
		{
			// A null reference leaves this list empty instead of throwing.
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Enum values are copied, so the two lists share no state.
				Add(reference[i]);
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrWSCCCommandTypeFields(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{
		}

		/// <summary>
		/// 拷贝对象
		/// </summary>
		/// <returns>拷贝对象</returns>
		public override object Clone()
		{
			// Clone returns a new list holding the same fields in the same order.
			return (TBrWSCCCommandTypeFields)(new TBrWSCCCommandTypeFields(this));
		}
	}
}
