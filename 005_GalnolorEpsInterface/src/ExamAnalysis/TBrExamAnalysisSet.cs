/*
 * Keeps TBrExamAnalysis records on top of TBoRecordSet. Copying and cloning both go through the
 * copy constructor.
 */
using System;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ExamAnalysis
{
	/// <summary>
	/// ①DigExamAnalysis_呈批件解析记录集合
	/// </summary>
	[Serializable]
	public class TBrExamAnalysisSet : TBoRecordSet<TBrExamAnalysis>
	{
		#region 构造函数
		// --- 构造函数
		public TBrExamAnalysisSet() : base() {}
		public TBrExamAnalysisSet(TBrExamAnalysisSet reference) : base()
		{
			// A null source leaves the set empty.
			if (reference == null)
				return;
			// Each record is cloned and cast back to TBrExamAnalysis before it is added, so the
			// new set does not take the source's record objects themselves.
			for (int i = 0; i < reference.Count; i++)
				this.Add((TBrExamAnalysis)reference[i].Clone());
		}
		#endregion

		#region 序列化函数
		/// <summary>
		/// 序列化方式的构造函数的实现
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrExamAnalysisSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 克隆
		// --- 克隆
		public override object Clone()
		{
			return new TBrExamAnalysisSet(this);
		}
		#endregion
	}
}
