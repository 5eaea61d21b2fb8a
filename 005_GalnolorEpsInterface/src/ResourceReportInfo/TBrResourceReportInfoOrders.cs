/*
 * Keeps a list of TBrResourceReportInfoOrder entries keyed on BrResourceReportInfoField, filled
 * from given orders or copied from another list. Orders passed as arguments are stored as they
 * are. The copy path stores each entry's Clone result, and the list's own Clone uses that path.
 */
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceReportInfo
{
	/// <summary>
	/// Class for BrResourceReportInfoOrderss.
	/// </summary>
	public class TBrResourceReportInfoOrders : TBoFieldOrders< BrResourceReportInfoField, TBrResourceReportInfoOrder >
	{
		/// <summary>
		/// Init the class.
		/// </summary>
		public TBrResourceReportInfoOrders(): base()
		{
		}
		public TBrResourceReportInfoOrders( params TBrResourceReportInfoOrder[] orders ) : this()
		{
			// A null array leaves the list empty; entries keep the order in which they were
			// passed.
			if ( orders != null )
				for ( int i = 0; i < orders.Length; i++ ) base.Add( orders[i] );
		}
		public TBrResourceReportInfoOrders( TBrResourceReportInfoOrders reference ) : this()
		{
			// Each entry is cloned and cast back before it is added, so the copy holds its own
			// order objects in the source's order.
			if ( reference != null )
				for ( int i = 0; i < reference.Count; i++ ) base.Add( (TBrResourceReportInfoOrder) reference[i].Clone() );
		}
		public TBrResourceReportInfoOrders( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }

		/// <summary>
		/// Make a copy.
		/// </summary>
		/// <returns> A copy. </returns>
		public override object Clone()
		{
			return new TBrResourceReportInfoOrders( this );
		}
	} // class TBrResourceReportInfoOrders
} // Galnolor.EpsInterface.ResourceReportInfo
