/*
 * Keeps a list of TBrResourcePlatformFtpConfigOrder entries keyed on
 * BrResourcePlatformFtpConfigField, filled from an argument list or copied from another list. The
 * argument path stores the given order objects themselves. The copy path stores the result of each
 * entry's Clone, and Clone of the whole list goes through that copy path.
 */
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourcePlatformFtpConfig
{
	/// <summary>
	/// Class for BrResourcePlatformFtpConfigOrderss.
	/// </summary>
	public class TBrResourcePlatformFtpConfigOrders : TBoFieldOrders< BrResourcePlatformFtpConfigField, TBrResourcePlatformFtpConfigOrder >
	{
		/// <summary>
		/// Init the class.
		/// </summary>
		public TBrResourcePlatformFtpConfigOrders(): base()
		{
		}
		public TBrResourcePlatformFtpConfigOrders( params TBrResourcePlatformFtpConfigOrder[] orders ) : this()
		{
			// A null array leaves the list empty; orders are added in argument order.
			if ( orders != null )
				for ( int i = 0; i < orders.Length; i++ ) base.Add( orders[i] );
		}
		public TBrResourcePlatformFtpConfigOrders( TBrResourcePlatformFtpConfigOrders reference ) : this()
		{
			// Each entry is cloned and cast back to its order type before it is added, so changing
			// an order in the copy does not reach through to the reference list.
			if ( reference != null )
				for ( int i = 0; i < reference.Count; i++ ) base.Add( (TBrResourcePlatformFtpConfigOrder) reference[i].Clone() );
		}
		/// <summary>
		/// Hands the stored serialization data to the base so that it can rebuild the list.
		/// </summary>
		public TBrResourcePlatformFtpConfigOrders( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }

		/// <summary>
		/// Make a copy.
		/// </summary>
		/// <returns> A copy. </returns>
		public override object Clone()
		{
			return new TBrResourcePlatformFtpConfigOrders( this );
		}
	} // class TBrResourcePlatformFtpConfigOrders
} // Galnolor.EpsInterface.ResourcePlatformFtpConfig
