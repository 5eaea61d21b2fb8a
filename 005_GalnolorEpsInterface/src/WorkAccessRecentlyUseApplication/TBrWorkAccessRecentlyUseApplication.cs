/*
 * Holds one record of twenty values (codes, names, a login time, unit and user details, a failure
 * flag, creator and editor stamps and a remark) and moves them through the format hooks it
 * overrides from TBoDatum: named SerializationInfo entries, a positional run of XML elements, a
 * JSON Hashtable, and a copy made by Clone. Strings are trimmed on every property set, but the
 * deserializers and the JSON loader assign the fields directly, so values they restore are not
 * trimmed. Each of the login, make and edit times has From and To companions that travel with it
 * in every format. The XML pair has no field names, so both of its methods must list the fields in
 * one order.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.WorkAccessRecentlyUseApplication
{
	/// <summary>
	/// 首页常用应用，实体对象的定义，请不要更改
	/// </summary>
	[Serializable]
	public class TBrWorkAccessRecentlyUseApplication : TBoDatum
	{
		/// <summary>
		/// Gives every string field an empty value, each single time DateTime.MinValue, and both
		/// enum fields Unknown. The six From/To times are not assigned here and stay at
		/// default(DateTime), which equals DateTime.MinValue.
		/// </summary>
		public TBrWorkAccessRecentlyUseApplication()
			: base()
		{
			m_strUseCode = String.Empty;
			m_strApplicationCode = String.Empty;
			m_strApplicationName = String.Empty;
			m_LoginTime = DateTime.MinValue;
			m_strDomain = String.Empty;
			m_UnitType = CoEnumerateInteger.Unknown;
			m_strUnitCode = String.Empty;
			m_strUserType = String.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// Copies all twenty values from reference through its getters, which return the fields
		/// unchanged, so no further trimming happens. Strings are immutable and the other fields
		/// are value types, so the copy shares no mutable state with reference.
		/// </summary>
		public TBrWorkAccessRecentlyUseApplication(TBrWorkAccessRecentlyUseApplication reference)
			: base()
		{
			// This constructor chains to base() rather than to the parameterless constructor. With
			// a null reference the string fields therefore stay null instead of empty, and the
			// enums keep their default values instead of being set to Unknown.
			if (reference == null) return;
			m_strUseCode = reference.UseCode;
			m_strApplicationCode = reference.ApplicationCode;
			m_strApplicationName = reference.ApplicationName;
			m_LoginTime = reference.LoginTime;
			m_FromLoginTime = reference.FromLoginTime;
			m_ToLoginTime = reference.ToLoginTime;
			m_strDomain = reference.Domain;
			m_UnitType = reference.UnitType;
			m_strUnitCode = reference.UnitCode;
			m_strUserType = reference.UserType;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
		}

		/// <summary>
		/// Used by runtime serialization. The body assigns no fields itself and only passes info
		/// and context to the base constructor.
		/// </summary>
		protected TBrWorkAccessRecentlyUseApplication(SerializationInfo info, StreamingContext context) : base(info, context) 
		{

		}

		public string UseCode
		{
			get
			{
				return m_strUseCode;
			}
			// Trims leading and trailing white space, so " A01 " is stored as "A01". A null value
			// makes Trim throw NullReferenceException, so callers must pass a string and use
			// String.Empty to clear the value. Every string setter in this class follows the same
			// rule.
			set
			{
				m_strUseCode = value.Trim();
			}
		} //end property UseCode

		public string ApplicationCode
		{
			get
			{
				return m_strApplicationCode;
			}
			set
			{
				m_strApplicationCode = value.Trim();
			}
		} //end property ApplicationCode

		public string ApplicationName
		{
			get
			{
				return m_strApplicationName;
			}
			set
			{
				m_strApplicationName = value.Trim();
			}
		} //end property ApplicationName

		/// <summary>
		/// Stores the value as given, with no check of its Kind or range; DateTime.MinValue is the
		/// starting value after the parameterless constructor.
		/// </summary>
		public DateTime LoginTime
		{
			get
			{
				return m_LoginTime;
			}
			set
			{
				m_LoginTime = value;
			}
		} //end property LoginTime

		/// <summary>
		/// FromLoginTime and ToLoginTime are stored independently. Nothing in this class compares
		/// them or requires From to be earlier than To. The make and edit time pairs below behave
		/// the same way.
		/// </summary>
		public DateTime FromLoginTime
		{
			get
			{
				return m_FromLoginTime;
			}
			set
			{
				m_FromLoginTime = value;
			}
		} //end property FromLoginTime

		public DateTime ToLoginTime
		{
			get
			{
				return m_ToLoginTime;
			}
			set
			{
				m_ToLoginTime = value;
			}
		} //end property ToLoginTime

		public string Domain
		{
			get
			{
				return m_strDomain;
			}
			set
			{
				m_strDomain = value.Trim();
			}
		} //end property Domain

		/// <summary>
		/// Stored as given, with no validation; the parameterless constructor starts it at Unknown.
		/// </summary>
		public CoEnumerateInteger UnitType
		{
			get
			{
				return m_UnitType;
			}
			set
			{
				m_UnitType = value;
			}
		} //end property UnitType

		public string UnitCode
		{
			get
			{
				return m_strUnitCode;
			}
			set
			{
				m_strUnitCode = value.Trim();
			}
		} //end property UnitCode

		public string UserType
		{
			get
			{
				return m_strUserType;
			}
			set
			{
				m_strUserType = value.Trim();
			}
		} //end property UserType

		/// <summary>
		/// Typed as CoBooleanType instead of bool, which lets it hold Unknown, the value the
		/// parameterless constructor assigns.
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
		} //end property IsFail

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
		} //end property MakeMan

		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				m_MakeTime = value;
			}
		} //end property MakeTime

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
		} //end property FromMakeTime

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
		} //end property ToMakeTime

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
		} //end property EditMan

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
		} //end property EditTime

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
		} //end property FromEditTime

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
		} //end property ToEditTime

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
		} //end property Remark

		/// <summary>
		/// Looks up each entry by the key Serialize writes, so the order of these reads does not
		/// matter but the names must match exactly. SerializationInfo throws SerializationException
		/// for a missing key, so renaming or adding a key on one side only breaks reading of data
		/// written by the other.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strUseCode = info.GetString("UseCode");
			m_strApplicationCode = info.GetString("ApplicationCode");
			m_strApplicationName = info.GetString("ApplicationName");
			m_LoginTime = info.GetDateTime("LoginTime");
			m_FromLoginTime = info.GetDateTime("FromLoginTime");
			m_ToLoginTime = info.GetDateTime("ToLoginTime");
			m_strDomain = info.GetString("Domain");
			// GetValue returns object, so the enum needs the explicit cast. The type given here
			// must agree with the one passed to AddValue for UnitType.
			m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
			m_strUnitCode = info.GetString("UnitCode");
			m_strUserType = info.GetString("UserType");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
		} //end method Deserialize

		/// <summary>
		/// Writes twenty named entries, each with its declared type. These names, together with the
		/// ones Deserialize reads, form the stored layout of the object.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("UseCode", m_strUseCode, typeof(String));
			info.AddValue("ApplicationCode", m_strApplicationCode, typeof(String));
			info.AddValue("ApplicationName", m_strApplicationName, typeof(String));
			info.AddValue("LoginTime", m_LoginTime, typeof(DateTime));
			info.AddValue("FromLoginTime", m_FromLoginTime, typeof(DateTime));
			info.AddValue("ToLoginTime", m_ToLoginTime, typeof(DateTime));
			info.AddValue("Domain", m_strDomain, typeof(String));
			info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
			info.AddValue("UnitCode", m_strUnitCode, typeof(String));
			info.AddValue("UserType", m_strUserType, typeof(String));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(String));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(String));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(String));
		} //end method Serialize

		/// <summary>
		/// Reads twenty values back strictly in the order XmlSerialize wrote them, with one
		/// XmlSerializer per value, each taking the next element from reader. Nothing is matched by
		/// name, so a swapped or missing step shifts later values into the wrong fields. For
		/// example, reading the Domain string element where a DateTime is expected makes
		/// Deserialize throw InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;
			// A new serializer is built for each value even when the type repeats. Only its type
			// matters, because the type decides which element it expects next.
			serializer = new XmlSerializer(typeof(String));
			m_strUseCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strApplicationCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strApplicationName = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_LoginTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromLoginTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToLoginTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strDomain = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_UnitType = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strUnitCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strUserType = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strEditMan = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strRemark = (String)serializer.Deserialize(reader);
		} //end method XmlDeserialize

		/// <summary>
		/// Writes each field as its own element, in the same order XmlDeserialize reads them. A new
		/// field has to be inserted at the same position in both methods, or every value after it
		/// is read into the wrong field.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strUseCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strApplicationCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strApplicationName);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_LoginTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromLoginTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToLoginTime);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strDomain);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_UnitType);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strUnitCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strUserType);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strRemark);
		} //end method XmlSerialize

		/// <summary>
		/// Builds the copy through the copy constructor, so the clone has this type and these
		/// values, and later setter calls on either object do not affect the other.
		/// </summary>
		public override object Clone()
		{
			return new TBrWorkAccessRecentlyUseApplication(this);
		} //end method Clone

		/// <summary>
		/// Puts each field into element under the same names Serialize uses, with one typed JsonSet
		/// helper from the base class for each field type.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element) 
		{
			JsonSetString(element, "UseCode", m_strUseCode);
			JsonSetString(element, "ApplicationCode", m_strApplicationCode);
			JsonSetString(element, "ApplicationName", m_strApplicationName);
			JsonSetDateTime(element, "LoginTime", m_LoginTime);
			JsonSetDateTime(element, "FromLoginTime", m_FromLoginTime);
			JsonSetDateTime(element, "ToLoginTime", m_ToLoginTime);
			JsonSetString(element, "Domain", m_strDomain);
			JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
			JsonSetString(element, "UnitCode", m_strUnitCode);
			JsonSetString(element, "UserType", m_strUserType);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// Reads back the keys SaveToJsonElement writes, using the matching typed JsonGet helpers.
		/// The results go straight into the fields, so loaded strings are not trimmed, and any
		/// handling of absent keys is left to those helpers.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strUseCode = JsonGetString(element, "UseCode");
			m_strApplicationCode = JsonGetString(element, "ApplicationCode");
			m_strApplicationName = JsonGetString(element, "ApplicationName");
			m_LoginTime = JsonGetDateTime(element, "LoginTime");
			m_FromLoginTime = JsonGetDateTime(element, "FromLoginTime");
			m_ToLoginTime = JsonGetDateTime(element, "ToLoginTime");
			m_strDomain = JsonGetString(element, "Domain");
			m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
			m_strUnitCode = JsonGetString(element, "UnitCode");
			m_strUserType = JsonGetString(element, "UserType");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
		}

		/// <summary>
		/// Backing fields for the properties above. Only the property setters trim strings; the
		/// constructors and all loaders assign these fields directly.
		/// </summary>
		private String m_strUseCode;
		private String m_strApplicationCode;
		private String m_strApplicationName;
		private DateTime m_LoginTime;
		/// <summary>
		/// Like the other From/To fields, this one is never assigned by the parameterless
		/// constructor and begins at default(DateTime).
		/// </summary>
		private DateTime m_FromLoginTime;
		private DateTime m_ToLoginTime;
		private String m_strDomain;
		private CoEnumerateInteger m_UnitType;
		private String m_strUnitCode;
		private String m_strUserType;
		private CoBooleanType m_IsFail;
		private String m_strMakeMan;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private String m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private String m_strRemark;
		
	} //end class TBrWorkAccessRecentlyUseApplication
}
