using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CampusActivityInfo
{
	/// <summary>
	/// 校园活动排序类,提供校园活动List排序.
	/// </summary>
	public class TBrCampusActivityInfoOrder : TBoFieldOrder<BrCampusActivityInfoField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrCampusActivityInfoOrder()			: base()
																			{}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">排序字段</param>
		/// <param name="order">排序方法</param>
		public TBrCampusActivityInfoOrder(BrCampusActivityInfoField field,BoOrderEnum order)
																			: this()
																			{OrderField			= field;
																			// Field and direction are taken as they are. No
																			// combination is rejected here.
																			OrderType				= order;}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">被复制排序对象</param>
		public TBrCampusActivityInfoOrder(TBrCampusActivityInfoOrder reference)			: this()
																			{if (reference == null) return;

																			 // With a null reference the body returns early, so
																			 // the order keeps the base default field and
																			 // direction.
																			 OrderField			= reference.OrderField;
																			 // These two members are the whole state this class
																			 // adds. Copying them is enough for Clone to return
																			 // an independent order.
																			 OrderType			= reference.OrderType;}
		/// <summary>
		/// 构造函数
		/// 用于系列化
		/// </summary>
		/// <param name="info">系列化对象</param>
		/// <param name="context">系列化限定</param>
		protected TBrCampusActivityInfoOrder(SerializationInfo info,StreamingContext context)
																														: base(info,context)
																														{}
		#region		TCoExchangeable	Members

		/// <summary>
		/// 深度克隆方法
		/// 提供深度复制对象功能.
		/// </summary>
		/// <returns>复制后对象</returns>
		public override object	Clone()
										{return new TBrCampusActivityInfoOrder(this);}
		#endregion
	}
}
