using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PrivateKindergarten
{
	/// <summary>
	/// 幼儿园基本信息表数据字段组
	/// </summary>
	public class TBrPrivateKindergartenFields : TBoFields<BrPrivateKindergartenField>
	{
		/// <summary>
		/// 创建数据字段组
		/// </summary>
		public TBrPrivateKindergartenFields() : base()
		{
		}

		/// <summary>
		/// 创建包含指定字段的数据字段组
		/// </summary>
		/// <param name="fields">数据字段数组</param>
		public TBrPrivateKindergartenFields(params BrPrivateKindergartenField[] fields) : this()
		{
			// Null is accepted and leaves the group empty.
			if (fields != null)
			{
				// Fields keep the array's order, and repeated fields are not filtered.
				for (int i = 0;i < fields.Length;i++)
					Add(fields[i]);
			}
		}

		/// <summary>
		/// 创建与指定数据字段组含有相同数据字段的数据字段组
		/// </summary>
		/// <param name="reference">作为参照的数据字段组</param>
		public TBrPrivateKindergartenFields(TBrPrivateKindergartenFields reference) : this()
		{
			// A null reference gives an empty group rather than an exception.
			if (reference != null)
			{
				// Entries are copied as is, without cloning, and in the same order as the
				// reference.
				for (int i = 0;i < reference.Count;i++)
					Add(reference[i]);
			}
		}

		/// <summary>
		/// 通过序列化信息和流上下文处理序列化
		/// </summary>
		/// <param name="info">系列化将用到的对象的信息</param>
		/// <param name="context">目标对象的数据流的上下文</param>
		protected TBrPrivateKindergartenFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 生成当前对象的一个克隆
		/// </summary>
		/// <returns>返回一个当前对象的克隆</returns>
		public override object Clone()
		{
			// The copy constructor supplies the clone: a separate group with the same fields.
			return new TBrPrivateKindergartenFields(this);
		}
	}
}
