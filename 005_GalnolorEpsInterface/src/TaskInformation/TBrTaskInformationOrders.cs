/*
 * Holds an ordered collection of TBrTaskInformationOrder entries keyed by BrTaskInformationField,
 * built on TBoFieldOrders. Entries come from a params array, from another collection, or from
 * binary serialization info that the base class reads. The copy constructor, which Clone uses,
 * adds a clone of each entry instead of the entry itself.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TaskInformation
{
	/// <summary>
	/// 指标信息排序字段集合
	/// </summary>
	public class TBrTaskInformationOrders : TBoFieldOrders<BrTaskInformationField, TBrTaskInformationOrder>
	{
		#region 构造函数
		/// <summary>
		/// 空的构造方法
		///</summary>
		public TBrTaskInformationOrders()
			: base()
		{
		}

		/// <summary>
		/// 带参数构造方法
		/// </summary>
		/// <param name="orders">排序字段集合</param>
		public TBrTaskInformationOrders(params TBrTaskInformationOrder[] orders)
			: this()
		{
			// A null array leaves the collection empty; otherwise entries are added in array
			// order.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; ++i)
					Add(orders[i]);
			}
		}

		/// <summary>
		/// 拷贝构造方法
		/// </summary>
		/// <param name="reference">TBrTaskInformationOrders实例</param>
		public TBrTaskInformationOrders(TBrTaskInformationOrders reference)
			:
			this()
		{
			if (reference != null)
			{
				// Each entry is cast to TCoExchangeable and cloned. If an entry or its clone has
				// another type, the cast throws InvalidCastException.
				for (int i = 0; i < reference.Count; ++i)
					Add((TBrTaskInformationOrder)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>
		/// 从对象二进制序列化信息构造TBrTaskInformationOrders实例
		/// </summary>
		/// <param name="info">SerializationInfo实例</param>
		/// <param name="context">StreamingContext实例</param>
		public TBrTaskInformationOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region 接口实现
		/// <summary>
		/// 复制排序集合
		/// </summary>
		/// <returns>指标信息排序字段集合</returns>
		public override object Clone()
		{
			return new TBrTaskInformationOrders(this);
		}
		#endregion
	}
}
