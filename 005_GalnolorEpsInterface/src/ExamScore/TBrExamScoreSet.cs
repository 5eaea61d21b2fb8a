namespace Galnolor.EpsInterface.ExamScore
{
	/// <summary>
	/// 类：考试分数集合
	/// 摘要：包含多个考试分数对象的集合。
	/// </summary>
	[System.Serializable]
	public class TBrExamScoreSet : Galnolor.CoBusiness.TBoRecordSet<TBrExamScore>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrExamScoreSet() : base()
		{
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参照的考试分数集合</param>
		public TBrExamScoreSet(TBrExamScoreSet reference) : base()
		{
			// A null source leaves the new set empty.
			if (reference == null) return;
			for (int i = 0; i < reference.Count; i++)
			{
				// Each score record is cloned, so the two sets share no records. The cast gives
				// null if a Clone returns some other type.
				this.Add(reference[i].Clone() as TBrExamScore);
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrExamScoreSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Uses the copy constructor, so the result holds cloned score records.
			return new TBrExamScoreSet(this);
		}
	}
}
