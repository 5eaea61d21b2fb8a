/*
 * Describes one sort key over BrStudentFamilyMembersField: OrderField names the field and
 * OrderType holds its BoOrderEnum direction. Both are set from arguments or copied from another
 * instance, and Clone builds a new instance through the copy constructor with the same two values.
 */
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.StudentArchives
{
	/// <summary>
	/// Class for BrStudentFamilyMembersfields.
	/// </summary>
	public class TBrStudentFamilyMembersOrder : TBoFieldOrder<BrStudentFamilyMembersField>
	{
		/// <summary>
		/// Init the class.
		/// </summary>
		public TBrStudentFamilyMembersOrder(): base()
		{
		}
		public TBrStudentFamilyMembersOrder( BrStudentFamilyMembersField field, BoOrderEnum order ) : this()
		{
			// Both values are set only after the base constructor runs, so they override its
			// defaults.
			this.OrderField = field;
			this.OrderType  = order;
		}
		public TBrStudentFamilyMembersOrder( TBrStudentFamilyMembersOrder reference ) : this()
		{
			// If reference is null, nothing is copied and both properties keep what the base
			// constructor set.
			if ( reference != null )
			{
				this.OrderField = reference.OrderField;
				this.OrderType  = reference.OrderType;
			}
		}
		/// <summary>
		/// Passes the serialization data through to the base, which restores the field and the
		/// direction.
		/// </summary>
		protected TBrStudentFamilyMembersOrder( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
			: base( info, context )
		{
		}

		/// <summary>
		/// Make a copy.
		/// </summary>
		/// <returns> A copy. </returns>
		public override object Clone()
		{
			return new TBrStudentFamilyMembersOrder( this );
		}
	} // class TBrStudentFamilyMembersOrder
} // Galnolor.EpsInterface.StudentArchives
