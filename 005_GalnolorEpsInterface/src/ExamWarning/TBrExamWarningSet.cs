namespace Galnolor.EpsInterface.ExamWarning
{
	/// <summary>
	/// 类：预警数据集合
	/// 摘要：包含多个预警数据对象的集合。
	/// </summary>
	[System.Serializable]
	public class TBrExamWarningSet : Galnolor.CoBusiness.TBoRecordSet<TBrExamWarning>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrExamWarningSet() : base()
		{
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参照的预警数据集合</param>
		public TBrExamWarningSet(TBrExamWarningSet reference) : base()
		{
			// A null source produces an empty set.
			if (reference == null) return;
			for (int i = 0; i < reference.Count; i++)
			{
				// Each warning is cloned so the copy owns its records. The cast gives null if a
				// Clone returns some other type.
				this.Add(reference[i].Clone() as TBrExamWarning);
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrExamWarningSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Creates the new set through the copy constructor, which clones each warning record.
			return new TBrExamWarningSet(this);
		}
	}
}
