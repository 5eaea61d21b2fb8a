/*
 * Keeps a list of BrDigTemplateField items on top of TBoFields. It can be filled from a params
 * array or copied item by item from another instance. Clone goes through that copy constructor, so
 * the new list holds the same items in the same order.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.DigTemplate
{
	/// <summary>
	/// ①DigTemplate_报告模板字段集合
	/// </summary>
	public class TBrDigTemplateFields : TBoFields<BrDigTemplateField>
	{
		#region 构造函数
		// --- 构造函数
		public TBrDigTemplateFields() : base() {}
		public TBrDigTemplateFields(params BrDigTemplateField[] fields) : this()
		{
			// A null array leaves the list empty, and so does a call with no arguments.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
					this.Add(fields[i]);
			}
		}
		public TBrDigTemplateFields(TBrDigTemplateFields reference) : this()
		{
			// A null source gives an empty list rather than an exception. Items are added as they
			// are, without being cloned.
			if (reference == null)
				return;
			for (int i = 0; i < reference.Count; i++)
				this.Add(reference[i]);
		}
		#endregion

		#region 序列化函数
		/// <summary>
		/// 序列化方式的构造函数的实现
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrDigTemplateFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 克隆
		// --- 克隆
		public override object Clone()
		{
			return new TBrDigTemplateFields(this);
		}
		#endregion
	}
}
