using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PurviewGroup
{
	/// <summary>
	/// 权限集合信息表数据字段组
	/// </summary>
	public class TBrPurviewGroupPurviewFields : TBoFields<BrPurviewGroupPurviewField>
	{
		/// <summary>
		/// 创建数据字段组
		/// </summary>
		public TBrPurviewGroupPurviewFields() : base()
		{
		}

		/// <summary>
		/// 创建包含指定字段的数据字段组
		/// </summary>
		/// <param name="fields">数据字段数组</param>
		public TBrPurviewGroupPurviewFields(params BrPurviewGroupPurviewField[] fields) : this()
		{
			// A null array, which params allows when null is passed explicitly, yields an empty
			// group rather than an exception.
			if (fields != null)
			{
				// Fields are added in array order, and duplicates are added as given.
				for (int i = 0;i < fields.Length;i++)
					Add(fields[i]);
			}
		}

		/// <summary>
		/// 创建与指定数据字段组含有相同数据字段的数据字段组
		/// </summary>
		/// <param name="reference">作为参照的数据字段组</param>
		public TBrPurviewGroupPurviewFields(TBrPurviewGroupPurviewFields reference) : this()
		{
			// A null reference gives an empty group, so Clone and callers need no null check.
			if (reference != null)
			{
				// Entries are added as they are, not cloned. The new group has its own list but
				// holds the same field values in the same order.
				for (int i = 0;i < reference.Count;i++)
					Add(reference[i]);
			}
		}

		/// <summary>
		/// 通过序列化信息和流上下文处理序列化
		/// </summary>
		/// <param name="info">系列化将用到的对象的信息</param>
		/// <param name="context">目标对象的数据流的上下文</param>
		protected TBrPurviewGroupPurviewFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 生成当前对象的一个克隆
		/// </summary>
		/// <returns>返回一个当前对象的克隆</returns>
		public override object Clone()
		{
			// The copy constructor does the work, so a clone has the same fields in the same
			// order.
			return new TBrPurviewGroupPurviewFields(this);
		}
	}
}
