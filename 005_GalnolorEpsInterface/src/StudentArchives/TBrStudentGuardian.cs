/*
 * Holds one guardian record as a TBoDatum, with each column kept in a private field behind a
 * property whose string setter trims its input. The record moves between forms in four ways.
 * Binary serialization writes named values, which the serialization constructor and Deserialize
 * read back by the same names. XML writes and reads the values by position only. JSON goes through
 * a Hashtable keyed by the same names, and the copy constructor, used by Clone, copies every
 * field. All of these loaders assign fields directly, so only values set through properties are
 * trimmed.
 */
using System;
using System.Data;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentArchives
{
	/// <summary>
#region TBrStudentGuardian class
	/// <para>功能：一个TBrStudentGuardian对象对应于TBrStudentGuardianRecord的一个记录</para>
	/// <para>日期：2014-08-01 19:13:05</para>    
	/// <para>修改记录</para>
	/// <para>修改日期：2014-08-01 19:13:05</para>	
	/// <para>描素：代表家长信息表的一条记录，从【TBrStudentGuardian】到【TBrStudentGuardianRecord】：直接拷贝</para>
	/// </summary>
#endregion
	[Serializable] 
	public class TBrStudentGuardian : TBoDatum
	{
#region definition
		/// <summary>类内成员变量定义</summary>
		private string m_strGuardianId;
		/// <summary>
		/// Like m_IsFail, this enumerated value starts as Unknown in the default constructor rather
		/// than at its type's default.
		/// </summary>
		private CoEnumerateInteger m_StudentSource;
		private string m_strStudentId;
		private string m_strGuardianName;
		private string m_strRelation;
		private string m_strCredType;
		private string m_strCredNumber;
		private string m_strCompanyName;
		private string m_strContact;
		private string m_strAddress;
		private string m_strZipCode;
		private string m_strEmail;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		/// <summary>
		/// MakeTime and EditTime start at DateTime.MinValue. No member of this class sets them to
		/// the current time, so a caller has to.
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// The four From/To time fields are not assigned in the default constructor and so hold
		/// default(DateTime), the same instant as DateTime.MinValue. Every copy and serialization
		/// path below still carries them.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
#endregion

#region constructor

		///<summary>默认构造函数</summary>
		public TBrStudentGuardian()
		{	
			// Strings start as string.Empty rather than null, so a new object never returns null
			// from a string getter.
			m_strGuardianId = string.Empty;
			m_StudentSource = CoEnumerateInteger.Unknown;
			m_strStudentId = string.Empty;
			m_strGuardianName = string.Empty;
			m_strRelation = string.Empty;
			m_strCredType = string.Empty;
			m_strCredNumber = string.Empty;
			m_strCompanyName = string.Empty;
			m_strContact = string.Empty;
			m_strAddress = string.Empty;
			m_strZipCode = string.Empty;
			m_strEmail = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}


		///<summary>复制对象的构造函数</summary>
		public TBrStudentGuardian(TBrStudentGuardian reference)
		{	
			// Casting to object forces a plain reference test, whatever equality operators the
			// type may have. On null the constructor returns before any assignment and, since it
			// does not chain to the default constructor, strings stay null and enums and dates
			// stay at their type defaults, unlike new TBrStudentGuardian().
			if((object)reference == null) return;
			// Values are read through getters that return the stored fields unchanged, so the copy
			// does not trim again and keeps any whitespace a loader stored. Strings are immutable,
			// so sharing them between the two objects has no side effects.
			m_strGuardianId = reference.GuardianId;
			m_StudentSource = reference.StudentSource;
			m_strStudentId = reference.StudentId;
			m_strGuardianName = reference.GuardianName;
			m_strRelation = reference.Relation;
			m_strCredType = reference.CredType;
			m_strCredNumber = reference.CredNumber;
			m_strCompanyName = reference.CompanyName;
			m_strContact = reference.Contact;
			m_strAddress = reference.Address;
			m_strZipCode = reference.ZipCode;
			m_strEmail = reference.Email;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// The From/To time fields are copied as well, so a Clone keeps whatever values they
			// hold.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
		}


#region constructor from  serialization

		///<summary>序列化反构造</summary>
		protected TBrStudentGuardian(SerializationInfo info, StreamingContext context)
			:base(info,context)
		{
			// base(info, context) runs before this body. Every key must match a name written by
			// Serialize, because SerializationInfo throws SerializationException for a name it
			// does not hold. Stored data lacking a key therefore cannot be read unless this list
			// changes with it.
			m_strGuardianId = info.GetString("GuardianId");
			// Enumerated values are read with GetValue and the exact type, then cast, because
			// SerializationInfo has no typed getter for them.
			m_StudentSource = (CoEnumerateInteger)info.GetValue("StudentSource",typeof(CoEnumerateInteger));
			m_strStudentId = info.GetString("StudentId");
			m_strGuardianName = info.GetString("GuardianName");
			m_strRelation = info.GetString("Relation");
			m_strCredType = info.GetString("CredType");
			m_strCredNumber = info.GetString("CredNumber");
			m_strCompanyName = info.GetString("CompanyName");
			m_strContact = info.GetString("Contact");
			m_strAddress = info.GetString("Address");
			m_strZipCode = info.GetString("ZipCode");
			m_strEmail = info.GetString("Email");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
		}
#endregion
#endregion

#region field properties
		/// <summary>字段属性</summary>
		public string GuardianId
		{
			get
			{
				return m_strGuardianId;
			}
			set
			{
				// Every string setter trims, so "  G01 " is stored as "G01", and a null value
				// makes Trim throw NullReferenceException. Loaders and the copy constructor assign
				// fields directly and skip this trimming.
				m_strGuardianId = value.Trim();
			}
		}
		/// <summary>
		/// Every serialization path writes this value as CoEnumerateInteger, so stored records read
		/// back correctly only while that type's values stay the same.
		/// </summary>
		public CoEnumerateInteger StudentSource
		{
			get
			{
				return m_StudentSource;
			}
			set
			{
				// Enumerated, boolean-type and DateTime setters store the value as given, with no
				// trimming or range check.
				m_StudentSource = value;
			}
		}
		public string StudentId
		{
			get
			{
				return m_strStudentId;
			}
			set
			{
				m_strStudentId = value.Trim();
			}
		}
		public string GuardianName
		{
			get
			{
				return m_strGuardianName;
			}
			set
			{
				m_strGuardianName = value.Trim();
			}
		}
		public string Relation
		{
			get
			{
				return m_strRelation;
			}
			set
			{
				m_strRelation = value.Trim();
			}
		}
		public string CredType
		{
			get
			{
				return m_strCredType;
			}
			set
			{
				m_strCredType = value.Trim();
			}
		}
		public string CredNumber
		{
			get
			{
				return m_strCredNumber;
			}
			set
			{
				m_strCredNumber = value.Trim();
			}
		}
		public string CompanyName
		{
			get
			{
				return m_strCompanyName;
			}
			set
			{
				m_strCompanyName = value.Trim();
			}
		}
		public string Contact
		{
			get
			{
				return m_strContact;
			}
			set
			{
				m_strContact = value.Trim();
			}
		}
		public string Address
		{
			get
			{
				return m_strAddress;
			}
			set
			{
				m_strAddress = value.Trim();
			}
		}
		public string ZipCode
		{
			get
			{
				return m_strZipCode;
			}
			set
			{
				m_strZipCode = value.Trim();
			}
		}
		public string Email
		{
			get
			{
				return m_strEmail;
			}
			set
			{
				m_strEmail = value.Trim();
			}
		}
		/// <summary>
		/// Typed as CoBooleanType, not bool, so it has an Unknown state, which is what the default
		/// constructor sets; code testing it must handle Unknown as well as the other values.
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				m_IsFail = value;
			}
		}
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				m_strMakeMan = value.Trim();
			}
		}
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// Nothing ties MakeTime to FromMakeTime or ToMakeTime; any DateTime, including
				// MinValue, is accepted.
				m_MakeTime = value;
			}
		}
		/// <summary>
		/// Set through this property, loaded from a stream or copied from another record.
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				m_FromMakeTime = value;
			}
		}
		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			set
			{
				m_ToMakeTime = value;
			}
		}
		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{
				m_strEditMan = value.Trim();
			}
		}
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				m_EditTime = value;
			}
		}
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				m_FromEditTime = value;
			}
		}
		public DateTime ToEditTime
		{
			get
			{
				return m_ToEditTime;
			}
			set
			{
				m_ToEditTime = value;
			}
		}
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				m_strRemark = value.Trim();
			}
		}
