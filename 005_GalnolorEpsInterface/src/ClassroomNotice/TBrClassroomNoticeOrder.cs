using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClassroomNotice
{
	/// <summary>
	/// 教室通知排序类,提供教室通知List排序.
	/// </summary>
	public class TBrClassroomNoticeOrder : TBoFieldOrder<BrClassroomNoticeField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrClassroomNoticeOrder()			: base()
																			{}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">排序字段</param>
		/// <param name="order">排序方法</param>
		public TBrClassroomNoticeOrder(BrClassroomNoticeField field,BoOrderEnum order)
																			: this()
																			{OrderField			= field;
																			// The field and direction are stored as given.
																			// Nothing here checks that the pair is valid, so any
																			// BrClassroomNoticeField and BoOrderEnum combination
																			// is accepted.
																			OrderType				= order;}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">被复制排序对象</param>
		public TBrClassroomNoticeOrder(TBrClassroomNoticeOrder reference)			: this()
																			{if (reference == null) return;

																			 // A null reference returns early from the body. The
																			 // result is then whatever the base default
																			 // constructor left in both members.
																			 OrderField			= reference.OrderField;
																			 // Only these two members are copied. That is all the
																			 // state this class adds, so Clone below yields an
																			 // independent copy.
																			 OrderType			= reference.OrderType;}
		/// <summary>
		/// 构造函数
		/// 用于系列化
		/// </summary>
		/// <param name="info">系列化对象</param>
		/// <param name="context">系列化限定</param>
		protected TBrClassroomNoticeOrder(SerializationInfo info,StreamingContext context)
																														: base(info,context)
																														{}
		#region		TCoExchangeable	Members

		/// <summary>
		/// 深度克隆方法
		/// 提供深度复制对象功能.
		/// </summary>
		/// <returns>复制后对象</returns>
		public override object	Clone()
										{return new TBrClassroomNoticeOrder(this);}
		#endregion
	}
}
