/*
 * Holds a list of BrResourceStatisticsField values, built from given fields or from an existing
 * list. Clone relies on the copy constructor, which adds each element of the source directly,
 * without cloning it, in index order.
 */
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceStatistics
{
	/// <summary>
	/// Class for BrResourceStatisticsfields.
	/// </summary>
	public class TBrResourceStatisticsFields : TBoFields<BrResourceStatisticsField>
	{
		/// <summary>
		/// Init the class.
		/// </summary>
		public TBrResourceStatisticsFields(): base()
		{
		}
		public TBrResourceStatisticsFields( params BrResourceStatisticsField[] fields ) : this()
		{
			// With a null array nothing is added; otherwise the list takes the fields in argument
			// order.
			if ( fields != null )
				for ( int i = 0; i < fields.Length; i++ ) base.Add( fields[i] );
		}
		public TBrResourceStatisticsFields( TBrResourceStatisticsFields reference ) : this()
		{
			// A null reference yields an empty list; element i of reference becomes element i of
			// the new list.
			if ( reference != null )
				for ( int i = 0; i < reference.Count; i++ ) base.Add( reference[i] );
		}
		protected TBrResourceStatisticsFields( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }

		/// <summary>
		/// Make a copy.
		/// </summary>
		/// <returns> A copy. </returns>
		public override object Clone()
		{
			return new TBrResourceStatisticsFields( this );
		}
	} // class TBrResourceStatisticsFields
} // Galnolor.EpsInterface.ResourceStatistics
