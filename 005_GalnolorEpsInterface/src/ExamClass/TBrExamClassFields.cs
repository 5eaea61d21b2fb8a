/*
 * Keeps a list of BrExamClassField items on top of TBoFields. It can be filled from a params array
 * or copied from another instance. Clone returns a copy made by the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ExamClass
{
	/// <summary>
	/// ①DigExamClass_第一次审核意见字段集合
	/// </summary>
	public class TBrExamClassFields : TBoFields<BrExamClassField>
	{
		#region 构造函数
		// --- 构造函数
		public TBrExamClassFields() : base() {}
		public TBrExamClassFields(params BrExamClassField[] fields) : this()
		{
			// Passing null or no arguments gives an empty list. Otherwise the items are added in
			// array order.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
					this.Add(fields[i]);
			}
		}
		public TBrExamClassFields(TBrExamClassFields reference) : this()
		{
			// A null source gives an empty list. The items are added directly, without calling
			// Clone on them.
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
		protected TBrExamClassFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 克隆
		// --- 克隆
		public override object Clone()
		{
			return new TBrExamClassFields(this);
		}
		#endregion
	}
}
