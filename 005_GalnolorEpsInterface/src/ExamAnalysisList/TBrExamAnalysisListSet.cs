/*
 * Keeps TBrExamAnalysisList records on top of TBoRecordSet. Clone builds a new set through the
 * copy constructor, which keeps the source's order.
 */
using System;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ExamAnalysisList
{
	/// <summary>
	/// ②DigExamAnalysisList_清单图片分析信息列表集合
	/// </summary>
	[Serializable]
	public class TBrExamAnalysisListSet : TBoRecordSet<TBrExamAnalysisList>
	{
		#region 构造函数
		// --- 构造函数
		public TBrExamAnalysisListSet() : base() {}
		public TBrExamAnalysisListSet(TBrExamAnalysisListSet reference) : base()
		{
			// Passing null stops here and leaves an empty set.
			if (reference == null)
				return;
			// The loop adds a clone of each record, cast to TBrExamAnalysisList, rather than the
			// original object, from index 0 up to Count - 1.
			for (int i = 0; i < reference.Count; i++)
				this.Add((TBrExamAnalysisList)reference[i].Clone());
		}
		#endregion

		#region 序列化函数
		/// <summary>
		/// 序列化方式的构造函数的实现
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrExamAnalysisListSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 克隆
		// --- 克隆
		public override object Clone()
		{
			return new TBrExamAnalysisListSet(this);
		}
		#endregion
	}
}
