using System.Security.Permissions;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SpaceSiteRelation
{
	/// <summary>
	/// 系统管理模块:学习空间映射网占排序集合。
	/// </summary>
	public class TBrSpaceSiteRelationOrders : TBoFieldOrders<BrSpaceSiteRelationField,TBrSpaceSiteRelationOrder>
	{
		/// <summary>
		/// 初始化新对象。
		/// 
		/// </summary>
		public TBrSpaceSiteRelationOrders ()
		{
		}

		/// <summary>
		/// 由指定的值初始化新对象。
		/// 
		/// 参数 
		///   orders 指定的值。
		/// </summary>
		public TBrSpaceSiteRelationOrders ( params TBrSpaceSiteRelationOrder[] orders ) : this()
		{
			// A null array gives an empty collection. The orders passed in are added as they are,
			// without cloning.
			if ( orders == null ) return;
			for ( int i = 0; i < orders.Length; i++ ) Add ( orders[i] );
		}

		/// <summary>
		/// 由指定的值初始化新对象。
		/// 
		/// 参数 
		///   reference 指定的值。
		/// </summary>
		public TBrSpaceSiteRelationOrders ( TBrSpaceSiteRelationOrders reference ) : this()
		{
			if ( reference == null ) return;
			// Orders are cloned one by one, so the copy and the source share no order objects.
			for ( int i = 0; i < reference.Count; i++ ) Add ( (TBrSpaceSiteRelationOrder)reference[i].Clone() );
		}

		/// <summary>
		/// 反序列化。
		/// 
		/// 参数
		///   info 对象中移入的数据
		///   context 占据此对象内容的源和目标
		/// </summary>
		public TBrSpaceSiteRelationOrders ( SerializationInfo info, StreamingContext context ) : base ( info, context )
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
			return new TBrSpaceSiteRelationOrders ( this );
		}
	}
}
