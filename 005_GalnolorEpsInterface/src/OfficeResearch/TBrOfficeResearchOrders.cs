namespace Galnolor.EpsInterface.OfficeResearch
{
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;

	/// <summary>
	/// 科研成果查询排序信息的集合
	/// </summary>
	public class TBrOfficeResearchOrders : TBoFieldOrders<BrOfficeResearchField, TBrOfficeResearchOrder>
	{
		#region 构造函数

		/// <summary>
		/// 构造一个空的集合
		/// </summary>
		public TBrOfficeResearchOrders() : base()
		{
		}

		/// <summary>
		/// 根据参考排序建立一个新的集合
		/// </summary>
		/// <param name="orders">参考排序集合</param>
		public TBrOfficeResearchOrders(params TBrOfficeResearchOrder[] orders) : this()
		{
			// Passing null, or calling with no arguments, leaves the collection empty.
			if(orders == null) return;

			// These order objects are added as they are, not cloned, so the caller and this
			// collection share them.
			for(int i=0; i<orders.Length; i++) this.Add(orders[i]);
		}

		/// <summary>
		/// 以另一个排序集合为参考建立集合
		/// </summary>
		/// <param name="reference">参考排序集合</param>
		public TBrOfficeResearchOrders(TBrOfficeResearchOrders reference) : this()
		{
			// 参考集合非空
			if(reference != null) 
			{
				// 逐个复制排序
				for(int i=0; i<reference.Count; i++)   
					base.Add((TBrOfficeResearchOrder)reference[i].Clone());
			}
		}

		/// <summary>
		/// 反串行化方法
		/// </summary>
		/// <param name="info">串行化数据</param>
		/// <param name="context">串行化流</param>
		public TBrOfficeResearchOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 公共方法

		/// <summary>
		/// 克隆当前对象
		/// </summary>
		public override object Clone()
		{
			// Unlike the params constructor, this path clones every order, so editing the copy
			// leaves this collection unchanged.
			return new TBrOfficeResearchOrders(this);
		}
        #endregion
	}
}
