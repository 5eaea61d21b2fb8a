/*
 * Keeps an ordered list of sort entries over system application configuration fields. The list can
 * be built empty, from a params array, or as a copy of another list, and Clone uses that copy.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.SystemApplicationConfig
{
	#region 按 BrSystemApplicationConfig 字段序，以严格的强类型的方式定义静态排序类型。
	/// <summary>
	/// BrSystemApplicationConfig 排序集 的摘要说明。
	/// </summary>
	public class TBrSystemApplicationConfigOrders:TBoFieldOrders<BrSystemApplicationConfigField, TBrSystemApplicationConfigOrder>
	{
		#region 构造函数
		/// <summary>
		/// SystemApplicationConfig排序集 构造函数
		/// </summary>
		public TBrSystemApplicationConfigOrders()
			:base()
		{
		}
		/// <summary>
		/// SystemApplicationConfig排序集 构造函数
		/// </summary>
        public TBrSystemApplicationConfigOrders(params TBrSystemApplicationConfigOrder[] orders)
			:this()
		{
			// A null array leaves the list empty. The given order objects are added as they are,
			// not cloned, so later changes to them show up in this list.
			if (orders != null)
			{
                for (int iIndex = 0; iIndex < orders.Length; iIndex++)
					this.Add(orders[iIndex]);
			}
		}
		/// <summary>
		///  应用配置排序集 构造函数
		/// </summary>
		/// <param name="reference"> 应用配置排序集 数据源。</param>
		public TBrSystemApplicationConfigOrders(TBrSystemApplicationConfigOrders reference)
			:this()
		{
			if (reference != null)
			{
				// Each entry is cloned, so the new list shares no order objects with the source; a
				// null entry would throw NullReferenceException on Clone.
				for (int iIndex = 0; iIndex < reference.Count; iIndex++)
					this.Add((TBrSystemApplicationConfigOrder) reference[iIndex].Clone());
			}
		}
		#endregion
			
		#region 序列化/反序列化构造函数
		/// <summary>
		/// 提供序列化所需要的构造函数。
		/// </summary>
		/// <param name="info"> 一个 System.Runtime.Serialization.SerializationInfo，它保存了序列化所需要的信息。</param>
		/// <param name="context"> 一个 System.Runtime.Serialization.StreamingContext，它包含了序列化流的源与目标的信息。</param>
		public TBrSystemApplicationConfigOrders(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
		}
		#endregion
		#region ICoCloneable 成员
		/// <summary>
		/// 克隆一个当前排序集的新拷贝。
		/// </summary>
		/// <returns>返回当前排序集的拷贝。</returns>
		public override object Clone()
		{
			// Returns a new list with cloned entries, built by the copy constructor above.
			return new TBrSystemApplicationConfigOrders(this);
		}			
		#endregion
	}
	#endregion
}
