using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.WSMethodList
{	/// <summary>
	/// 对应数据库表字段WSMethodList 的集合
	/// </summary>
	public class TBrWSMethodListFields : TBoFields<BrWSMethodListField>
	{
		/// <summary>
		/// TBrWSMethodListFields
		/// </summary>
		public TBrWSMethodListFields()
		{}

		/// <summary>
		/// 通过集合字段实例化
		/// </summary>
		/// <param name="fields">TBrWSMethodListField列表</param>
		public TBrWSMethodListFields(params BrWSMethodListField[] fields)
			: this()
		{
			// Calling with no arguments or a null array gives an empty field list.
			if (fields != null)
			{
				for (int c = 0; c < fields.Length; c++) base.Add(fields[c]);
			}
		}

		/// <summary>
		/// 定制克隆
		/// </summary>
		/// <param name="reference"></param>
		public TBrWSMethodListFields(TBrWSMethodListFields reference)
			: this()
		{
			if (reference != null)
			{
				// Fields are added as they are, not cloned, unlike the order and record copies;
				// sequence is kept.
				for (int c = 0; c < reference.Count; c++) base.Add(reference[c]);
			}
		}

		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrWSMethodListFields(SerializationInfo info, StreamingContext context) : base(info, context){}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Copies the field list through the copy constructor, so the copy holds the same field
			// values.
			return new TBrWSMethodListFields(this);
		}
	}
}
