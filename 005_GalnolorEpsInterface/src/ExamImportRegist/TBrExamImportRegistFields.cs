/*
 * Keeps a list of BrExamImportRegistField items on top of TBoFields. Items come from a params
 * array, from another instance, or from serialization data passed to the base class. Clone reuses
 * the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ExamImportRegist
{
	/// <summary>
	/// ①DigExamImportRegist_导入理赔字段集合
	/// </summary>
	public class TBrExamImportRegistFields : TBoFields<BrExamImportRegistField>
	{
		#region 构造函数
		// --- 构造函数
		public TBrExamImportRegistFields() : base() {}
		public TBrExamImportRegistFields(params BrExamImportRegistField[] fields) : this()
		{
			// A null array, or a call with no arguments, leaves the list empty.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
					this.Add(fields[i]);
			}
		}
		public TBrExamImportRegistFields(TBrExamImportRegistFields reference) : this()
		{
			// A null source gives an empty list. Each item is added as it is, keeping the source
			// order, and is not cloned.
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
		protected TBrExamImportRegistFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 克隆
		// --- 克隆
		public override object Clone()
		{
			return new TBrExamImportRegistFields(this);
		}
		#endregion
	}
}
