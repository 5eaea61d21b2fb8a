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
	/// 学年信息排序
	/// </summary>
	[Serializable]
	public class TBrSchoolYearOrder : TBoFieldOrder<BrSchoolYearField>
	{
		/// <summary>
		/// 构造
		/// </summary>
		public TBrSchoolYearOrder()
		{
		}

		/// <summary>
		/// 构造
		/// </summary>
		/// <param name="field"></param>
		/// <param name="order"></param>
		public TBrSchoolYearOrder(BrSchoolYearField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// 构造
		/// </summary>
		/// <param name="reference"></param>
		public TBrSchoolYearOrder(TBrSchoolYearOrder reference) : this()
		{
			// A null reference leaves the field and direction at their defaults instead of
			// throwing.
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		/// <summary>
		/// 可序列化初始化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化环境</param>
		protected TBrSchoolYearOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 拷贝
		/// </summary>
		/// <returns></returns>
		public override object Clone( )
		{
			// Returns a new TBrSchoolYearOrder through the copy constructor. TBrSchoolYearOrders
			// casts Clone results to this type when copying, so the returned object must stay
			// compatible with it.
			return new TBrSchoolYearOrder(this);
		}
	}
}
