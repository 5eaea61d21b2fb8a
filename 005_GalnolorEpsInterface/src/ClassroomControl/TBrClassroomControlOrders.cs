using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ClassroomControl
{
	/// <summary>
	/// 教室控制器排序类,提供教室控制器List排序.
	/// </summary>
	public class TBrClassroomControlOrders : TBoFieldOrders<BrClassroomControlField,TBrClassroomControlOrder>		
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrClassroomControlOrders()			: base()
															{}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">课室控制器排序对象序列</param>
		public TBrClassroomControlOrders(params TBrClassroomControlOrder[] orders)			: this()
															{if(orders==null) return;for(int i=0;i<orders.Length;i+=1) Add(orders[i]);}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">被复制教室控制器排序对象</param>
		public TBrClassroomControlOrders(TBrClassroomControlOrders reference)			: this()
															{if (reference == null) return;for(int i=0;i<reference.Count;i+=1) Add((TBrClassroomControlOrder)reference[i].Clone());}
		/// <summary>
		/// 构造函数
		/// 用于系列化
		/// </summary>
		/// <param name="info">系列化对象</param>
		/// <param name="context">系列化限定</param>
		public TBrClassroomControlOrders(SerializationInfo info,StreamingContext context)
																														: base(info,context)
																														{}
		#region		TCoExchangeable	Members

		/// <summary>
		/// 深度克隆方法
		/// 提供深度复制对象功能.
		/// </summary>
		/// <returns>复制后对象</returns>
		public override object	Clone()
										{return new TBrClassroomControlOrders(this);}
		#endregion
	}
}
