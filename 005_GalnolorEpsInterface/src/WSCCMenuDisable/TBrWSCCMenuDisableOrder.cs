using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCMenuDisable
{
	/// <summary>
	/// 易教400-菜单禁用功能字段排序符
	/// </summary>
	public class TBrWSCCMenuDisableOrders : TBoFieldOrders<BrWSCCMenuDisableField, TBrWSCCMenuDisableOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCMenuDisableOrders() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders"></param>
		public TBrWSCCMenuDisableOrders( params TBrWSCCMenuDisableOrder[] orders ) : this()
		{
			// Passing a null array explicitly yields an empty order list.
			if ( orders == null )
			{
				return;
			}

			// The sequence gives sort priority: the first order added is the primary sort key. The
			// instances are stored as given, not cloned.
			for ( int iIndex = 0; iIndex < orders.Length; iIndex++ )
			{
				this.Add( orders[iIndex] );
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrWSCCMenuDisableOrders( TBrWSCCMenuDisableOrders reference ) : this()
		{
			if ( reference == null )
			{
				return;
			}

			for ( int iIndex = 0; iIndex < reference.Count; iIndex++ )
			{
				// Each order is cloned, unlike in the params constructor, so the copy shares no
				// order objects with the source.
				this.Add( (TBrWSCCMenuDisableOrder)reference[iIndex].Clone() );
			}
		}

		/// <summary>
		/// 易教400-菜单禁用功能信息
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public TBrWSCCMenuDisableOrders( SerializationInfo info, StreamingContext context ) : base ( info, context )
		{
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return new TBrWSCCMenuDisableOrders( this );
		}
	}

	/// <summary>
	/// 易教400-菜单禁用功能字段排序符
	/// </summary>
	public class TBrWSCCMenuDisableOrder : TBoFieldOrder<BrWSCCMenuDisableField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCMenuDisableOrder()
			: base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">排序类型（顺序或倒序）</param>
		public TBrWSCCMenuDisableOrder( BrWSCCMenuDisableField field, BoOrderEnum order )
			: base()
		{
			// OrderField and OrderType are set through base-class properties after base() runs.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrWSCCMenuDisableOrder( TBrWSCCMenuDisableOrder reference ) : this()
		{
			// A null reference leaves the base defaults that this() set up.
			if ( reference == null )
			{
				return;
			}

			this.OrderField = reference.OrderField;
			this.OrderType = reference.OrderType;
		}

		/// <summary>
		/// 易教400-菜单禁用功能信息
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrWSCCMenuDisableOrder( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}
		
		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return new TBrWSCCMenuDisableOrder( this );
		}
	}
}
