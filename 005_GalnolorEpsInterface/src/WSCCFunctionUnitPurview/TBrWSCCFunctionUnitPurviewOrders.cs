/*
 * Holds a list of sort-order entries for BrWSCCFunctionUnitPurview fields, built from a params
 * array, from another list, or from serialized data. Clone goes through the copy constructor,
 * which clones every entry, so the copy and the source share no entry objects.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;


namespace Galnolor.EpsInterface.WSCCFunctionUnitPurview
{
	/// <summary>
	/// BrWSCCFunctionUnitPurview字段顺序集合类
	/// </summary>	
	public class TBrWSCCFunctionUnitPurviewOrders : TBoFieldOrders<BrWSCCFunctionUnitPurviewField, TBrWSCCFunctionUnitPurviewOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCFunctionUnitPurviewOrders()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">BrWSCCFunctionUnitPurview字段顺序数组</param>
		public TBrWSCCFunctionUnitPurviewOrders(params TBrWSCCFunctionUnitPurviewOrder[] orders)
			: this()
		{
			// Calling with no arguments passes an empty array, and an explicit null skips the
			// loop; either way the list starts empty.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++)
				{
					// Entries from the array are added as given, not cloned, so the caller's entry
					// objects end up in the list.
					this.Add(orders[i]);
				}
			}
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrWSCCFunctionUnitPurviewOrders(TBrWSCCFunctionUnitPurviewOrders reference)
			: this()
		{
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Each entry is cloned through TCoExchangeable before it is added, keeping the
				// source order.
				this.Add((TBrWSCCFunctionUnitPurviewOrder)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		public TBrWSCCFunctionUnitPurviewOrders(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{
		}

		/// <summary>
		/// 拷贝对象
		/// </summary>
		/// <returns>拷贝对象</returns>
		public override object Clone()
		{
			// Returns an independent list with cloned entries; a null source is never possible
			// here, since this is passed.
			return (TBrWSCCFunctionUnitPurviewOrders)(new TBrWSCCFunctionUnitPurviewOrders(this));
		}
	}
}
