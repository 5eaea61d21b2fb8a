/*
 * Keeps a list of TBrScorExamTeacherOrder sort keys for BrScorExamTeacherField. The params
 * constructor stores the given order objects themselves, while the copy constructor, and therefore
 * Clone, stores a clone of each.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamTeacher
{
	/// <summary>模拟教师排序集合</summary>
	public class TBrScorExamTeacherOrders : TBoFieldOrders<BrScorExamTeacherField,TBrScorExamTeacherOrder>
	{
		#region 构造函数
		/// <summary>初始化TBrScorExamTeacherOrders类的新实例</summary>
		public TBrScorExamTeacherOrders()
		{
		}

		/// <summary>初始化TBrScorExamTeacherOrders类的新实例</summary>
		/// <param name="orders">模拟教师排序数组</param>
		public TBrScorExamTeacherOrders(params TBrScorExamTeacherOrder[] orders) : this()
		{
			// A null array leaves the collection empty instead of throwing.
			if (orders == null)
				return;
			// Keys are passed to Add in argument order, and the objects themselves are stored, not
			// copies of them.
			for(int index=0;index < orders.Length;index++)
				Add(orders[index]);
		}

		/// <summary>初始化TBrScorExamTeacherOrders类的新实例</summary>
		/// <param name="reference">TBrScorExamTeacherOrders对象实例</param>
		public TBrScorExamTeacherOrders(TBrScorExamTeacherOrders reference) : this()
		{
			// With a null reference the new collection stays empty.
			if (reference == null)
				return;
			// Each order is cloned and cast back. As long as TBrScorExamTeacherOrder.Clone returns
			// a new instance, changing an order in the copy does not reach the source's order
			// objects.
			for (int index = 0; index < reference.Count; index++)
				Add((TBrScorExamTeacherOrder)reference[index].Clone());
		}

		/// <summary> Serialization构造函数.</summary>
		/// <param name="info">要序列化的值</param>
		/// <param name="context">用于序列化该对象实例的数据源</param>
		public TBrScorExamTeacherOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 引用克隆
		/// <summary>创建此实例的相同副本</summary>
		/// <returns>新的副本对象</returns>
		public override object Clone()
		{
			// Clone relies on the copy constructor, which clones each order object.
			return new TBrScorExamTeacherOrders(this);
		}
		#endregion
	}
}
