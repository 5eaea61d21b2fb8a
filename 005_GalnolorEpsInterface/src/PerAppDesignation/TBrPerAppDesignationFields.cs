using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppDesignation
{
	/// <summary>
	/// 指标信息表数据字段组
	/// </summary>
	public class TBrPerAppDesignationFields : TBoFields<BrPerAppDesignationField>
	{
		/// <summary>
		/// 创建数据字段组
		/// </summary>
		public TBrPerAppDesignationFields() : base()
		{
		}

		/// <summary>
		/// 创建包含指定字段的数据字段组
		/// </summary>
		/// <param name="fields">数据字段数组</param>
		public TBrPerAppDesignationFields(params BrPerAppDesignationField[] fields) : this()
		{
			// A null array leaves the group empty instead of throwing.
			if (fields != null)
			{
				// Fields are added in array order, with duplicates kept.
				for (int i = 0;i < fields.Length;i++)
					Add(fields[i]);
			}
		}

		/// <summary>
		/// 创建与指定数据字段组含有相同数据字段的数据字段组
		/// </summary>
		/// <param name="reference">作为参照的数据字段组</param>
		public TBrPerAppDesignationFields(TBrPerAppDesignationFields reference) : this()
		{
			// A null reference gives an empty group.
			if (reference != null)
			{
				// Values are added without cloning, in the same order, into a separate list.
				for (int i = 0;i < reference.Count;i++)
					Add(reference[i]);
			}
		}

		/// <summary>
		/// 通过序列化信息和流上下文处理序列化
		/// </summary>
		/// <param name="info">系列化将用到的对象的信息</param>
		/// <param name="context">目标对象的数据流的上下文</param>
		protected TBrPerAppDesignationFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 生成当前对象的一个克隆
		/// </summary>
		/// <returns>返回一个当前对象的克隆</returns>
		public override object Clone()
		{
			// The copy constructor makes the clone: a new group with the same fields.
			return new TBrPerAppDesignationFields(this);
		}
	}
}
