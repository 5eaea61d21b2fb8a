/*
 * Holds one record about a teacher moving from an old unit to a current unit as a TBoDatum:
 * exchange and teacher codes, the type and code of each unit, who handled it and when, a reason, a
 * failure flag, creator and editor fields, a remark, and From/To date values for the handle, make
 * and edit times. The class only stores and moves these values. String properties trim on set, and
 * the copy constructor and Clone duplicate every field. Four override pairs write and read all 21
 * fields through SerializationInfo, sequential XML and a JSON Hashtable. Each pair must use the
 * same keys, and the XML pair the same order, or a round trip breaks.
 */
using System;
using System.Data;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Text;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachersTurnInformation
{
	[Serializable]
	public class TBrTeachersTurnInformation : TBoDatum
	{
		/// <summary>
		/// The 21 fields below are the whole state of the record; each format handler and the copy
		/// constructor must touch every one of them, so a new field has to be added in all of those
		/// places.
		/// </summary>
		string m_strExchangeCode;
		string m_strTeacherCode;
		CoEnumerateInteger m_OldUnitType;
		string m_strOldUnitCode;
		CoEnumerateInteger m_NowUnitType;
		string m_strNowUnitCode;
		string m_strHandleMan;
		DateTime m_HandleDate;
		/// <summary>
		/// The From/To values for HandleDate, MakeTime and EditTime are only stored, copied and
		/// serialized here; nothing in this class compares them with the matching single date.
		/// </summary>
		DateTime m_FromHandleDate;
		DateTime m_ToHandleDate;
		string m_strReason;
		CoBooleanType m_IsFail;
		string m_strMakeMan;
		DateTime m_MakeTime;
		DateTime m_FromMakeTime;
		DateTime m_ToMakeTime;
		string m_strEditMan;
		DateTime m_EditTime;
		DateTime m_FromEditTime;
		DateTime m_ToEditTime;
		string m_strRemark;
		#region IDatum 构造

		/// <summary>
		/// Gives every string an empty value and each enumeration its Unknown value, so getters
		/// never return null on a fresh object. The six From/To dates are not assigned and keep
		/// default(DateTime), which equals DateTime.MinValue, the same value the other dates get.
		/// </summary>
		public TBrTeachersTurnInformation()
		{
			m_strExchangeCode = string.Empty;
			m_strTeacherCode = string.Empty;
			m_OldUnitType = CoEnumerateInteger.Unknown;
			m_strOldUnitCode = string.Empty;
			m_NowUnitType = CoEnumerateInteger.Unknown;
			m_strNowUnitCode = string.Empty;
			m_strHandleMan = string.Empty;
			m_HandleDate = DateTime.MinValue;
			m_strReason = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			
		}
		
		/// <summary>
		/// Copies field by field from another record. Values are read through the getters and
		/// written straight into the fields, so the trimming setters are bypassed and strings are
		/// copied exactly as stored.
		/// </summary>
		public TBrTeachersTurnInformation(TBrTeachersTurnInformation reference)
		{
			// On a null reference the constructor returns before any assignment. Every field then
			// keeps its type's default (null for the strings), not the empty strings the
			// parameterless constructor sets.
			if ( reference == null )
				return;

			m_strExchangeCode = reference.ExchangeCode;
			m_strTeacherCode = reference.TeacherCode;
			m_OldUnitType = reference.OldUnitType;
			m_strOldUnitCode = reference.OldUnitCode;
			m_NowUnitType = reference.NowUnitType;
			m_strNowUnitCode = reference.NowUnitCode;
			m_strHandleMan = reference.HandleMan;
			m_HandleDate = reference.HandleDate;
			m_FromHandleDate = reference.FromHandleDate;
			m_ToHandleDate = reference.ToHandleDate;
			m_strReason = reference.Reason;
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
		/// The body is empty, so this constructor sets no field itself; it only passes info and
		/// context on to the TBoDatum constructor.
		/// </summary>
		protected TBrTeachersTurnInformation(SerializationInfo info, StreamingContext context) : base(info,context)
		{}
		#endregion IDatum 构造
		#region IDatum 属性

		/// <summary>
		/// Each string setter calls Trim before storing, so "  T001 " is kept as "T001". Assigning
		/// null throws NullReferenceException instead of storing null.
		/// </summary>
		public string ExchangeCode { get { return m_strExchangeCode; } set{ m_strExchangeCode = value.Trim(); } }
			
		public string TeacherCode { get { return m_strTeacherCode; } set{ m_strTeacherCode = value.Trim(); } }
			
		/// <summary>
		/// Enumeration and DateTime setters store the value unchanged, with no trimming or range
		/// check.
		/// </summary>
		public CoEnumerateInteger OldUnitType { get { return m_OldUnitType; } set { m_OldUnitType = value; } }
			
		public string OldUnitCode { get { return m_strOldUnitCode; } set{ m_strOldUnitCode = value.Trim(); } }
			
		public CoEnumerateInteger NowUnitType { get { return m_NowUnitType; } set { m_NowUnitType = value; } }
			
		public string NowUnitCode { get { return m_strNowUnitCode; } set{ m_strNowUnitCode = value.Trim(); } }
			
		public string HandleMan { get { return m_strHandleMan; } set{ m_strHandleMan = value.Trim(); } }
			
		public DateTime HandleDate { get { return m_HandleDate; } set { m_HandleDate = value; } }
			
		public DateTime FromHandleDate { get { return m_FromHandleDate; } set { m_FromHandleDate = value; } }
			
		public DateTime ToHandleDate { get { return m_ToHandleDate; } set { m_ToHandleDate = value; } }
			
		public string Reason { get { return m_strReason; } set{ m_strReason = value.Trim(); } }
			
		public CoBooleanType IsFail { get { return m_IsFail; } set { m_IsFail = value; } }
			
		public string MakeMan { get { return m_strMakeMan; } set{ m_strMakeMan = value.Trim(); } }
			
		public DateTime MakeTime { get { return m_MakeTime; } set { m_MakeTime = value; } }
			
		public DateTime FromMakeTime { get { return m_FromMakeTime; } set { m_FromMakeTime = value; } }
			
		public DateTime ToMakeTime { get { return m_ToMakeTime; } set { m_ToMakeTime = value; } }
			
		public string EditMan { get { return m_strEditMan; } set{ m_strEditMan = value.Trim(); } }
			
		public DateTime EditTime { get { return m_EditTime; } set { m_EditTime = value; } }
			
		public DateTime FromEditTime { get { return m_FromEditTime; } set { m_FromEditTime = value; } }
			
		public DateTime ToEditTime { get { return m_ToEditTime; } set { m_ToEditTime = value; } }
			
		public string Remark { get { return m_strRemark; } set{ m_strRemark = value.Trim(); } }
			
		#endregion IDatum 属性

		/// <summary>
		/// Reads each field back by the key name Serialize wrote it under. A renamed or missing key
		/// makes the SerializationInfo getter throw SerializationException, so the key strings here
		/// and in Serialize must stay identical.
		/// </summary>
		protected override void Deserialize(SerializationInfo info,StreamingContext context)
		{
			m_strExchangeCode = info.GetString("ExchangeCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			// Enumeration values are read with GetValue and a cast because SerializationInfo has
			// no typed getter for CoEnumerateInteger or CoBooleanType.
			m_OldUnitType = (CoEnumerateInteger) info.GetValue("OldUnitType", typeof(CoEnumerateInteger));
			m_strOldUnitCode = info.GetString("OldUnitCode");
			m_NowUnitType = (CoEnumerateInteger) info.GetValue("NowUnitType", typeof(CoEnumerateInteger));
			m_strNowUnitCode = info.GetString("NowUnitCode");
			m_strHandleMan = info.GetString("HandleMan");
			m_HandleDate = info.GetDateTime("HandleDate");
			m_FromHandleDate = info.GetDateTime("FromHandleDate");
			m_ToHandleDate = info.GetDateTime("ToHandleDate");
			m_strReason = info.GetString("Reason");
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

		/// <summary>
		/// Writes all 21 fields under fixed names. The declared type passed with each value is what
		/// Deserialize later asks for with GetString, GetDateTime or GetValue.
		/// </summary>
		protected override void Serialize(SerializationInfo info,StreamingContext context)
		{
			info.AddValue("ExchangeCode",m_strExchangeCode,typeof(string));
			info.AddValue("TeacherCode",m_strTeacherCode,typeof(string));
			info.AddValue("OldUnitType",m_OldUnitType,typeof(CoEnumerateInteger));
			info.AddValue("OldUnitCode",m_strOldUnitCode,typeof(string));
			info.AddValue("NowUnitType",m_NowUnitType,typeof(CoEnumerateInteger));
			info.AddValue("NowUnitCode",m_strNowUnitCode,typeof(string));
			info.AddValue("HandleMan",m_strHandleMan,typeof(string));
			info.AddValue("HandleDate",m_HandleDate,typeof(DateTime));
			info.AddValue("FromHandleDate",m_FromHandleDate,typeof(DateTime));
			info.AddValue("ToHandleDate",m_ToHandleDate,typeof(DateTime));
			info.AddValue("Reason",m_strReason,typeof(string));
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

		/// <summary>
		/// XML reading is positional, with no key names. Each call builds an XmlSerializer for one
		/// type and consumes the next element from the reader, so fields must be read in exactly
		/// the order XmlSerialize wrote them.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// If the order is changed on one side only, a string element would meet a DateTime
			// serializer (or the reverse) and deserialization fails, or two strings silently swap
			// fields.
			XmlSerializer s_ExchangeCode = new XmlSerializer(typeof(string));
			m_strExchangeCode = (string) s_ExchangeCode.Deserialize(reader);
			XmlSerializer s_TeacherCode = new XmlSerializer(typeof(string));
			m_strTeacherCode = (string) s_TeacherCode.Deserialize(reader);
			XmlSerializer s_OldUnitType = new XmlSerializer(typeof(CoEnumerateInteger));
			m_OldUnitType = (CoEnumerateInteger) s_OldUnitType.Deserialize(reader);
			XmlSerializer s_OldUnitCode = new XmlSerializer(typeof(string));
			m_strOldUnitCode = (string) s_OldUnitCode.Deserialize(reader);
			XmlSerializer s_NowUnitType = new XmlSerializer(typeof(CoEnumerateInteger));
			m_NowUnitType = (CoEnumerateInteger) s_NowUnitType.Deserialize(reader);
			XmlSerializer s_NowUnitCode = new XmlSerializer(typeof(string));
			m_strNowUnitCode = (string) s_NowUnitCode.Deserialize(reader);
			XmlSerializer s_HandleMan = new XmlSerializer(typeof(string));
			m_strHandleMan = (string) s_HandleMan.Deserialize(reader);
			XmlSerializer s_HandleDate = new XmlSerializer(typeof(DateTime));
			// DateTime values pass through XmlSerializer's own date format, so the value written
			// by XmlSerialize is what is read back here.
			m_HandleDate = (DateTime) s_HandleDate.Deserialize(reader);
			XmlSerializer s_FromHandleDate = new XmlSerializer(typeof(DateTime));
			m_FromHandleDate = (DateTime) s_FromHandleDate.Deserialize(reader);
			XmlSerializer s_ToHandleDate = new XmlSerializer(typeof(DateTime));
			m_ToHandleDate = (DateTime) s_ToHandleDate.Deserialize(reader);
			XmlSerializer s_Reason = new XmlSerializer(typeof(string));
			m_strReason = (string) s_Reason.Deserialize(reader);
			XmlSerializer s_IsFail = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) s_IsFail.Deserialize(reader);
			XmlSerializer s_MakeMan = new XmlSerializer(typeof(string));
			m_strMakeMan = (string) s_MakeMan.Deserialize(reader);
			XmlSerializer s_MakeTime = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) s_MakeTime.Deserialize(reader);
			XmlSerializer s_FromMakeTime = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) s_FromMakeTime.Deserialize(reader);
			XmlSerializer s_ToMakeTime = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) s_ToMakeTime.Deserialize(reader);
			XmlSerializer s_EditMan = new XmlSerializer(typeof(string));
			m_strEditMan = (string) s_EditMan.Deserialize(reader);
			XmlSerializer s_EditTime = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) s_EditTime.Deserialize(reader);
			XmlSerializer s_FromEditTime = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) s_FromEditTime.Deserialize(reader);
			XmlSerializer s_ToEditTime = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) s_ToEditTime.Deserialize(reader);
			XmlSerializer s_Remark = new XmlSerializer(typeof(string));
			m_strRemark = (string) s_Remark.Deserialize(reader);
		}

		/// <summary>
		/// Writes one element per field, in declaration order, with a new XmlSerializer for each
		/// field's type. This sequence is the contract XmlDeserialize depends on.
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			XmlSerializer s_ExchangeCode = new XmlSerializer(typeof(string));
			s_ExchangeCode.Serialize(writer,m_strExchangeCode);
			XmlSerializer s_TeacherCode = new XmlSerializer(typeof(string));
			s_TeacherCode.Serialize(writer,m_strTeacherCode);
			XmlSerializer s_OldUnitType = new XmlSerializer(typeof(CoEnumerateInteger));
			s_OldUnitType.Serialize(writer,m_OldUnitType);
			XmlSerializer s_OldUnitCode = new XmlSerializer(typeof(string));
			s_OldUnitCode.Serialize(writer,m_strOldUnitCode);
			XmlSerializer s_NowUnitType = new XmlSerializer(typeof(CoEnumerateInteger));
			s_NowUnitType.Serialize(writer,m_NowUnitType);
			XmlSerializer s_NowUnitCode = new XmlSerializer(typeof(string));
			s_NowUnitCode.Serialize(writer,m_strNowUnitCode);
			XmlSerializer s_HandleMan = new XmlSerializer(typeof(string));
			s_HandleMan.Serialize(writer,m_strHandleMan);
			XmlSerializer s_HandleDate = new XmlSerializer(typeof(DateTime));
			s_HandleDate.Serialize(writer,m_HandleDate);
			XmlSerializer s_FromHandleDate = new XmlSerializer(typeof(DateTime));
			s_FromHandleDate.Serialize(writer,m_FromHandleDate);
			XmlSerializer s_ToHandleDate = new XmlSerializer(typeof(DateTime));
			s_ToHandleDate.Serialize(writer,m_ToHandleDate);
			XmlSerializer s_Reason = new XmlSerializer(typeof(string));
			s_Reason.Serialize(writer,m_strReason);
			XmlSerializer s_IsFail = new XmlSerializer(typeof(CoBooleanType));
			s_IsFail.Serialize(writer,m_IsFail);
			XmlSerializer s_MakeMan = new XmlSerializer(typeof(string));
			s_MakeMan.Serialize(writer,m_strMakeMan);
			XmlSerializer s_MakeTime = new XmlSerializer(typeof(DateTime));
			s_MakeTime.Serialize(writer,m_MakeTime);
			XmlSerializer s_FromMakeTime = new XmlSerializer(typeof(DateTime));
			s_FromMakeTime.Serialize(writer,m_FromMakeTime);
			XmlSerializer s_ToMakeTime = new XmlSerializer(typeof(DateTime));
			s_ToMakeTime.Serialize(writer,m_ToMakeTime);
			XmlSerializer s_EditMan = new XmlSerializer(typeof(string));
			s_EditMan.Serialize(writer,m_strEditMan);
			XmlSerializer s_EditTime = new XmlSerializer(typeof(DateTime));
			s_EditTime.Serialize(writer,m_EditTime);
			XmlSerializer s_FromEditTime = new XmlSerializer(typeof(DateTime));
			s_FromEditTime.Serialize(writer,m_FromEditTime);
			XmlSerializer s_ToEditTime = new XmlSerializer(typeof(DateTime));
			s_ToEditTime.Serialize(writer,m_ToEditTime);
			XmlSerializer s_Remark = new XmlSerializer(typeof(string));
			s_Remark.Serialize(writer,m_strRemark);
		}


		/// <summary>
		/// Returns a new record built by the copy constructor, so every one of the 21 field values
		/// is carried over as it is stored, without re-trimming.
		/// </summary>
		public override object Clone()
		{
			return new TBrTeachersTurnInformation(this);
		}
		
		/// <summary>
		/// Puts every field into the hashtable through the TBoDatum JSON helpers. The helper chosen
		/// for each field (string, enumerate integer, date time, boolean type) must match the
		/// getter used in LoadFromJsonElement.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element,"ExchangeCode",m_strExchangeCode);
			JsonSetString(element,"TeacherCode",m_strTeacherCode);
			JsonSetEnumerateInteger(element,"OldUnitType",m_OldUnitType);
			JsonSetString(element,"OldUnitCode",m_strOldUnitCode);
			JsonSetEnumerateInteger(element,"NowUnitType",m_NowUnitType);
			JsonSetString(element,"NowUnitCode",m_strNowUnitCode);
			JsonSetString(element,"HandleMan",m_strHandleMan);
			JsonSetDateTime(element,"HandleDate",m_HandleDate);
			JsonSetDateTime(element,"FromHandleDate",m_FromHandleDate);
			JsonSetDateTime(element,"ToHandleDate",m_ToHandleDate);
			JsonSetString(element,"Reason",m_strReason);
			JsonSetBooleanType(element,"IsFail",m_IsFail);
			JsonSetString(element,"MakeMan",m_strMakeMan);
			JsonSetDateTime(element,"MakeTime",m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
			JsonSetString(element,"EditMan",m_strEditMan);
			JsonSetDateTime(element,"EditTime",m_EditTime);
			JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
			JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
			JsonSetString(element,"Remark",m_strRemark);
			
		}
		/// <summary>
		/// Reads back the same 21 keys SaveToJsonElement writes. A key spelled differently on
		/// either side means that field is not restored from the element.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strExchangeCode = JsonGetString(element,"ExchangeCode");
			m_strTeacherCode = JsonGetString(element,"TeacherCode");
			m_OldUnitType = JsonGetEnumerateInteger(element,"OldUnitType");
			m_strOldUnitCode = JsonGetString(element,"OldUnitCode");
			m_NowUnitType = JsonGetEnumerateInteger(element,"NowUnitType");
			m_strNowUnitCode = JsonGetString(element,"NowUnitCode");
			m_strHandleMan = JsonGetString(element,"HandleMan");
			m_HandleDate = JsonGetDateTime(element,"HandleDate");
			m_FromHandleDate = JsonGetDateTime(element,"FromHandleDate");
			m_ToHandleDate = JsonGetDateTime(element,"ToHandleDate");
			m_strReason = JsonGetString(element,"Reason");
			// IsFail uses the boolean-type helper pair, matching JsonSetBooleanType in
			// SaveToJsonElement, rather than a plain bool.
			m_IsFail = JsonGetBooleanType(element,"IsFail");
			m_strMakeMan = JsonGetString(element,"MakeMan");
			m_MakeTime = JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime = JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan = JsonGetString(element,"EditMan");
			m_EditTime = JsonGetDateTime(element,"EditTime");
			m_FromEditTime = JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime = JsonGetDateTime(element,"ToEditTime");
			m_strRemark = JsonGetString(element,"Remark");
			
		}
	}
}
