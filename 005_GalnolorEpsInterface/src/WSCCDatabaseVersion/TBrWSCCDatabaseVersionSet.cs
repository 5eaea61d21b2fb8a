/*
 * Wraps TBoRecordSet for TBrWSCCDatabaseVersion records. Copying a set, directly or through Clone,
 * clones every record in index order, so the new set holds the items' Clone results rather than
 * the source's objects.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCDatabaseVersion
{
	[Serializable]
	public class TBrWSCCDatabaseVersionSet : TBoRecordSet<TBrWSCCDatabaseVersion>
	{
		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCDatabaseVersionSet()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrWSCCDatabaseVersionSet( TBrWSCCDatabaseVersionSet reference )
		{
			// A null source leaves the new set empty instead of throwing.
			if ( reference == null )
			{
				return;
			}

			for ( int iIndex = 0 ; iIndex < reference.Count ; iIndex++ )
			{
				// Item i of the copy comes from item i of the source.
				this.Add( (TBrWSCCDatabaseVersion)reference[iIndex].Clone() );
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrWSCCDatabaseVersionSet( SerializationInfo info, StreamingContext context ) : base ( info, context )
		{
		}

		#endregion

		/// <summary>
		/// 对象克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return new TBrWSCCDatabaseVersionSet( this );
		}
	}
}
