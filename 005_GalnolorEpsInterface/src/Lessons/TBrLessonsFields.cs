/*
 * Holds a list of BrLessonsField values on TBoFields, filled from a params array or copied from
 * another list. Clone returns a new list through the copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Lessons
{
	public class TBrLessonsFields : TBoFields<BrLessonsField>
	{
		// 生成选项列表的默认构造函数
		public TBrLessonsFields()
		{
		}

		// 带有多个参数的构造函数
		public TBrLessonsFields(params BrLessonsField[] fields) : this()
		{
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
					Add(fields[i]);
			}
		}

		// 复制构造函数
		public TBrLessonsFields(TBrLessonsFields reference) : this()
		{
			if (reference != null)
			{
				// Entries are added as they stand, without Clone, unlike the order lists; a null
				// reference gives an empty list.
				for (int i = 0; i < reference.Count; i++)
					Add(reference[i]);
			}
		}

		// 用于序列化的构造函数
		protected TBrLessonsFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		// 复制列表
		public override object Clone()
		{
			return new TBrLessonsFields(this);
		}
	} //  class TBrLessonsFields
} // namespace Galnolor.EpsInterface.Lessons
