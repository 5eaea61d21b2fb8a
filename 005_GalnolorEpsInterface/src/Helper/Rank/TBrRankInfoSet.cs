namespace Galnolor.EpsInterface.Helper.Rank
{
	/// <summary>
	/// 类：条件判断信息集合
	/// 摘要：包含多个条件判断信息对象的集合。
	/// </summary>
	[System.Serializable]
	public class TBrRankInfoSet : Galnolor.CoBusiness.TBoRecordSet<TBrRankInfo>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrRankInfoSet() : base()
		{
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参照的条件判断信息集合</param>
		public TBrRankInfoSet(TBrRankInfoSet reference) : base()
		{
			// A null source gives an empty set rather than an exception.
			if (reference == null) return;
			for (int i = 0; i < reference.Count; i++)
			{
				// Each record is cloned, so edits to the copy stay out of the source set. The cast
				// yields null if a Clone returns some other type.
				this.Add(reference[i].Clone() as TBrRankInfo);
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrRankInfoSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Builds the new set through the copy constructor, which clones each record.
			return new TBrRankInfoSet(this);
		}
	}
}
