/*
 * Holds a list of BrResourceSharedField values, built from a params array or from another list.
 * Clone goes through the copy constructor, which adds the source's elements themselves, without
 * cloning, index by index, so the order is kept.
 */
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceShared
{
	/// <summary>
	/// Class for BrResourceSharedfields.
	/// </summary>
	public class TBrResourceSharedFields : TBoFields<BrResourceSharedField>
	{
		/// <summary>
		/// Init the class.
		/// </summary>
		public TBrResourceSharedFields(): base()
		{
		}
		public TBrResourceSharedFields( params BrResourceSharedField[] fields ) : this()
		{
			// A null array adds nothing, so the list stays empty.
			if ( fields != null )
				for ( int i = 0; i < fields.Length; i++ ) base.Add( fields[i] );
		}
		public TBrResourceSharedFields( TBrResourceSharedFields reference ) : this()
		{
			// A null reference leaves the copy empty; otherwise each element is added as it is, in
			// index order.
			if ( reference != null )
				for ( int i = 0; i < reference.Count; i++ ) base.Add( reference[i] );
		}
		protected TBrResourceSharedFields( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }

		/// <summary>
		/// Make a copy.
		/// </summary>
		/// <returns> A copy. </returns>
		public override object Clone()
		{
			return new TBrResourceSharedFields( this );
		}
	} // class TBrResourceSharedFields
} // Galnolor.EpsInterface.ResourceShared
