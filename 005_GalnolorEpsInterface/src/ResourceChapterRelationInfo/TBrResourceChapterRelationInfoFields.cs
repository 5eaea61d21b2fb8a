/*
 * Holds a list of BrResourceChapterRelationInfoField values, filled from an argument list or from
 * another list of the same type. Clone runs through the copy constructor, so a copy holds the same
 * elements in the same order, and they are added as they are rather than cloned.
 */
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceChapterRelationInfo
{
	/// <summary>
	/// Class for BrResourceChapterRelationInfofields.
	/// </summary>
	public class TBrResourceChapterRelationInfoFields : TBoFields<BrResourceChapterRelationInfoField>
	{
		/// <summary>
		/// Init the class.
		/// </summary>
		public TBrResourceChapterRelationInfoFields(): base()
		{
		}
		public TBrResourceChapterRelationInfoFields( params BrResourceChapterRelationInfoField[] fields ) : this()
		{
			// A null array adds nothing and leaves the list empty; otherwise elements go in by
			// index, keeping the argument order.
			if ( fields != null )
				for ( int i = 0; i < fields.Length; i++ ) base.Add( fields[i] );
		}
		public TBrResourceChapterRelationInfoFields( TBrResourceChapterRelationInfoFields reference ) : this()
		{
			// A null reference gives an empty list; each element of reference is added by index,
			// so the copy keeps its order.
			if ( reference != null )
				for ( int i = 0; i < reference.Count; i++ ) base.Add( reference[i] );
		}
		protected TBrResourceChapterRelationInfoFields( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }

		/// <summary>
		/// Make a copy.
		/// </summary>
		/// <returns> A copy. </returns>
		public override object Clone()
		{
			return new TBrResourceChapterRelationInfoFields( this );
		}
	} // class TBrResourceChapterRelationInfoFields
} // Galnolor.EpsInterface.ResourceChapterRelationInfo
