/*
 * Collects TBrRankLinkOrder sort entries on the generic TBoFieldOrders base, keyed by
 * BrRankLinkField. The params constructor adds the given entries uncloned, while the copying
 * constructor, used by Clone, clones each entry of the reference.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Helper.Rank
{
	public class TBrRankLinkOrders : TBoFieldOrders<BrRankLinkField,TBrRankLinkOrder>
	{
		public TBrRankLinkOrders()
		{
		}

		// initializer
		public TBrRankLinkOrders( params TBrRankLinkOrder[] orders )
			: this()
		{
			// A null array or null reference yields an empty collection.
			if( orders == null ) return;

			for( int i=0; i<orders.Length; i++ )
				base.Add( orders[i] );
		}


		public TBrRankLinkOrders( TBrRankLinkOrders reference )
			: this()
		{
			if( reference == null ) return;

			for( int i=0; i<reference.Count; i++ )
				base.Add( (TBrRankLinkOrder)(reference[i].Clone()) );
		}


		#region SerializationInfo

		public TBrRankLinkOrders( SerializationInfo info,StreamingContext context )
			: base( info,context )
		{
		}


		#endregion


		public override object Clone()
		{
			return new TBrRankLinkOrders( this );
		}
	}

}
