/*
 * Lists BrHomeWorkSubmitField values on the generic TBoFields base, filled from a params array,
 * from another collection or from serialized data.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.HomeWorkSubmit
{
	public class TBrHomeWorkSubmitFields : TBoFields<BrHomeWorkSubmitField>
	{
		public TBrHomeWorkSubmitFields()
		{
		}

		// initializer
		public TBrHomeWorkSubmitFields( params BrHomeWorkSubmitField[] fields )
			: this()
		{
			if( fields == null ) return;

			for( int i=0; i<fields.Length; i++ )
				base.Add( fields[i] );
		}


		public TBrHomeWorkSubmitFields( TBrHomeWorkSubmitFields reference )
			: this()
		{
			if( reference == null ) return;

			// Items are added as they are, without cloning, in the reference's index order; Clone
			// relies on this to build its copy.
			for( int i=0; i<reference.Count; i++ )
				base.Add( reference[i] );
		}


		#region SerializationInfo

		protected TBrHomeWorkSubmitFields( SerializationInfo info,StreamingContext context )
			: base( info,context )
		{
		}


		#endregion


		public override object Clone()
		{
			return new TBrHomeWorkSubmitFields( this );
		}
	}
}
