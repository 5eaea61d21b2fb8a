/*
 * Holds a list of BrScorExamImportRegistField values, built from a params array or from an
 * existing list. Clone goes through the copy constructor, which adds each source element as it is,
 * without cloning, in the same index order.
 */
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ScorExamImportRegist
{
	/// <summary>
	/// Class for BrScorExamImportRegistfields.
	/// </summary>
	public class TBrScorExamImportRegistFields : TBoFields<BrScorExamImportRegistField>
	{
		/// <summary>
		/// Init the class.
		/// </summary>
		public TBrScorExamImportRegistFields(): base()
		{
		}
		public TBrScorExamImportRegistFields( params BrScorExamImportRegistField[] fields ) : this()
		{
			// A null array adds nothing and leaves the list empty; otherwise fields go in by
			// argument order.
			if ( fields != null )
				for ( int i = 0; i < fields.Length; i++ ) base.Add( fields[i] );
		}
		public TBrScorExamImportRegistFields( TBrScorExamImportRegistFields reference ) : this()
		{
			// A null reference gives an empty list; element i of reference becomes element i here.
			if ( reference != null )
				for ( int i = 0; i < reference.Count; i++ ) base.Add( reference[i] );
		}
		protected TBrScorExamImportRegistFields( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }

		/// <summary>
		/// Make a copy.
		/// </summary>
		/// <returns> A copy. </returns>
		public override object Clone()
		{
			return new TBrScorExamImportRegistFields( this );
		}
	} // class TBrScorExamImportRegistFields
} // Galnolor.EpsInterface.ScorExamImportRegist
