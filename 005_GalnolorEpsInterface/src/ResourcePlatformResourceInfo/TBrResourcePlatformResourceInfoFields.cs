/*
 * Holds a list of BrResourcePlatformResourceInfoField values, built from a params array or copied
 * from another list. Clone creates the new list through the copy constructor, which adds each
 * source element as it is, in the same order, without cloning it.
 */
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourcePlatformResourceInfo
{
	/// <summary>
	/// Class for BrResourcePlatformResourceInfofields.
	/// </summary>
	public class TBrResourcePlatformResourceInfoFields : TBoFields<BrResourcePlatformResourceInfoField>
	{
		/// <summary>
		/// Init the class.
		/// </summary>
		public TBrResourcePlatformResourceInfoFields(): base()
		{
		}
		public TBrResourcePlatformResourceInfoFields( params BrResourcePlatformResourceInfoField[] fields ) : this()
		{
			// A null array is skipped, so the list stays empty; elements are added in the order
			// they were passed.
			if ( fields != null )
				for ( int i = 0; i < fields.Length; i++ ) base.Add( fields[i] );
		}
		public TBrResourcePlatformResourceInfoFields( TBrResourcePlatformResourceInfoFields reference ) : this()
		{
			// When reference is null the copy is empty; otherwise it holds the same elements at
			// the same positions.
			if ( reference != null )
				for ( int i = 0; i < reference.Count; i++ ) base.Add( reference[i] );
		}
		protected TBrResourcePlatformResourceInfoFields( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }

		/// <summary>
		/// Make a copy.
		/// </summary>
		/// <returns> A copy. </returns>
		public override object Clone()
		{
			return new TBrResourcePlatformResourceInfoFields( this );
		}
	} // class TBrResourcePlatformResourceInfoFields
} // Galnolor.EpsInterface.ResourcePlatformResourceInfo
