using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCUpgradeLog
{
	/// <summary>
	/// BrWSCCUpgradeLog字段集合类
	/// </summary>
	public class TBrWSCCUpgradeLogFields : TBoFields<BrWSCCUpgradeLogField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCUpgradeLogFields()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">字段数组</param>
		public TBrWSCCUpgradeLogFields(params BrWSCCUpgradeLogField[] fields)
			: this()
		{
			// A null params array results in an empty field list.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
				{
					// Entries are appended in the given order; duplicates are handled by the base
					// Add.
					Add(fields[i]);
				}
			}
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrWSCCUpgradeLogFields(TBrWSCCUpgradeLogFields reference)
			: this()
		{
			// A null reference leaves this list empty instead of throwing.
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Copying enum values makes the new list fully independent of the source.
				Add(reference[i]);
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrWSCCUpgradeLogFields(SerializationInfo info, StreamingContext context)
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
			// Clone returns a new list with the same fields in the same order.
			return (TBrWSCCUpgradeLogFields)(new TBrWSCCUpgradeLogFields(this));
		}
	}
}
