/*
 * Holds a list of BrResplaTempvideoresField values, built from a params array or copied from
 * another list. Clone creates the new list through the copy constructor, which adds the source
 * elements themselves, without cloning, in the same order.
 */
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResplaTempvideores
{
	/// <summary>
	/// Class for BrResplaTempvideoresfields.
	/// </summary>
	public class TBrResplaTempvideoresFields : TBoFields<BrResplaTempvideoresField>
	{
		/// <summary>
		/// Init the class.
		/// </summary>
		public TBrResplaTempvideoresFields(): base()
		{
		}
		public TBrResplaTempvideoresFields( params BrResplaTempvideoresField[] fields ) : this()
		{
			// A null array leaves the list empty; fields are added in the order given.
			if ( fields != null )
				for ( int i = 0; i < fields.Length; i++ ) base.Add( fields[i] );
		}
		public TBrResplaTempvideoresFields( TBrResplaTempvideoresFields reference ) : this()
		{
			// When reference is null the list stays empty; otherwise each element is added as it
			// is, index by index.
			if ( reference != null )
				for ( int i = 0; i < reference.Count; i++ ) base.Add( reference[i] );
		}
		protected TBrResplaTempvideoresFields( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }

		/// <summary>
		/// Make a copy.
		/// </summary>
		/// <returns> A copy. </returns>
		public override object Clone()
		{
			return new TBrResplaTempvideoresFields( this );
		}
	} // class TBrResplaTempvideoresFields
} // Galnolor.EpsInterface.ResplaTempvideores
