/*
 * Keeps a list of TBrScorExamClassOrder entries keyed on BrScorExamClassField, filled from given
 * orders or copied from another list. Orders passed as arguments are stored as they are. The copy
 * path adds each source entry's Clone result, and the list's Clone uses that path.
 */
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ScorExamClass
{
	/// <summary>
	/// Class for BrScorExamClassOrderss.
	/// </summary>
	public class TBrScorExamClassOrders : TBoFieldOrders< BrScorExamClassField, TBrScorExamClassOrder >
	{
		/// <summary>
		/// Init the class.
		/// </summary>
		public TBrScorExamClassOrders(): base()
		{
		}
		public TBrScorExamClassOrders( params TBrScorExamClassOrder[] orders ) : this()
		{
			// With a null array the list stays empty; entries keep the order in which they were
			// passed.
			if ( orders != null )
				for ( int i = 0; i < orders.Length; i++ ) base.Add( orders[i] );
		}
		public TBrScorExamClassOrders( TBrScorExamClassOrders reference ) : this()
		{
			// Each entry is cloned and cast back before it is added, so the copy holds its own
			// order objects, in the source's order.
			if ( reference != null )
				for ( int i = 0; i < reference.Count; i++ ) base.Add( (TBrScorExamClassOrder) reference[i].Clone() );
		}
		public TBrScorExamClassOrders( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }

		/// <summary>
		/// Make a copy.
		/// </summary>
		/// <returns> A copy. </returns>
		public override object Clone()
		{
			return new TBrScorExamClassOrders( this );
		}
	} // class TBrScorExamClassOrders
} // Galnolor.EpsInterface.ScorExamClass
