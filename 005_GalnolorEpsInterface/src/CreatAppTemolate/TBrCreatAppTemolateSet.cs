namespace Galnolor.EpsInterface.CreatAppTemolate
{
	/// <summary>
	/// 类：创建应用模板定义表集合
	/// 摘要：包含多个创建应用模板定义表对象的集合。
	/// </summary>
	[System.Serializable]
	public class TBrCreatAppTemolateSet : Galnolor.CoBusiness.TBoRecordSet<TBrCreatAppTemolate>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrCreatAppTemolateSet() : base()
		{
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参照的创建应用模板定义表集合</param>
		public TBrCreatAppTemolateSet(TBrCreatAppTemolateSet reference) : base()
		{
			// A null source gives an empty set.
			if (reference == null) return;
			for (int i = 0; i < reference.Count; i++)
			{
				// Each template record is cloned, so the copy owns its records. The cast gives
				// null if a Clone returns some other type.
				this.Add(reference[i].Clone() as TBrCreatAppTemolate);
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrCreatAppTemolateSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Uses the copy constructor, so every record in the result is a clone.
			return new TBrCreatAppTemolateSet(this);
		}
	}
}