#endregion 

#region override function

		///<summary>反序列化</summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads exactly the names used by the serialization constructor. If a name or field
			// changes, update that constructor, this method and Serialize together.
			m_strGuardianId = info.GetString("GuardianId");
			m_StudentSource = (CoEnumerateInteger)info.GetValue("StudentSource",typeof(CoEnumerateInteger));
			m_strStudentId = info.GetString("StudentId");
			m_strGuardianName = info.GetString("GuardianName");
			m_strRelation = info.GetString("Relation");
			m_strCredType = info.GetString("CredType");
			m_strCredNumber = info.GetString("CredNumber");
			m_strCompanyName = info.GetString("CompanyName");
			m_strContact = info.GetString("Contact");
			m_strAddress = info.GetString("Address");
			m_strZipCode = info.GetString("ZipCode");
			m_strEmail = info.GetString("Email");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
		}


		///<summary>序列化</summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// These names form the binary storage contract: renaming one stops earlier data from
			// loading unless both readers change too. Passing the declared type with each value
			// keeps it in line with the casts the readers apply.
			info.AddValue("GuardianId",m_strGuardianId,typeof(string));
			info.AddValue("StudentSource",m_StudentSource,typeof(CoEnumerateInteger));
			info.AddValue("StudentId",m_strStudentId,typeof(string));
			info.AddValue("GuardianName",m_strGuardianName,typeof(string));
			info.AddValue("Relation",m_strRelation,typeof(string));
			info.AddValue("CredType",m_strCredType,typeof(string));
			info.AddValue("CredNumber",m_strCredNumber,typeof(string));
			info.AddValue("CompanyName",m_strCompanyName,typeof(string));
			info.AddValue("Contact",m_strContact,typeof(string));
			info.AddValue("Address",m_strAddress,typeof(string));
			info.AddValue("ZipCode",m_strZipCode,typeof(string));
			info.AddValue("Email",m_strEmail,typeof(string));
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
			info.AddValue("MakeMan",m_strMakeMan,typeof(string));
			info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan,typeof(string));
			info.AddValue("EditTime",m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",m_strRemark,typeof(string));
		}
		///<summary>获取XML反序列化</summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// XML reading is positional: each call takes the next element of the given type, with
			// no field name attached. The order here must therefore match XmlSerialize exactly;
			// swapping two string lines in only one method would, for example, load the student id
			// into the guardian name without any error.
			XmlSerializer serializer = new XmlSerializer(typeof (String));
			m_strGuardianId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (CoEnumerateInteger));
			m_StudentSource = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (String));
			m_strStudentId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (String));
			m_strGuardianName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (String));
			m_strRelation = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (String));
			m_strCredType = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (String));
			m_strCredNumber = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (String));
			m_strCompanyName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (String));
			m_strContact = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (String));
			m_strAddress = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (String));
			m_strZipCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (String));
			m_strEmail = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (String));
			m_strMakeMan = (string)serializer.Deserialize(reader);
			// The three DateTime values for the make time are read back to back, so all three must
			// have been written in the same order: MakeTime, FromMakeTime, ToMakeTime.
			serializer = new XmlSerializer(typeof (DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (String));
			m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof (String));
			m_strRemark = (string)serializer.Deserialize(reader);
		}


		///<summary>获取XML序列化</summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes the 22 values in the fixed order that XmlDeserialize reads them, one element
			// per value. A new field must go in at the same position in both methods.
			XmlSerializer serializer = new XmlSerializer(typeof (String));
			serializer.Serialize(writer, m_strGuardianId);
			serializer = new XmlSerializer(typeof (CoEnumerateInteger));
			serializer.Serialize(writer, m_StudentSource);
			serializer = new XmlSerializer(typeof (String));
			serializer.Serialize(writer, m_strStudentId);
			serializer = new XmlSerializer(typeof (String));
			serializer.Serialize(writer, m_strGuardianName);
			serializer = new XmlSerializer(typeof (String));
			serializer.Serialize(writer, m_strRelation);
			serializer = new XmlSerializer(typeof (String));
			serializer.Serialize(writer, m_strCredType);
			serializer = new XmlSerializer(typeof (String));
			serializer.Serialize(writer, m_strCredNumber);
			serializer = new XmlSerializer(typeof (String));
			serializer.Serialize(writer, m_strCompanyName);
			serializer = new XmlSerializer(typeof (String));
			serializer.Serialize(writer, m_strContact);
			serializer = new XmlSerializer(typeof (String));
			serializer.Serialize(writer, m_strAddress);
			serializer = new XmlSerializer(typeof (String));
			serializer.Serialize(writer, m_strZipCode);
			serializer = new XmlSerializer(typeof (String));
			serializer.Serialize(writer, m_strEmail);
			serializer = new XmlSerializer(typeof (CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new XmlSerializer(typeof (String));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new XmlSerializer(typeof (String));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new XmlSerializer(typeof (String));
			serializer.Serialize(writer, m_strRemark);
		}


		///<summary>拷贝</summary>
		public override object Clone()
		{
			// This goes through the copy constructor.
			return new TBrStudentGuardian(this);
		}
		/// <summary>保存到JSON节点中</summary>
		/// <param name="element">JSON节点</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// JSON keys reuse the binary serialization names, one Hashtable entry per field;
			// LoadFromJsonElement reads the same keys back.
			JsonSetString(element, "GuardianId", m_strGuardianId );
			// Enumerated and boolean-type values use their own helpers instead of JsonSetString,
			// and the loader uses the matching getter for each of those keys.
			JsonSetEnumerateInteger(element, "StudentSource", m_StudentSource );
			JsonSetString(element, "StudentId", m_strStudentId );
			JsonSetString(element, "GuardianName", m_strGuardianName );
			JsonSetString(element, "Relation", m_strRelation );
			JsonSetString(element, "CredType", m_strCredType );
			JsonSetString(element, "CredNumber", m_strCredNumber );
			JsonSetString(element, "CompanyName", m_strCompanyName );
			JsonSetString(element, "Contact", m_strContact );
			JsonSetString(element, "Address", m_strAddress );
			JsonSetString(element, "ZipCode", m_strZipCode );
			JsonSetString(element, "Email", m_strEmail );
			JsonSetBooleanType(element, "IsFail", m_IsFail );
			JsonSetString(element, "MakeMan", m_strMakeMan );
			JsonSetDateTime(element, "MakeTime", m_MakeTime );
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime );
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime );
			JsonSetString(element, "EditMan", m_strEditMan );
			JsonSetDateTime(element, "EditTime", m_EditTime );
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime );
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime );
			JsonSetString(element, "Remark", m_strRemark );
		}
		
		/// <summary>从JSON节点中加载</summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Fields are assigned directly, so strings from JSON skip the trimming setters and are
			// kept exactly as stored.
			m_strGuardianId = JsonGetString(element, "GuardianId" ); 
			m_StudentSource = JsonGetEnumerateInteger(element, "StudentSource" ); 
			m_strStudentId = JsonGetString(element, "StudentId" ); 
			m_strGuardianName = JsonGetString(element, "GuardianName" ); 
			m_strRelation = JsonGetString(element, "Relation" ); 
			m_strCredType = JsonGetString(element, "CredType" ); 
			m_strCredNumber = JsonGetString(element, "CredNumber" ); 
			m_strCompanyName = JsonGetString(element, "CompanyName" ); 
			m_strContact = JsonGetString(element, "Contact" ); 
			m_strAddress = JsonGetString(element, "Address" ); 
			m_strZipCode = JsonGetString(element, "ZipCode" ); 
			m_strEmail = JsonGetString(element, "Email" ); 
			m_IsFail = JsonGetBooleanType(element, "IsFail" ); 
			m_strMakeMan = JsonGetString(element, "MakeMan" ); 
			m_MakeTime = JsonGetDateTime(element, "MakeTime" ); 
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime" ); 
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime" ); 
			m_strEditMan = JsonGetString(element, "EditMan" ); 
			m_EditTime = JsonGetDateTime(element, "EditTime" ); 
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime" ); 
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime" ); 
			m_strRemark = JsonGetString(element, "Remark" ); 
		}
	
#endregion 
	}
}
