/*
 * Keeps an ordered collection of TBrFileUploadInfoOrder sort entries on the generic TBoFieldOrders
 * base. It is filled from a params array, copied from another collection, or restored from
 * serialized data, and Clone builds its copy through the copying constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.FileUploadInfo
{
	/// <summary>
	/// ÉÏ´«ÎÄ¼þÐÅÏ¢ ÅÅÐò»ò×Ö¶Î¼¯ºÏ»ò×Ö¶Î»ò×Ö¶ÎÃ¶¾Ù ¼¯ºÏ
	/// </summary>
	public class TBrFileUploadInfoOrders : TBoFieldOrders<BrFileUploadInfoField,TBrFileUploadInfoOrder>
	{
		public TBrFileUploadInfoOrders()
		{
		}

		// initializer
		public TBrFileUploadInfoOrders( params TBrFileUploadInfoOrder[] orders )
			: this()
		{
			// A null array leaves the collection empty; otherwise the caller's instances are added
			// uncloned, in array order.
			if( orders == null ) return;
			
			for( int i=0; i<orders.Length; i++ )
				base.Add( orders[i] );
		}
        

		public TBrFileUploadInfoOrders( TBrFileUploadInfoOrders reference )
			: this()
		{
			if( reference == null ) return;

			// Clones each entry so the new collection shares no order objects with reference.
			for( int i=0;i<reference.Count; i++ )
				base.Add( (TBrFileUploadInfoOrder)(reference[i].Clone()) );
		}


		#region SerializationInfo

		/// <summary>
		/// ¸´ÖÆ¹¹Ôìº¯Êý
		/// </summary>
		/// <param name="info">¿ÉÐòÁÐ»¯¶ÔÏó</param>
		public TBrFileUploadInfoOrders( SerializationInfo info,StreamingContext context )
			: base( info,context )
		{			
		}


		#endregion
		

		public override object Clone()
		{
			return new TBrFileUploadInfoOrders( this );
		}
	}

}
