/*
 * Holds a list of BrResourcePlatformKnowledgeDecompositionField values, built from a params
 * argument list or from an existing list. Clone passes this instance to the copy constructor,
 * which walks the source by index and adds each element itself, not a clone, so source and copy
 * hold the same elements in the same order.
 */
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourcePlatformKnowledgeDecomposition
{
	/// <summary>
	/// Class for BrResourcePlatformKnowledgeDecompositionfields.
	/// </summary>
	public class TBrResourcePlatformKnowledgeDecompositionFields : TBoFields<BrResourcePlatformKnowledgeDecompositionField>
	{
		/// <summary>
		/// Init the class.
		/// </summary>
		public TBrResourcePlatformKnowledgeDecompositionFields(): base()
		{
		}
		public TBrResourcePlatformKnowledgeDecompositionFields( params BrResourcePlatformKnowledgeDecompositionField[] fields ) : this()
		{
			// With a null array nothing is added and the new list stays empty.
			if ( fields != null )
				for ( int i = 0; i < fields.Length; i++ ) base.Add( fields[i] );
		}
		public TBrResourcePlatformKnowledgeDecompositionFields( TBrResourcePlatformKnowledgeDecompositionFields reference ) : this()
		{
			// A null reference yields an empty list; otherwise element i of reference becomes
			// element i here.
			if ( reference != null )
				for ( int i = 0; i < reference.Count; i++ ) base.Add( reference[i] );
		}
		/// <summary>
		/// Only forwards the serialization data to the base, which restores the list contents.
		/// </summary>
		protected TBrResourcePlatformKnowledgeDecompositionFields( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }

		/// <summary>
		/// Make a copy.
		/// </summary>
		/// <returns> A copy. </returns>
		public override object Clone()
		{
			return new TBrResourcePlatformKnowledgeDecompositionFields( this );
		}
	} // class TBrResourcePlatformKnowledgeDecompositionFields
} // Galnolor.EpsInterface.ResourcePlatformKnowledgeDecomposition
