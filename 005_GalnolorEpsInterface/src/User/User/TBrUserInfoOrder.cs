using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.User.User
{
	/// <summary>
	/// 易教400-用户字段排序符
	/// </summary>
	public class TBrUserInfoOrder : TBoFieldOrder<BrUserInfoField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrUserInfoOrder()
			: base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">排序类型（顺序或倒序）</param>
		public TBrUserInfoOrder( BrUserInfoField field, BoOrderEnum order )
			: base()
		{
			// The field and direction are assigned after the base constructor, so they override
			// whatever the base sets as defaults.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrUserInfoOrder( TBrUserInfoOrder reference ) : this()
		{
			// A null reference leaves the defaults from this().
			if ( reference == null )
			{
				return;
			}

			this.OrderField = reference.OrderField;
			this.OrderType = reference.OrderType;
		}

		/// <summary>
		/// 易教400-用户信息
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrUserInfoOrder( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The copy constructor carries only OrderField and OrderType. Any other state held by
			// the base class is not copied.
			return new TBrUserInfoOrder( this );
		}
	}
}
