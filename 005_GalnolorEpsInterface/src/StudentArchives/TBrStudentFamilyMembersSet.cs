using System;

using System.Runtime.Serialization;

using System.Collections.Concurrent;

using Galnolor.CoBusiness;




namespace Galnolor.EpsInterface.StudentArchives
{
	/// <summary>
	/// Collection of family member records. Copies clone every element, so source and copy share no
	/// member objects.
	/// </summary>
	[Serializable]
	public class TBrStudentFamilyMembersSet : TBoRecordSet<TBrStudentFamilyMembers>
	{
		#region Public Method

		// Constructor And Destructor
		public TBrStudentFamilyMembersSet()
		{
		}


		// Copy Constructor
		public TBrStudentFamilyMembersSet( TBrStudentFamilyMembersSet reference )
		{
			// Passing null gives an empty set; no exception is raised.
			if ( reference == null )
				return;

			// Copy The Elements From Reference To Self.
			for ( int i = 0; i < reference.Count; i++ )
				// Use Clone Method To Copy Each Element.
				Add(( TBrStudentFamilyMembers ) reference[ i ].Clone());
		}

		#endregion Public Method


		#region Serialization

		// This Imp Is Used To Serialize Record Set To Stream Object
		protected TBrStudentFamilyMembersSet( SerializationInfo info, StreamingContext context ) : base( info, context ) { }

		#endregion Serialization


		#region IExchangeable Implementation

		/// <summary>
		/// Deep copy: each member is cloned and added in the same order as the source.
		/// </summary>
		public override object Clone()
		{
			// Use The Copy Constructor To Clone.
			return new TBrStudentFamilyMembersSet( this );
		}

		#endregion IExchangeable Implementation
	}
}
