/*
 * Holds a list of BrScorExamSchoolField values, built from given fields or copied from another
 * list. Clone relies on the copy constructor, which adds the source elements themselves, without
 * cloning, keeping their order.
 */
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ScorExamSchool
{
	/// <summary>
	/// Class for BrScorExamSchoolfields.
	/// </summary>
	public class TBrScorExamSchoolFields : TBoFields<BrScorExamSchoolField>
	{
		/// <summary>
		/// Init the class.
		/// </summary>
		public TBrScorExamSchoolFields(): base()
		{
		}
		public TBrScorExamSchoolFields( params BrScorExamSchoolField[] fields ) : this()
		{
			// With a null array nothing is added, so the list stays empty.
			if ( fields != null )
				for ( int i = 0; i < fields.Length; i++ ) base.Add( fields[i] );
		}
		public TBrScorExamSchoolFields( TBrScorExamSchoolFields reference ) : this()
		{
			// A null reference leaves the copy empty; otherwise each element is added as it is, by
			// index.
			if ( reference != null )
				for ( int i = 0; i < reference.Count; i++ ) base.Add( reference[i] );
		}
		protected TBrScorExamSchoolFields( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }

		/// <summary>
		/// Make a copy.
		/// </summary>
		/// <returns> A copy. </returns>
		public override object Clone()
		{
			return new TBrScorExamSchoolFields( this );
		}
	} // class TBrScorExamSchoolFields
} // Galnolor.EpsInterface.ScorExamSchool
