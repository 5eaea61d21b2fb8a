/*
 * Holds one grade-group member record as a set of codes, a member type and order, four tri-state
 * flags, maker and editor stamps with time pairs, and a remark. The data travels four ways, all
 * sharing the same eighteen fields: binary serialization through SerializationInfo, positional XML
 * through XmlSerializer, a Hashtable-based JSON element, and copying through the copy constructor
 * that Clone uses. String setters trim their input. Fields filled by deserialization or JSON
 * loading are assigned directly and are not trimmed. The XML pair depends on matching field order,
 * while the binary and JSON pairs match fields by key name.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.GradeGroupMember
{
	/// <summary>
	/// Serializable record built on TBoDatum, overriding its binary, XML, JSON and Clone hooks.
	/// Adding a field means touching every constructor, each serializer pair and both JSON methods,
	/// keeping the key names and the XML order identical on both sides.
	/// </summary>
	[ Serializable() ]
	public class TBrGradeGroupMember : TBoDatum
	{
		/// <summary>
		/// These initializers run before any constructor body, so they are the values left in place
		/// when the copy constructor returns early on a null reference. In that case the strings
		/// stay null, not empty.
		/// </summary>
		private string			m_strListCode					= null;
		private string			m_strGradeGroupCode				= null;
		private CoEnumerateInteger	m_MemberType;
		private int				m_nMemberOrder;
		private string			m_strMemberCode					= null;
		private CoBooleanType	m_IsMain;
		private CoBooleanType	m_IsOfficial;
		private CoBooleanType	m_IsDelete;
		private CoBooleanType	m_IsFail;
		private string			m_strMakeMan					= null;
		private DateTime		m_MakeTime						= DateTime.MinValue;
		/// <summary>
		/// The From/To time pairs are reset by no constructor body. They begin at DateTime.MinValue
		/// from these initializers and change only through their setters, copying or
		/// deserialization.
		/// </summary>
		private DateTime		m_FromMakeTime					= DateTime.MinValue;
		private DateTime		m_ToMakeTime					= DateTime.MinValue;
		private string			m_strEditMan					= null;
		private DateTime		m_EditTime						= DateTime.MinValue;
		private DateTime		m_FromEditTime					= DateTime.MinValue;
		private DateTime		m_ToEditTime					= DateTime.MinValue;
		private string			m_strRemark						= null;

		/// <summary>
		/// Puts the object in its blank state: strings become empty, the tri-state flags and member
		/// type become Unknown, and the make and edit times become DateTime.MinValue.
		/// </summary>
		public TBrGradeGroupMember() : base()
		{
			m_strListCode					= string.Empty;
			m_strGradeGroupCode				= string.Empty;
			m_MemberType					= CoEnumerateInteger.Unknown;
			// A new record carries int.MinValue here rather than zero, so a caller can tell a
			// blank order from a real order of 0.
			m_nMemberOrder					= int.MinValue;
			m_strMemberCode					= string.Empty;
			m_IsMain						= CoBooleanType.Unknown;
			m_IsOfficial					= CoBooleanType.Unknown;
			m_IsDelete						= CoBooleanType.Unknown;
			m_IsFail						= CoBooleanType.Unknown;
			m_strMakeMan					= string.Empty;
			m_MakeTime						= DateTime.MinValue;
			m_strEditMan					= string.Empty;
			m_EditTime						= DateTime.MinValue;
			m_strRemark						= string.Empty;
		}
		
		/// <summary>
		/// Copies every field from reference through its getter, so the copy matches the source
		/// exactly without trimming again. Strings share their immutable instances, so no later
		/// change to the source reaches the copy.
		/// </summary>
		public TBrGradeGroupMember( TBrGradeGroupMember reference ) : base()
		{
			// A null reference leaves the field-initializer values in place. Unlike the default
			// constructor, strings stay null and the enum and int fields hold their type defaults.
			if( reference == null)
				return;

			m_strListCode					= reference.ListCode;
			m_strGradeGroupCode				= reference.GradeGroupCode;
			m_MemberType					= reference.MemberType;
			m_nMemberOrder					= reference.MemberOrder;
			m_strMemberCode					= reference.MemberCode;
			m_IsMain						= reference.IsMain;
			m_IsOfficial					= reference.IsOfficial;
			m_IsDelete						= reference.IsDelete;
			m_IsFail						= reference.IsFail;
			m_strMakeMan					= reference.MakeMan;
			m_MakeTime						= reference.MakeTime;
			m_FromMakeTime					= reference.FromMakeTime;
			m_ToMakeTime					= reference.ToMakeTime;
			m_strEditMan					= reference.EditMan;
			m_EditTime						= reference.EditTime;
			m_FromEditTime					= reference.FromEditTime;
			m_ToEditTime					= reference.ToEditTime;
			m_strRemark						= reference.Remark;
		}

		/// <summary>
		/// Called by the runtime during binary deserialization. Its own body sets no fields, so
		/// restoring them depends on the base constructor, and this class supplies the field
		/// reading in Deserialize.
		/// </summary>
		protected TBrGradeGroupMember( SerializationInfo info , StreamingContext context ) : base( info , context )
		{
		}

		public string ListCode
		{
			set
			{
				// Trim drops leading and trailing whitespace, so " A01 " is stored as "A01". A
				// null value throws NullReferenceException here and leaves the old value as it
				// was. MemberCode, MakeMan, EditMan and Remark follow the same rule.
				m_strListCode = value.Trim();
			}

			get
			{
				return m_strListCode;
			}
		}

		public string GradeGroupCode
		{
			set
			{
				m_strGradeGroupCode = value.Trim();
			}

			get
			{
				return m_strGradeGroupCode;
			}
		}

		/// <summary>
		/// The member type and the flags below are stored as given, with no check against their
		/// enum ranges.
		/// </summary>
		public CoEnumerateInteger MemberType
		{
			set
			{
				m_MemberType = value;
			}

			get
			{
				return m_MemberType;
			}
		}

		public int MemberOrder
		{
			set
			{
				m_nMemberOrder = value;
			}

			get
			{
				return m_nMemberOrder;
			}
		}

		public string MemberCode
		{
			set
			{
				m_strMemberCode = value.Trim();
			}

			get
			{
				return m_strMemberCode;
			}
		}

		public CoBooleanType IsMain
		{
			set
			{
				m_IsMain = value;
			}

			get
			{
				return m_IsMain;
			}
		}

		public CoBooleanType IsOfficial
		{
			set
			{
				m_IsOfficial = value;
			}

			get
			{
				return m_IsOfficial;
			}
		}

		public CoBooleanType IsDelete
		{
			set
			{
				m_IsDelete = value;
			}

			get
			{
				return m_IsDelete;
			}
		}

		public CoBooleanType IsFail
		{
			set
			{
				m_IsFail = value;
			}

			get
			{
				return m_IsFail;
			}
		}

		public string MakeMan
		{
			set
			{
				m_strMakeMan = value.Trim();
			}

			get
			{
				return m_strMakeMan;
			}
		}

		public DateTime MakeTime
		{
			set
			{
				// DateTime values are stored as passed, with no change to their Kind or time zone,
				// and the same holds for the other time setters.
				m_MakeTime = value;
			}

			get
			{
				return m_MakeTime;
			}
		}

		public DateTime FromMakeTime
		{
			set
			{
				m_FromMakeTime = value;
			}

			get
			{
				return m_FromMakeTime;
			}
		}

		public DateTime ToMakeTime
		{
			set
			{
				m_ToMakeTime = value;
			}

			get
			{
				return m_ToMakeTime;
			}
		}

		public string EditMan
		{
			set
			{
				m_strEditMan = value.Trim();
			}

			get
			{
				return m_strEditMan;
			}
		}

		public DateTime EditTime
		{
			set
			{
				m_EditTime = value;
			}

			get
			{
				return m_EditTime;
			}
		}

		public DateTime FromEditTime
		{
			set
			{
				m_FromEditTime = value;
			}

			get
			{
				return m_FromEditTime;
			}
		}

		public DateTime ToEditTime
		{
			set
			{
				m_ToEditTime = value;
			}

			get
			{
				return m_ToEditTime;
			}
		}

		public string Remark
		{
			set
			{
				m_strRemark = value.Trim();
			}

			get
			{
				return m_strRemark;
			}
		}

		/// <summary>
		/// Reads each field by its key name, so the order of these lines does not matter, but every
		/// key must match the name written in Serialize. A missing key makes SerializationInfo
		/// throw instead of keeping a default.
		/// </summary>
		protected override void Deserialize( SerializationInfo info , StreamingContext context )
		{
			m_strListCode					= info.GetString( "ListCode" );
			m_strGradeGroupCode				= info.GetString( "GradeGroupCode" );
			// Enum-typed values go through GetValue with their type and a cast, because
			// SerializationInfo has no typed getter for custom enums.
			m_MemberType					= (CoEnumerateInteger)info.GetValue( "MemberType" , typeof( CoEnumerateInteger ) );
			m_nMemberOrder					= info.GetInt32( "MemberOrder" );
			m_strMemberCode					= info.GetString( "MemberCode" );
			m_IsMain						= (CoBooleanType)info.GetValue( "IsMain" , typeof( CoBooleanType ) );
			m_IsOfficial					= (CoBooleanType)info.GetValue( "IsOfficial" , typeof( CoBooleanType ) );
			m_IsDelete						= (CoBooleanType)info.GetValue( "IsDelete" , typeof( CoBooleanType ) );
			m_IsFail						= (CoBooleanType)info.GetValue( "IsFail" , typeof( CoBooleanType ) );
			m_strMakeMan					= info.GetString( "MakeMan" );
			m_MakeTime						= info.GetDateTime( "MakeTime" );
			m_FromMakeTime					= info.GetDateTime( "FromMakeTime" );
			m_ToMakeTime					= info.GetDateTime( "ToMakeTime" );
			m_strEditMan					= info.GetString( "EditMan" );
			m_EditTime						= info.GetDateTime( "EditTime" );
			m_FromEditTime					= info.GetDateTime( "FromEditTime" );
			m_ToEditTime					= info.GetDateTime( "ToEditTime" );
			m_strRemark						= info.GetString( "Remark" );
		}

		/// <summary>
		/// Writes all eighteen fields under fixed key names. Renaming a key breaks the reading of
		/// data written before the rename, because Deserialize looks each field up by name.
		/// </summary>
		protected override void Serialize( SerializationInfo info , StreamingContext context )
		{
			info.AddValue( "ListCode" , m_strListCode , typeof( string ) );
			info.AddValue( "GradeGroupCode" , m_strGradeGroupCode , typeof( string ) );
			info.AddValue( "MemberType" , m_MemberType , typeof( CoEnumerateInteger ) );
			info.AddValue( "MemberOrder" , m_nMemberOrder , typeof( int ) );
			info.AddValue( "MemberCode" , m_strMemberCode , typeof( string ) );
			info.AddValue( "IsMain" , m_IsMain , typeof( CoBooleanType ) );
			info.AddValue( "IsOfficial" , m_IsOfficial , typeof( CoBooleanType ) );
			info.AddValue( "IsDelete" , m_IsDelete , typeof( CoBooleanType ) );
			info.AddValue( "IsFail" , m_IsFail , typeof( CoBooleanType ) );
			info.AddValue( "MakeMan" , m_strMakeMan , typeof( string ) );
			info.AddValue( "MakeTime" , m_MakeTime , typeof( DateTime ) );
			info.AddValue( "FromMakeTime" , m_FromMakeTime , typeof( DateTime ) );
			info.AddValue( "ToMakeTime" , m_ToMakeTime , typeof( DateTime ) );
			info.AddValue( "EditMan" , m_strEditMan , typeof( string ) );
			info.AddValue( "EditTime" , m_EditTime , typeof( DateTime ) );
			info.AddValue( "FromEditTime" , m_FromEditTime , typeof( DateTime ) );
			info.AddValue( "ToEditTime" , m_ToEditTime , typeof( DateTime ) );
			info.AddValue( "Remark" , m_strRemark , typeof( string ) );
		}

		/// <summary>
		/// Reads the fields strictly by position. Each XmlSerializer consumes the next element
		/// rooted for its type, so this sequence must mirror XmlSerialize exactly. Swapping two
		/// string fields would not raise any error, but it would silently exchange their values.
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			XmlSerializer xmlSerializer;

			// A fresh serializer is built for each field, and its root element is named only after
			// the field's type, never the field.
			xmlSerializer		= new XmlSerializer( typeof( string ) );
			m_strListCode		= (string)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( string ) );
			m_strGradeGroupCode		= (string)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( CoEnumerateInteger ) );
			m_MemberType		= (CoEnumerateInteger)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( int ) );
			m_nMemberOrder		= (int)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( string ) );
			m_strMemberCode		= (string)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( CoBooleanType ) );
			m_IsMain		= (CoBooleanType)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( CoBooleanType ) );
			m_IsOfficial		= (CoBooleanType)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( CoBooleanType ) );
			m_IsDelete		= (CoBooleanType)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( CoBooleanType ) );
			m_IsFail		= (CoBooleanType)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( string ) );
			m_strMakeMan		= (string)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( DateTime ) );
			m_MakeTime		= (DateTime)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( DateTime ) );
			m_FromMakeTime		= (DateTime)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( DateTime ) );
			m_ToMakeTime		= (DateTime)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( string ) );
			m_strEditMan		= (string)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( DateTime ) );
			m_EditTime		= (DateTime)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( DateTime ) );
			m_FromEditTime		= (DateTime)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( DateTime ) );
			m_ToEditTime		= (DateTime)xmlSerializer.Deserialize( reader );

			xmlSerializer		= new XmlSerializer( typeof( string ) );
			m_strRemark		= (string)xmlSerializer.Deserialize( reader );
		}

		/// <summary>
		/// Writes each field as a separate root element, in the same order that XmlDeserialize
		/// reads them back. Adding a field means appending it at the same point in both methods.
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer xmlSerializer;

			xmlSerializer		= new XmlSerializer( typeof( string ) );
			xmlSerializer.Serialize( writer , m_strListCode );

			xmlSerializer		= new XmlSerializer( typeof( string ) );
			xmlSerializer.Serialize( writer , m_strGradeGroupCode );

			xmlSerializer		= new XmlSerializer( typeof( CoEnumerateInteger ) );
			xmlSerializer.Serialize( writer , m_MemberType );

			xmlSerializer		= new XmlSerializer( typeof( int ) );
			xmlSerializer.Serialize( writer , m_nMemberOrder );

			xmlSerializer		= new XmlSerializer( typeof( string ) );
			xmlSerializer.Serialize( writer , m_strMemberCode );

			xmlSerializer		= new XmlSerializer( typeof( CoBooleanType ) );
			xmlSerializer.Serialize( writer , m_IsMain );

			xmlSerializer		= new XmlSerializer( typeof( CoBooleanType ) );
			xmlSerializer.Serialize( writer , m_IsOfficial );

			xmlSerializer		= new XmlSerializer( typeof( CoBooleanType ) );
			xmlSerializer.Serialize( writer , m_IsDelete );

			xmlSerializer		= new XmlSerializer( typeof( CoBooleanType ) );
			xmlSerializer.Serialize( writer , m_IsFail );

			xmlSerializer		= new XmlSerializer( typeof( string ) );
			xmlSerializer.Serialize( writer , m_strMakeMan );

			xmlSerializer		= new XmlSerializer( typeof( DateTime ) );
			xmlSerializer.Serialize( writer , m_MakeTime );

			xmlSerializer		= new XmlSerializer( typeof( DateTime ) );
			xmlSerializer.Serialize( writer , m_FromMakeTime );

			xmlSerializer		= new XmlSerializer( typeof( DateTime ) );
			xmlSerializer.Serialize( writer , m_ToMakeTime );

			xmlSerializer		= new XmlSerializer( typeof( string ) );
			xmlSerializer.Serialize( writer , m_strEditMan );

			xmlSerializer		= new XmlSerializer( typeof( DateTime ) );
			xmlSerializer.Serialize( writer , m_EditTime );

			xmlSerializer		= new XmlSerializer( typeof( DateTime ) );
			xmlSerializer.Serialize( writer , m_FromEditTime );

			xmlSerializer		= new XmlSerializer( typeof( DateTime ) );
			xmlSerializer.Serialize( writer , m_ToEditTime );

			xmlSerializer		= new XmlSerializer( typeof( string ) );
			xmlSerializer.Serialize( writer , m_strRemark );
		}

		/// <summary>
		/// Returns a field-by-field copy made through the copy constructor, so the clone is the
		/// same type and independent of this instance.
		/// </summary>
		public override object Clone()
		{
			return new TBrGradeGroupMember( this );
		}

		/// <summary>
		/// Stores each field in the element under the same key names used for binary serialization,
		/// using base-class helpers picked by the field's type.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			JsonSetString( element , "ListCode" , m_strListCode );
			JsonSetString( element , "GradeGroupCode" , m_strGradeGroupCode );
			JsonSetEnumerateInteger( element , "MemberType" , m_MemberType );
			JsonSetInteger( element , "MemberOrder" , m_nMemberOrder );
			JsonSetString( element , "MemberCode" , m_strMemberCode );
			JsonSetBooleanType( element , "IsMain" , m_IsMain );
			JsonSetBooleanType( element , "IsOfficial" , m_IsOfficial );
			JsonSetBooleanType( element , "IsDelete" , m_IsDelete );
			JsonSetBooleanType( element , "IsFail" , m_IsFail );
			JsonSetString( element , "MakeMan" , m_strMakeMan );
			JsonSetDateTime( element , "MakeTime" , m_MakeTime );
			JsonSetDateTime( element , "FromMakeTime" , m_FromMakeTime );
			JsonSetDateTime( element , "ToMakeTime" , m_ToMakeTime );
			JsonSetString( element , "EditMan" , m_strEditMan );
			JsonSetDateTime( element , "EditTime" , m_EditTime );
			JsonSetDateTime( element , "FromEditTime" , m_FromEditTime );
			JsonSetDateTime( element , "ToEditTime" , m_ToEditTime );
			JsonSetString( element , "Remark" , m_strRemark );
		}

		/// <summary>
		/// Reads the keys written by SaveToJsonElement and assigns the fields directly, so string
		/// values arrive without the trimming that the property setters apply.
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			m_strListCode = JsonGetString( element , "ListCode" );
			m_strGradeGroupCode = JsonGetString( element , "GradeGroupCode" );
			m_MemberType = JsonGetEnumerateInteger( element , "MemberType" );
			m_nMemberOrder = JsonGetInteger( element , "MemberOrder" );
			m_strMemberCode = JsonGetString( element , "MemberCode" );
			m_IsMain = JsonGetBooleanType( element , "IsMain" );
			m_IsOfficial = JsonGetBooleanType( element , "IsOfficial" );
			m_IsDelete = JsonGetBooleanType( element , "IsDelete" );
			m_IsFail = JsonGetBooleanType( element , "IsFail" );
			m_strMakeMan = JsonGetString( element , "MakeMan" );
			m_MakeTime = JsonGetDateTime( element , "MakeTime" );
			m_FromMakeTime = JsonGetDateTime( element , "FromMakeTime" );
			m_ToMakeTime = JsonGetDateTime( element , "ToMakeTime" );
			m_strEditMan = JsonGetString( element , "EditMan" );
			m_EditTime = JsonGetDateTime( element , "EditTime" );
			m_FromEditTime = JsonGetDateTime( element , "FromEditTime" );
			m_ToEditTime = JsonGetDateTime( element , "ToEditTime" );
			m_strRemark = JsonGetString( element , "Remark" );
		}
	}
}
