using System;

using System.Runtime.Serialization;

using System.Collections.Concurrent;

using Galnolor.CoBusiness;




namespace Galnolor.EpsInterface.StudentArchives
{
	/// <summary>
	/// Collection of guardian records. A copy holds clones of each element, so changing a copied
	/// guardian never touches the source set.
	/// </summary>
	[Serializable]
	public class TBrStudentGuardianSet : TBoRecordSet<TBrStudentGuardian>
	{
		#region Public Method

		// Constructor And Destructor
		public TBrStudentGuardianSet()
		{
		}


		// Copy Constructor
		public TBrStudentGuardianSet( TBrStudentGuardianSet reference )
		{
			// A null reference yields an empty set instead of throwing.
			if ( reference == null )
				return;

			// Copy The Elements From Reference To Self.
			for ( int i = 0; i < reference.Count; i++ )
				// Use Clone Method To Copy Each Element.
				Add(( TBrStudentGuardian ) reference[ i ].Clone());
		}

		#endregion Public Method


		#region Serialization

		// This Imp Is Used To Serialize Record Set To Stream Object
		protected TBrStudentGuardianSet( SerializationInfo info, StreamingContext context ) : base( info, context ) { }

		#endregion Serialization


		#region IExchangeable Implementation

		/// <summary>
		/// Returns a deep copy built element by element through the copy constructor.
		/// </summary>
		public override object Clone()
		{
			// Use The Copy Constructor To Clone.
			return new TBrStudentGuardianSet( this );
		}

		#endregion IExchangeable Implementation
	}
}
