namespace Galnolor.EpsInterface.GuidanceFeedback
{
	/// <summary>
	/// 类：轿班导师反馈集合
	/// 摘要：包含多个轿班导师反馈对象的集合。
	/// </summary>
	[System.Serializable]
	public class TBrGuidanceFeedbackSet : Galnolor.CoBusiness.TBoRecordSet<TBrGuidanceFeedback>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrGuidanceFeedbackSet() : base()
		{
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参照的轿班导师反馈集合</param>
		public TBrGuidanceFeedbackSet(TBrGuidanceFeedbackSet reference) : base()
		{
			// A null source gives an empty set without throwing.
			if (reference == null) return;
			for (int i = 0; i < reference.Count; i++)
			{
				// Each feedback record is cloned, so the new set and the source share no records.
				// The cast gives null if a Clone returns some other type.
				this.Add(reference[i].Clone() as TBrGuidanceFeedback);
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrGuidanceFeedbackSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Built through the copy constructor, so every record is a clone.
			return new TBrGuidanceFeedbackSet(this);
		}
	}
}
