/*
 * Keeps TBrWSCCCommandType items in a TBoRecordSet. Its copy constructor, and therefore Clone,
 * fills a new set with each source item's Clone result, in index order.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCCommandType
{
	[Serializable]
	public class TBrWSCCCommandTypeSet : TBoRecordSet<TBrWSCCCommandType>
	{
		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCCommandTypeSet()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrWSCCCommandTypeSet( TBrWSCCCommandTypeSet reference )
		{
			if ( reference == null )
			{
				return;
			}

			for ( int iIndex = 0 ; iIndex < reference.Count ; iIndex++ )
			{
				// The cast throws InvalidCastException if an item's Clone returns another type. A
				// null reference yields an empty set.
				this.Add( (TBrWSCCCommandType)reference[iIndex].Clone() );
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrWSCCCommandTypeSet( SerializationInfo info, StreamingContext context ) : base ( info, context )
		{
		}

		#endregion

		/// <summary>
		/// 对象克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return new TBrWSCCCommandTypeSet( this );
		}
	}
}
