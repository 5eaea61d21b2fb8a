/*
 * Collects TBrWSCCMenuDisable records in a TBoRecordSet. The copy constructor backs Clone and adds
 * a cloned, cast copy of each record.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCMenuDisable
{
	/// <summary>
	/// The protected constructor taking SerializationInfo lets serialization rebuild the set
	/// through the base.
	/// </summary>
	[Serializable]
	public class TBrWSCCMenuDisableSet : TBoRecordSet<TBrWSCCMenuDisable>
	{
		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCMenuDisableSet()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrWSCCMenuDisableSet(TBrWSCCMenuDisableSet reference)
		{
			// A null reference gives an empty set. An item whose Clone returns another type makes
			// the cast throw InvalidCastException.
			if ( reference == null )
			{
				return;
			}

			for ( int iIndex = 0 ; iIndex < reference.Count ; iIndex++ )
			{
				this.Add( (TBrWSCCMenuDisable)reference[iIndex].Clone() );
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrWSCCMenuDisableSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		/// <summary>
		/// 对象克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return new TBrWSCCMenuDisableSet( this );
		}
	}
}
