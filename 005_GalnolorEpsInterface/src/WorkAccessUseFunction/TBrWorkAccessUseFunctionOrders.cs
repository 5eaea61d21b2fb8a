/*
 * Gathers TBrWorkAccessUseFunctionOrder entries into a TBoFieldOrders collection typed by
 * BrWorkAccessUseFunctionField. The params constructor adds the caller's objects without cloning
 * them. The copy constructor, and so Clone, adds a Clone of each source entry instead.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WorkAccessUseFunction
{
	/// <summary>
	/// 易教400-访问日文字段排序符
	/// </summary>
	public class TBrWorkAccessUseFunctionOrders : TBoFieldOrders<BrWorkAccessUseFunctionField, TBrWorkAccessUseFunctionOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWorkAccessUseFunctionOrders() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders"></param>
		public TBrWorkAccessUseFunctionOrders( params TBrWorkAccessUseFunctionOrder[] orders ) : this()
		{
			if ( orders == null )
			{
				return;
			}

			// Entries are added in array order with no Clone, unlike in the copy constructor
			// below. Passing no arguments leaves the list empty.
			for ( int iIndex = 0; iIndex < orders.Length; iIndex++ )
			{
				this.Add( orders[iIndex] );
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrWorkAccessUseFunctionOrders( TBrWorkAccessUseFunctionOrders reference ) : this()
		{
			if ( reference == null )
			{
				return;
			}

			for ( int iIndex = 0; iIndex < reference.Count; iIndex++ )
			{
				// Each entry is cloned and cast back; a Clone returning another type throws
				// InvalidCastException. With a null reference the list stays empty.
				this.Add( (TBrWorkAccessUseFunctionOrder)reference[iIndex].Clone() );
			}
		}

		/// <summary>
		/// 易教400-访问日文信息
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public TBrWorkAccessUseFunctionOrders( SerializationInfo info, StreamingContext context ) : base ( info, context )
		{
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return new TBrWorkAccessUseFunctionOrders( this );
		}
	}
}
