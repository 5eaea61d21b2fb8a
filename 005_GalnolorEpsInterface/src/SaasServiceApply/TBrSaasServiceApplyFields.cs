/*
 * Holds a list of BrSaasServiceApplyField values, built from given fields or from another list of
 * this type. Clone passes this instance to the copy constructor, which adds each element as it is,
 * without cloning, keeping the source order.
 */
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.SaasServiceApply
{
	/// <summary>
	/// Class for BrSaasServiceApplyfields.
	/// </summary>
	public class TBrSaasServiceApplyFields : TBoFields<BrSaasServiceApplyField>
	{
		/// <summary>
		/// Init the class.
		/// </summary>
		public TBrSaasServiceApplyFields(): base()
		{
		}
		public TBrSaasServiceApplyFields( params BrSaasServiceApplyField[] fields ) : this()
		{
			// A null array adds nothing, so the list starts empty.
			if ( fields != null )
				for ( int i = 0; i < fields.Length; i++ ) base.Add( fields[i] );
		}
		public TBrSaasServiceApplyFields( TBrSaasServiceApplyFields reference ) : this()
		{
			// A null reference gives an empty copy; otherwise the elements keep their source
			// positions.
			if ( reference != null )
				for ( int i = 0; i < reference.Count; i++ ) base.Add( reference[i] );
		}
		protected TBrSaasServiceApplyFields( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }

		/// <summary>
		/// Make a copy.
		/// </summary>
		/// <returns> A copy. </returns>
		public override object Clone()
		{
			return new TBrSaasServiceApplyFields( this );
		}
	} // class TBrSaasServiceApplyFields
} // Galnolor.EpsInterface.SaasServiceApply
