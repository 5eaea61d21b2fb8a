using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PurviewGroup
{
	/// <summary>
	/// PRI_PurviewGroup表的排序定义类。
	/// </summary>
	[Serializable]
	public class TBrPurviewGroupInfoOrder : Galnolor.CoBusiness.TBoFieldOrder<BrPurviewGroupInfoField>
	{
		/// <summary>
		/// 默认缺省构造函数
		/// </summary>
		public TBrPurviewGroupInfoOrder()
			: base()
		{

		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">列定义</param>
		/// <param name="order">排序方式</param>
		public TBrPurviewGroupInfoOrder(
			BrPurviewGroupInfoField field
			, Galnolor.CoBusiness.BoOrderEnum order
			)
			: base()
		{
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">复制此实例的值的来源</param>
		public TBrPurviewGroupInfoOrder(TBrPurviewGroupInfoOrder reference)
			: this()
		{
			// A null reference is tolerated and yields an order left in the state the default
			// constructor gives it.
			if (reference != null)
			{
				// Only the field and the order type are copied; both come from the base class.
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		/// <summary>
		/// 反序列化构造函数，类的事例将从流中反序列化并得以重建。
		/// </summary>
		/// <param name="info">存储序列化对象数据的 System.Runtime.Serialization.SerializationInfo。</param>
		/// <param name="context">描述给定序列化流的来源和目的地的 System.Runtime.Serialization.StreamingContext。</param>
		protected TBrPurviewGroupInfoOrder(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns>克隆的新对象</returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so it copies exactly what that constructor
			// copies.
			return new TBrPurviewGroupInfoOrder(this);
		}
	}
}
