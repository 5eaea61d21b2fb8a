namespace Galnolor.EpsInterface.ExamScore
{
	/// <summary>
	/// 类：考试分数清单
	/// 摘要：包含多个考试分数对象的集合。
	/// </summary>
	[System.Serializable]
	public class TBrExamScoreOrders : Galnolor.CoBusiness.TBoFieldOrders<BrExamScoreField, TBrExamScoreOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrExamScoreOrders()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">考试分数排序对象数组</param>
		public TBrExamScoreOrders(params TBrExamScoreOrder[] orders)
			: this()
		{
			// A null array is skipped, leaving the list empty.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i ++)
				{
					// The orders are added by reference, so the caller's order objects become part
					// of this list.
					this.Add(orders[i]);
				}
			}
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参照的考试分数排序清单</param>
		public TBrExamScoreOrders(TBrExamScoreOrders reference)
			: this()
		{
			if (reference != null)
			{
				// Entries are copied in index order, so the sequence of the source is preserved.
				for (int i = 0; i < reference.Count; i ++)
				{
					// Each order is cloned so the copy can change without touching the source
					// list.
					this.Add(reference[i].Clone() as TBrExamScoreOrder);
				}
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		public TBrExamScoreOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Delegates to the copy constructor, which gives cloned entries.
			return new TBrExamScoreOrders(this);
		}
	}
}
