using System.Security.Permissions;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentBaseInfo
{
	/// <summary>
	/// 系统管理模块:学员业务数据基本信息排序集合。
	/// </summary>
	public class TBrStudentBaseInfoOrders : TBoFieldOrders<BrStudentBaseInfoField,TBrStudentBaseInfoOrder>
	{
		/// <summary>
		/// 初始化新对象。
		/// 
		/// </summary>
		public TBrStudentBaseInfoOrders ()
		{
		}

		/// <summary>
		/// 由指定的值初始化新对象。
		/// 
		/// 参数 
		///   orders 指定的值。
		/// </summary>
		public TBrStudentBaseInfoOrders ( params TBrStudentBaseInfoOrder[] orders ) : this()
		{
			// A null array, such as an explicit null passed to the params parameter, gives an
			// empty collection. No exception is thrown.
			if ( orders == null ) return;
			for ( int i = 0; i < orders.Length; i++ ) Add ( orders[i] );
		}

		/// <summary>
		/// 由指定的值初始化新对象。
		/// 
		/// 参数 
		///   reference 指定的值。
		/// </summary>
		public TBrStudentBaseInfoOrders ( TBrStudentBaseInfoOrders reference ) : this()
		{
			if ( reference == null ) return;
			// Each order is cloned, so later changes to the source collection's orders do not
			// reach this copy.
			for ( int i = 0; i < reference.Count; i++ ) Add ( (TBrStudentBaseInfoOrder)reference[i].Clone() );
		}

		/// <summary>
		/// 反序列化。
		/// 
		/// 参数
		///   info 对象中移入的数据
		///   context 占据此对象内容的源和目标
		/// </summary>
		public TBrStudentBaseInfoOrders ( SerializationInfo info, StreamingContext context ) : base ( info, context )
		{
		}

		/// <summary>
		/// 克隆本对象。
		/// 
		/// 返回 
		///   克隆出的新对象
		/// </summary>
		public override object Clone()
		{
			return new TBrStudentBaseInfoOrders ( this );
		}
	}
}
