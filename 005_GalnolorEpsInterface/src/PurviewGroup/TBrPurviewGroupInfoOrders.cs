using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.PurviewGroup
{
	/// <summary>
	/// 权限组列表信息数据排序组
	/// </summary>
	public class TBrPurviewGroupInfoOrders : TBoFieldOrders<BrPurviewGroupInfoField,TBrPurviewGroupInfoOrder>
	{
		/// <summary>
		/// 创建数据排序组
		/// </summary>
		public TBrPurviewGroupInfoOrders() : base()
		{
		}

		/// <summary>
		/// 创建包含指定排序方式的数据排序组
		/// </summary>
		/// <param name="orders">数据排序方式数组</param>
		public TBrPurviewGroupInfoOrders(params TBrPurviewGroupInfoOrder[] orders) : this()
		{
			// A null array yields an empty sort group; passing no arguments gives the same result.
			if (orders != null)
			{
				// Array order is kept because it is the sort priority: the first order added is
				// the primary key.
				for (int i = 0;i < orders.Length;i++)
					Add(orders[i]);
			}
		}

		/// <summary>
		/// 创建与指定数据字段组含有相同数据字段的数据字段组
		/// </summary>
		/// <param name="reference">作为参照的数据字段组</param>
		public TBrPurviewGroupInfoOrders(TBrPurviewGroupInfoOrders reference) : this()
		{
			// A null reference gives an empty group instead of throwing.
			if (reference != null)
			{
				// Each order is cloned rather than shared, so changing a field or direction in the
				// copy does not touch the reference group.
				for (int i = 0;i < reference.Count;i++)
					Add((TBrPurviewGroupInfoOrder)reference[i].Clone());
			}
		}

		/// <summary>
		/// 通过序列化信息和流上下文处理序列化
		/// </summary>
		/// <param name="info">系列化将用到的对象的信息</param>
		/// <param name="context">目标对象的数据流的上下文</param>
		public TBrPurviewGroupInfoOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 生成当前对象的一个克隆
		/// </summary>
		/// <returns>返回一个当前对象的克隆</returns>
		public override object Clone()
		{
			// The copy constructor clones each order, so the two groups keep the same sequence but
			// not shared order objects.
			return new TBrPurviewGroupInfoOrders(this);
		}
	}
}
