/*
 * Holds one record of nineteen fields (three codes, an order number with From/To companions, four
 * CoBooleanType flags, maker and editor names and times with From/To companions, and a remark) and
 * carries them through every persistence path its TBoDatum base defines. Each overridden pair,
 * binary Serialize/Deserialize, XmlSerialize/XmlDeserialize and
 * SaveToJsonElement/LoadFromJsonElement, handles the fields in one fixed order under the same key
 * names, so a field added, renamed or moved must be changed in all six methods and in the copy
 * constructor together. The string property setters trim their input, while every loader and the
 * copy constructor write the fields directly, so loaded text keeps whatever spacing it was stored
 * with. Clone builds its copy through the copy constructor.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Department
{
	/// <summary>
	/// The Serializable attribute together with the protected (SerializationInfo, StreamingContext)
	/// constructor below is what lets a binary formatter rebuild instances of this class.
	/// </summary>
	[Serializable]
	public class TBrDepartmentMember : TBoDatum
	{
		//
		// Fields
		//
	
		private string m_strListCode;
		private string m_strDepartmentCode;
		private int m_nMemberOrder;
		private int m_nFromMemberOrder;
		private int m_nToMemberOrder;
		private string m_strMemberCode;
		private CoBooleanType m_IsMain;
		private CoBooleanType m_IsOfficial;
		private CoBooleanType m_IsDelete;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		//
		// Constructor and Destructor
		//
		
		public TBrDepartmentMember()
		{
			// Strings start empty rather than null, so the getters return a usable value before
			// anything is assigned.
			m_strListCode = string.Empty;
			m_strDepartmentCode = string.Empty;
			// Starting the three order numbers at Int32.MinValue instead of 0 keeps an order of 0
			// that was really assigned distinguishable from one never set.
			m_nMemberOrder = Int32.MinValue;
			m_nFromMemberOrder = Int32.MinValue;
			m_nToMemberOrder = Int32.MinValue;
			m_strMemberCode = string.Empty;
			// All four flags start as Unknown rather than a true or false member.
			m_IsMain = CoBooleanType.Unknown;
			m_IsOfficial = CoBooleanType.Unknown;
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are not assigned here, but
			// their default(DateTime) equals DateTime.MinValue, so all six times start at the same
			// value.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		
		public TBrDepartmentMember(TBrDepartmentMember reference)
		{
			// With a null reference the constructor returns at once and no field is assigned, so
			// strings stay null, numbers 0 and flags the enum's zero value, unlike the
			// Int32.MinValue, Unknown and empty-string starting values of the parameterless
			// constructor.
			if (reference == null) return;
			
			// Values are read through the getters but stored straight into the fields, so nothing
			// is trimmed again. Only the fields declared in this class are copied; strings are
			// immutable and the rest are value types, so the copy shares no mutable state with the
			// reference.
			m_strListCode = reference.ListCode;
			m_strDepartmentCode = reference.DepartmentCode;
			m_nMemberOrder = reference.MemberOrder;
			m_nFromMemberOrder = reference.FromMemberOrder;
			m_nToMemberOrder = reference.ToMemberOrder;
			m_strMemberCode = reference.MemberCode;
			m_IsMain = reference.IsMain;
			m_IsOfficial = reference.IsOfficial;
			m_IsDelete = reference.IsDelete;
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
		/// The body assigns no field itself; only the base constructor receives the
		/// SerializationInfo.
		/// </summary>
		protected TBrDepartmentMember(SerializationInfo info, StreamingContext context) : base(info, context) {}

		//
		// Properties
		//

		public string ListCode
		{
			// Trim is called on the incoming value, so assigning null throws
			// NullReferenceException; " A12 " is stored and returned as "A12". The same rule holds
			// for every string property below.
			set { m_strListCode = value.Trim(); }
			get { return m_strListCode; }
		}

		public string DepartmentCode
		{
			set { m_strDepartmentCode = value.Trim(); }
			get { return m_strDepartmentCode; }
		}

		public int MemberOrder
		{
			// No range check is made, so negative values, including the Int32.MinValue starting
			// value, are accepted as they are.
			set { m_nMemberOrder = value; }
			get { return m_nMemberOrder; }
		}

		public int FromMemberOrder
		{
			set { m_nFromMemberOrder = value; }
			get { return m_nFromMemberOrder; }
		}

		public int ToMemberOrder
		{
			set { m_nToMemberOrder = value; }
			get { return m_nToMemberOrder; }
		}

		public string MemberCode
		{
			set { m_strMemberCode = value.Trim(); }
			get { return m_strMemberCode; }
		}

		public CoBooleanType IsMain
		{
			set { m_IsMain = value; }
			get { return m_IsMain; }
		}

		public CoBooleanType IsOfficial
		{
			set { m_IsOfficial = value; }
			get { return m_IsOfficial; }
		}

		public CoBooleanType IsDelete
		{
			set { m_IsDelete = value; }
			get { return m_IsDelete; }
		}

		public CoBooleanType IsFail
		{
			set { m_IsFail = value; }
			get { return m_IsFail; }
		}

		public string MakeMan
		{
			set { m_strMakeMan = value.Trim(); }
			get { return m_strMakeMan; }
		}

		public DateTime MakeTime
		{
			set { m_MakeTime = value; }
			get { return m_MakeTime; }
		}

		public DateTime FromMakeTime
		{
			set { m_FromMakeTime = value; }
			get { return m_FromMakeTime; }
		}

		public DateTime ToMakeTime
		{
			set { m_ToMakeTime = value; }
			get { return m_ToMakeTime; }
		}

		public string EditMan
		{
			set { m_strEditMan = value.Trim(); }
			get { return m_strEditMan; }
		}

		public DateTime EditTime
		{
			set { m_EditTime = value; }
			get { return m_EditTime; }
		}

		public DateTime FromEditTime
		{
			set { m_FromEditTime = value; }
			get { return m_FromEditTime; }
		}

		public DateTime ToEditTime
		{
			set { m_ToEditTime = value; }
			get { return m_ToEditTime; }
		}

		public string Remark
		{
			set { m_strRemark = value.Trim(); }
			get { return m_strRemark; }
		}

		//
		// Class Utility Methods
		//
		
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match the name Serialize wrote; SerializationInfo throws
			// SerializationException for a name it does not hold. Strings land in the fields
			// without passing through the trimming setters.
			m_strListCode = info.GetString("ListCode");
			m_strDepartmentCode = info.GetString("DepartmentCode");
			m_nMemberOrder = info.GetInt32("MemberOrder");
			m_nFromMemberOrder = info.GetInt32("FromMemberOrder");
			m_nToMemberOrder = info.GetInt32("ToMemberOrder");
			m_strMemberCode = info.GetString("MemberCode");
			// Enums have no typed getter on SerializationInfo, so each flag is read with GetValue
			// for its type and then cast.
			m_IsMain = (CoBooleanType) info.GetValue("IsMain", typeof(CoBooleanType));
			m_IsOfficial = (CoBooleanType) info.GetValue("IsOfficial", typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType) info.GetValue("IsDelete", typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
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

		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// The key names written here are the ones Deserialize reads back, so renaming one side
			// alone makes older or newer data unreadable.
			info.AddValue("ListCode", m_strListCode, typeof(string));
			info.AddValue("DepartmentCode", m_strDepartmentCode, typeof(string));
			info.AddValue("MemberOrder", m_nMemberOrder, typeof(int));
			info.AddValue("FromMemberOrder", m_nFromMemberOrder, typeof(int));
			info.AddValue("ToMemberOrder", m_nToMemberOrder, typeof(int));
			info.AddValue("MemberCode", m_strMemberCode, typeof(string));
			info.AddValue("IsMain", m_IsMain, typeof(CoBooleanType));
			info.AddValue("IsOfficial", m_IsOfficial, typeof(CoBooleanType));
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));
		}

		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer xmlFormat;

			// XmlSerializer wraps each value in its own root element, such as string, int,
			// dateTime or the enum's type name, and these elements carry no field names. Values
			// are read back purely by position, so this sequence must match XmlSerialize exactly:
			// reading an int element where a string is expected makes Deserialize throw.
			xmlFormat = new XmlSerializer(typeof(string));
			m_strListCode = (string) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(string));
			m_strDepartmentCode = (string) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(int));
			m_nMemberOrder = (int) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(int));
			m_nFromMemberOrder = (int) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(int));
			m_nToMemberOrder = (int) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(string));
			m_strMemberCode = (string) xmlFormat.Deserialize(reader);

			// XmlSerializer writes an enum as the name of its member, so renaming a CoBooleanType
			// member makes stored XML unreadable.
			xmlFormat = new XmlSerializer(typeof(CoBooleanType));
			m_IsMain = (CoBooleanType) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(CoBooleanType));
			m_IsOfficial = (CoBooleanType) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(string));
			m_strMakeMan = (string) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(string));
			m_strEditMan = (string) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) xmlFormat.Deserialize(reader);

			xmlFormat = new XmlSerializer(typeof(string));
			m_strRemark = (string) xmlFormat.Deserialize(reader);
		}

		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xmlFormat;

			// The nineteen values are written as consecutive unnamed elements in the same order
			// XmlDeserialize expects; inserting a field anywhere but the end shifts every later
			// position for existing XML.
			xmlFormat = new XmlSerializer(typeof(string));
			xmlFormat.Serialize(writer, m_strListCode);

			xmlFormat = new XmlSerializer(typeof(string));
			xmlFormat.Serialize(writer, m_strDepartmentCode);

			xmlFormat = new XmlSerializer(typeof(int));
			xmlFormat.Serialize(writer, m_nMemberOrder);

			xmlFormat = new XmlSerializer(typeof(int));
			xmlFormat.Serialize(writer, m_nFromMemberOrder);

			xmlFormat = new XmlSerializer(typeof(int));
			xmlFormat.Serialize(writer, m_nToMemberOrder);

			xmlFormat = new XmlSerializer(typeof(string));
			xmlFormat.Serialize(writer, m_strMemberCode);

			xmlFormat = new XmlSerializer(typeof(CoBooleanType));
			xmlFormat.Serialize(writer, m_IsMain);

			xmlFormat = new XmlSerializer(typeof(CoBooleanType));
			xmlFormat.Serialize(writer, m_IsOfficial);

			xmlFormat = new XmlSerializer(typeof(CoBooleanType));
			xmlFormat.Serialize(writer, m_IsDelete);

			xmlFormat = new XmlSerializer(typeof(CoBooleanType));
			xmlFormat.Serialize(writer, m_IsFail);

			xmlFormat = new XmlSerializer(typeof(string));
			xmlFormat.Serialize(writer, m_strMakeMan);

			xmlFormat = new XmlSerializer(typeof(DateTime));
			xmlFormat.Serialize(writer, m_MakeTime);

			xmlFormat = new XmlSerializer(typeof(DateTime));
			xmlFormat.Serialize(writer, m_FromMakeTime);

			xmlFormat = new XmlSerializer(typeof(DateTime));
			xmlFormat.Serialize(writer, m_ToMakeTime);

			xmlFormat = new XmlSerializer(typeof(string));
			xmlFormat.Serialize(writer, m_strEditMan);

			xmlFormat = new XmlSerializer(typeof(DateTime));
			xmlFormat.Serialize(writer, m_EditTime);

			xmlFormat = new XmlSerializer(typeof(DateTime));
			xmlFormat.Serialize(writer, m_FromEditTime);

			xmlFormat = new XmlSerializer(typeof(DateTime));
			xmlFormat.Serialize(writer, m_ToEditTime);

			xmlFormat = new XmlSerializer(typeof(string));
			xmlFormat.Serialize(writer, m_strRemark);
		}

		public override object Clone()
		{
			// The copy constructor copies every field declared in this class, so the clone can be
			// changed without affecting this instance.
			return new TBrDepartmentMember(this);
		}

		protected override void SaveToJsonElement(Hashtable element)
		{
			// The JSON keys repeat the binary serialization names, so a field has the same name in
			// both formats; the base helpers are chosen by type, integer, boolean type or date
			// time, to match each field.
			JsonSetString(element, "ListCode", m_strListCode);
			JsonSetString(element, "DepartmentCode", m_strDepartmentCode);
			JsonSetInteger(element, "MemberOrder", m_nMemberOrder);
			JsonSetInteger(element, "FromMemberOrder", m_nFromMemberOrder);
			JsonSetInteger(element, "ToMemberOrder", m_nToMemberOrder);
			JsonSetString(element, "MemberCode", m_strMemberCode);
			JsonSetBooleanType(element, "IsMain", m_IsMain);
			JsonSetBooleanType(element, "IsOfficial", m_IsOfficial);
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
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

		protected override void LoadFromJsonElement(Hashtable element)
		{
			// LoadFromJsonElement must read each key with the same typed helper SaveToJsonElement
			// wrote it with, and like the other loaders it assigns fields directly, so strings are
			// not trimmed on the way in.
			m_strListCode = JsonGetString(element, "ListCode");
			m_strDepartmentCode = JsonGetString(element, "DepartmentCode");
			m_nMemberOrder = JsonGetInteger(element, "MemberOrder");
			m_nFromMemberOrder = JsonGetInteger(element, "FromMemberOrder");
			m_nToMemberOrder = JsonGetInteger(element, "ToMemberOrder");
			m_strMemberCode = JsonGetString(element, "MemberCode");
			m_IsMain = JsonGetBooleanType(element, "IsMain");
			m_IsOfficial = JsonGetBooleanType(element, "IsOfficial");
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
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
	}
}
