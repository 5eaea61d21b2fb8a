using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SchoolTerm
{
	/// <summary>
	/// 学段学年组织方式表查询排序集合
	/// </summary>
	public class TBrSchoolTermOrders : TBoFieldOrders<BrSchoolTermField, TBrSchoolTermOrder>
	{
		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrSchoolTermOrders() : base() { }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders"></param>
		public TBrSchoolTermOrders(params TBrSchoolTermOrder[] orders) : this()
		{
			// A null array gives an empty collection. Orders are added in the given order and are
			// not cloned, so the caller and the collection share the same instances.
			if (orders == null) return;

			for (int index = 0; index < orders.Length; ++index) base.Add(orders[index]);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrSchoolTermOrders(TBrSchoolTermOrders reference) : this()
		{
			if (reference == null) return;

			// Each order is cloned, so the copy and the source can be changed independently. The
			// loop keeps the source sequence, which is the sort priority.
			for (int index = 0; index < reference.Count; ++index) base.Add((TBrSchoolTermOrder)reference[index].Clone());
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public TBrSchoolTermOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion
		#region 重载方法

		/// <summary>
		/// 重载Clone方法
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Deep copy: a new collection holding cloned order items, not the same ones.
			return new TBrSchoolTermOrders(this);
		}

		#endregion
	}
}
