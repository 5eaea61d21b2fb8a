/*
 * Describes one sort key: a BrSduentSpecialtyField in OrderField and a BoOrderEnum direction in
 * OrderType. Both can be given directly or taken from another instance, and Clone returns a new
 * instance, built through the copy constructor, that holds the same two values.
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
	/// Class for BrSduentSpecialtyfields.
	/// </summary>
	public class TBrSduentSpecialtyOrder : TBoFieldOrder<BrSduentSpecialtyField>
	{
		/// <summary>
		/// Init the class.
		/// </summary>
		public TBrSduentSpecialtyOrder(): base()
		{
		}
		public TBrSduentSpecialtyOrder( BrSduentSpecialtyField field, BoOrderEnum order ) : this()
		{
			// The field and its direction are set after the base constructor has run, so they
			// replace whatever defaults it set.
			this.OrderField = field;
			this.OrderType  = order;
		}
		public TBrSduentSpecialtyOrder( TBrSduentSpecialtyOrder reference ) : this()
		{
			// With a null reference both properties keep the values set by the base constructor.
			if ( reference != null )
			{
				this.OrderField = reference.OrderField;
				this.OrderType  = reference.OrderType;
			}
		}
		/// <summary>
		/// Only forwards the serialization data to the base, which restores the field and the
		/// direction.
		/// </summary>
		protected TBrSduentSpecialtyOrder( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
			: base( info, context )
		{
		}

		/// <summary>
		/// Make a copy.
		/// </summary>
		/// <returns> A copy. </returns>
		public override object Clone()
		{
			return new TBrSduentSpecialtyOrder( this );
		}
	} // class TBrSduentSpecialtyOrder
} // Galnolor.EpsInterface.StudentArchives
