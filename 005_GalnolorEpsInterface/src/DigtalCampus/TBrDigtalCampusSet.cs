namespace Galnolor.EpsInterface.DigtalCampus
{
	/// <summary>
	/// 类：数字校园集合
	/// 摘要：数字校园集合，该类主要作为数据传输的载体，一般与外接系统进行数据交互。
	/// </summary>
	[System.Serializable]
	public class TBrDigtalCampusSet : Galnolor.CoBusiness.TBoRecordSet<TBrDigtalCampus>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrDigtalCampusSet() : base()
		{
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参照的数字校园集合</param>
		public TBrDigtalCampusSet(TBrDigtalCampusSet reference) : base()
		{
			// A null source yields an empty set.
			if (reference == null) return;
			for (int i = 0; i < reference.Count; i++)
			{
				// Each record is cloned so the copy and the source share no records. The cast
				// gives null if a Clone returns some other type.
				this.Add(reference[i].Clone() as TBrDigtalCampus);
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrDigtalCampusSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Creates the new set through the copy constructor, which clones each record.
			return new TBrDigtalCampusSet(this);
		}
	}
}
