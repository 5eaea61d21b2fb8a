using System;
using System.Drawing.Design;

using System.Xml.Serialization;

using System.Runtime.Serialization;

using Galnolor.CoDatabase;

using Galnolor.CoCommon;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SchoolYear
{
	/// <summary>
	/// 学年信息排序集合
	/// </summary>
	[Serializable]
	public class TBrSchoolYearOrders : TBoFieldOrders<BrSchoolYearField, TBrSchoolYearOrder>
	{
		/// <summary>
		/// 构造
		/// </summary>
		public TBrSchoolYearOrders()
			: base()
		{
		}

		/// <summary>
		/// 构造
		/// </summary>
		/// <param name="orders">多个排序对象</param>
		public TBrSchoolYearOrders(params TBrSchoolYearOrder[] orders)
			: this()
		{
			// A null array, as from passing null explicitly, leaves the collection empty instead
			// of throwing.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++)
					this.Add(orders[i]);
			}
		}

		/// <summary>
		/// 构造 
		/// </summary>
		/// <param name="reference">参考的集合对象</param>
		public TBrSchoolYearOrders(TBrSchoolYearOrders reference) : this()
		{
			// A null reference gives an empty collection.
			if (reference != null)
			{
				// Each entry is cloned, so editing an entry in the copy does not change the
				// source. The cast relies on Clone returning a TBrSchoolYearOrder.
				for (int i = 0; i < reference.Count; i++)
					this.Add((TBrSchoolYearOrder)reference[i].Clone());
			}
		}

		/// <summary>
		/// 可序列化对象
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化环境</param>
		public TBrSchoolYearOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 拷贝
		/// </summary>
		/// <returns></returns>
		public override object Clone( )
		{
			return new TBrSchoolYearOrders(this);
		}
	}
}
