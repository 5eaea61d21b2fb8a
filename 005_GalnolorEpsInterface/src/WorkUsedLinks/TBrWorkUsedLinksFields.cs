using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.WorkUsedLinks
{	/// <summary>
	/// 对应数据库表字段WorkUsedLinks 的集合
	/// </summary>
	public class TBrWorkUsedLinksFields : TBoFields<BrWorkUsedLinksField>
	{
		/// <summary>
		/// TBrWorkUsedLinksFields
		/// </summary>
		public TBrWorkUsedLinksFields()
		{}

		/// <summary>
		/// 通过集合字段实例化
		/// </summary>
		/// <param name="fields">TBrWorkUsedLinksField列表</param>
		public TBrWorkUsedLinksFields(params BrWorkUsedLinksField[] fields)
			: this()
		{
			// A null array leaves the list empty; with no arguments the params array is empty, not
			// null.
			if (fields != null)
			{
				for (int c = 0; c < fields.Length; c++) base.Add(fields[c]);
			}
		}

		/// <summary>
		/// 定制克隆
		/// </summary>
		/// <param name="reference"></param>
		public TBrWorkUsedLinksFields(TBrWorkUsedLinksFields reference)
			: this()
		{
			if (reference != null)
			{
				// Fields are added directly in the same sequence, not cloned, unlike the record
				// and order copies.
				for (int c = 0; c < reference.Count; c++) base.Add(reference[c]);
			}
		}

		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrWorkUsedLinksFields(SerializationInfo info, StreamingContext context) : base(info, context){}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Copies the field list through the copy constructor, keeping field sequence.
			return new TBrWorkUsedLinksFields(this);
		}
	}
}
