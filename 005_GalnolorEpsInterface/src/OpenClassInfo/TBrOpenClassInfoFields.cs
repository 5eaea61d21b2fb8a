/*
 * Keeps a list of BrOpenClassInfoField values on TBoFields. The list is built from a params array
 * or copied from another list, and Clone returns a new list made by the copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.OpenClassInfo
{
	public class TBrOpenClassInfoFields : TBoFields<BrOpenClassInfoField>
	{
		// 生成选项列表的默认构造函数
		public TBrOpenClassInfoFields()
		{
		}

		// 带有多个参数的构造函数
		public TBrOpenClassInfoFields(params BrOpenClassInfoField[] fields) : this()
		{
			// Null input leaves the list empty; otherwise the values are added in array order.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
					Add(fields[i]);
			}
		}

		// 复制构造函数
		public TBrOpenClassInfoFields(TBrOpenClassInfoFields reference) : this()
		{
			if (reference != null)
			{
				// Values are added directly, not cloned as the order lists do; a null reference
				// produces an empty list.
				for (int i = 0; i < reference.Count; i++)
					Add(reference[i]);
			}
		}

		// 用于序列化的构造函数
		protected TBrOpenClassInfoFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		// 复制列表
		public override object Clone()
		{
			return new TBrOpenClassInfoFields(this);
		}
	} //  class TBrOpenClassInfoFields
} // namespace Galnolor.EpsInterface.OpenClassInfo
