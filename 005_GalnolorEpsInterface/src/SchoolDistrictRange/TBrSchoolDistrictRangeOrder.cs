using System.Runtime.Serialization;

using Galnolor.CoBusiness; 
using Galnolor.CoCommon; 
using Galnolor.CoDatabase; 


namespace Galnolor.EpsInterface.SchoolDistrictRange
{
	/// <summary>
	/// 业务对象 - 学区范围排序。
	/// </summary>
	public class TBrSchoolDistrictRangeOrder : TBoFieldOrder< BrSchoolDistrictRangeField >
	{
		#region
		/// <summary>
		/// 默认构造函数。
		/// </summary>
		public TBrSchoolDistrictRangeOrder() : base()
		{
		}

		/// <summary>
		/// 构造函数。
		/// </summary>
		/// <param name="field">排序的属性。</param>
		/// <param name="order">排序的顺序。</param>
		public TBrSchoolDistrictRangeOrder(BrSchoolDistrictRangeField field, BoOrderEnum order)
		{
			// This constructor calls the base default constructor implicitly before it sets the
			// field and the order.
			base.OrderField = field;
			base.OrderType = order;
		}

		/// <summary>
		/// 克隆构造函数。
		/// </summary>
		/// <param name="reference">克隆对象的来源。</param>
		public TBrSchoolDistrictRangeOrder(TBrSchoolDistrictRangeOrder reference) : this()
		{
			// With a null source the object keeps whatever the base default constructor set up.
			if (reference == null) return;
			//对各个字段进行复制。
			base.OrderField = reference.OrderField;
			base.OrderType = reference.OrderType;
		}

		/// <summary>
		/// 反序列化的构造函数。
		/// </summary>
		/// <param name="info">存储被序列化对象数据的SerializationInfo。</param>
		/// <param name="context">序列化的流上下文。</param>
		protected TBrSchoolDistrictRangeOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 复制方法。
		/// <summary>
		/// 克隆方法。
		/// </summary>
		public override object Clone()
		{
			// The copy holds only OrderField and OrderType, the two members this class sets.
			return new TBrSchoolDistrictRangeOrder(this);
		}
		#endregion

	}
}
