using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ParentsInfo
{
	/// <summary>
	/// 家长信息表数据排序组
	/// </summary>
	public class TBrParentsInfoOrders : TBoFieldOrders<BrParentsInfoField,TBrParentsInfoOrder>
	{
		/// <summary>
		/// 创建数据排序组
		/// </summary>
		public TBrParentsInfoOrders() : base()
		{
		}

		/// <summary>
		/// 创建包含指定排序方式的数据排序组
		/// </summary>
		/// <param name="orders">数据排序方式数组</param>
		public TBrParentsInfoOrders(params TBrParentsInfoOrder[] orders) : this()
		{
			// A null array yields an empty sort group.
			if (orders != null)
			{
				// Order matters here: earlier entries are higher-priority sort keys.
				for (int i = 0;i < orders.Length;i++)
					Add(orders[i]);
			}
		}

		/// <summary>
		/// 创建与指定数据字段组含有相同数据字段的数据字段组
		/// </summary>
		/// <param name="reference">作为参照的数据字段组</param>
		public TBrParentsInfoOrders(TBrParentsInfoOrders reference) : this()
		{
			// A null reference gives an empty group rather than an exception.
			if (reference != null)
			{
				// Orders are cloned one by one, so the copy can be edited without altering the
				// reference group.
				for (int i = 0;i < reference.Count;i++)
					Add((TBrParentsInfoOrder)reference[i].Clone());
			}
		}

		/// <summary>
		/// 通过序列化信息和流上下文处理序列化
		/// </summary>
		/// <param name="info">系列化将用到的对象的信息</param>
		/// <param name="context">目标对象的数据流的上下文</param>
		public TBrParentsInfoOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 生成当前对象的一个克隆
		/// </summary>
		/// <returns>返回一个当前对象的克隆</returns>
		public override object Clone()
		{
			// The copy constructor clones each order while keeping the priority sequence.
			return new TBrParentsInfoOrders(this);
		}
	}
}
