/*
 * Holds one school counterparts record: three codes, two CoBooleanType flags, who made and edited
 * it and when, paired From/To date fields, and a remark. All of it lives in the private fields at
 * the end of the class. The copy constructor and Clone copy those fields. They also travel through
 * three routes: named SerializationInfo entries, a positional XML sequence and a JSON Hashtable.
 * In each route the save and load methods must handle the same fields in matching order or under
 * matching keys.
 */
using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.Xml;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.SchoolCounterparts
{
	/// <summary>
	/// Serializable record deriving from TBoDatum; it overrides the base serialization, XML, JSON
	/// and Clone hooks and adds only state.
	/// </summary>
	[global::System.Serializable]
	public class TBrSchoolCounterparts :  TBoDatum
	{
		#region 构造函数
		/// <summary>
		/// Strings start empty, flags start as Unknown, and MakeTime and EditTime start at
		/// DateTime.MinValue. The four From/To fields are not assigned here, so they keep the
		/// default DateTime, which is also DateTime.MinValue.
		/// </summary>
		public TBrSchoolCounterparts()
		{
			m_strCounterpartsCode = string.Empty;
			m_strUnitCode = string.Empty;
			m_strSchoolCode = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_IsDelete = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
	
		/// <summary>
		/// A null reference returns before any field is set, leaving every string null rather than
		/// empty. Otherwise all fourteen fields, the From/To pairs included, are copied through the
		/// public getters.
		/// </summary>
		public TBrSchoolCounterparts(TBrSchoolCounterparts reference)
		{
			if (reference == null) return;
			m_strCounterpartsCode = reference.CounterpartsCode;
			m_strUnitCode = reference.UnitCode;
			m_strSchoolCode = reference.SchoolCode;
			m_IsFail = reference.IsFail;
			m_IsDelete = reference.IsDelete;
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
		/// This body reads nothing itself; it only passes info and context to the TBoDatum
		/// constructor.
		/// </summary>
		protected TBrSchoolCounterparts(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region 类属性/方法

		public string CounterpartsCode
		{
			get { return m_strCounterpartsCode; }
			// Every string setter calls Trim, so "  A01 " is stored as "A01", and assigning null
			// throws a NullReferenceException instead of storing null.
			set { m_strCounterpartsCode = value.Trim(); }
		}
		public string UnitCode
		{
			get { return m_strUnitCode; }
			set { m_strUnitCode = value.Trim(); }
		}
		public string SchoolCode
		{
			get { return m_strSchoolCode; }
			set { m_strSchoolCode = value.Trim(); }
		}
		/// <summary>
		/// Flags use CoBooleanType rather than bool; the default constructor sets them to Unknown,
		/// a value a plain bool could not hold.
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}
		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}
		/// <summary>
		/// Date setters store the value unchanged, with no trimming or range check.
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// Each value is fetched by its key name, which must match the keys written in Serialize. A
		/// missing key makes SerializationInfo throw. The fields are assigned directly, bypassing
		/// the trimming setters.
		/// </summary>
		protected override void Deserialize(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			m_strCounterpartsCode = info.GetString("CounterpartsCode");
			m_strUnitCode = info.GetString("UnitCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_IsFail = (CoBooleanType) info.GetValue("IsFail",typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType) info.GetValue("IsDelete",typeof(CoBooleanType));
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
		/// Writes all fourteen fields under keys equal to their property names; Deserialize reads
		/// back exactly these keys.
		/// </summary>
		protected override void Serialize(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			info.AddValue("CounterpartsCode",m_strCounterpartsCode);	
			info.AddValue("UnitCode",m_strUnitCode);	
			info.AddValue("SchoolCode",m_strSchoolCode);	
			info.AddValue("IsFail",m_IsFail);	
			info.AddValue("IsDelete",m_IsDelete);	
			info.AddValue("MakeMan",m_strMakeMan);	
			info.AddValue("MakeTime",m_MakeTime);	
			info.AddValue("FromMakeTime",m_FromMakeTime);	
			info.AddValue("ToMakeTime",m_ToMakeTime);	
			info.AddValue("EditMan",m_strEditMan);	
			info.AddValue("EditTime",m_EditTime);	
			info.AddValue("FromEditTime",m_FromEditTime);	
			info.AddValue("ToEditTime",m_ToEditTime);	
			info.AddValue("Remark",m_strRemark);	
		}
		/// <summary>
		/// Reading is purely positional: each XmlSerializer consumes the next element of its type,
		/// so the sequence must be the same fourteen steps in the same order as XmlSerialize.
		/// Moving, adding or removing one field on only one side shifts every later value onto the
		/// wrong field, or fails on a type mismatch.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			XmlSerializer s;

			// A fresh serializer is built for each field even when the type repeats; only its type
			// matters, not the field name.
			s = new XmlSerializer(typeof(string));
			m_strCounterpartsCode = (string) s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strUnitCode = (string) s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string) s.Deserialize(reader);
			s = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) s.Deserialize(reader);
			s = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType) s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strMakeMan = (string) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strEditMan = (string) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strRemark = (string) s.Deserialize(reader);
		}

		/// <summary>
		/// Each value is written as a standalone element named after its type only, so no field
		/// name appears in the XML and order alone identifies each value.
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			XmlSerializer s;

			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strCounterpartsCode);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strUnitCode);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strSchoolCode);
			s = new XmlSerializer(typeof(CoBooleanType));
			s.Serialize(writer, m_IsFail);
			s = new XmlSerializer(typeof(CoBooleanType));
			s.Serialize(writer, m_IsDelete);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strMakeMan);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_MakeTime);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_FromMakeTime);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_ToMakeTime);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strEditMan);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_EditTime);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_FromEditTime);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_ToEditTime);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// The copy constructor performs the clone, so any field added later must also be copied
		/// there or clones will lose it.
		/// </summary>
		public override object Clone()
		{
			return new TBrSchoolCounterparts(this);
		}

		/// <summary>
		/// 保存到脚本元素
		/// </summary>
		/// <param name="element">脚本元素</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The JSON keys are the property names and must match those used in
			// LoadFromJsonElement; the JsonSet helpers come from the base class and pick the
			// encoding per type.
			JsonSetString(element, "CounterpartsCode", m_strCounterpartsCode);
			JsonSetString(element, "UnitCode", m_strUnitCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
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
		/// 从脚本元素加载
		/// </summary>
		/// <param name="element">脚本元素</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Values come straight from the JsonGet helpers into the fields, skipping the setters,
			// so strings loaded here are not trimmed.
			m_strCounterpartsCode = JsonGetString(element, "CounterpartsCode");
			m_strUnitCode = JsonGetString(element, "UnitCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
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
		#endregion

		#region 类变量
		/// <summary>
		/// These fourteen fields are the whole state. The copy constructor and each save/load pair
		/// list all of them, so a new field needs adding to each of those places.
		/// </summary>
		private string		m_strCounterpartsCode;
		private string		m_strUnitCode;
		private string		m_strSchoolCode;
		private CoBooleanType		m_IsFail;
		private CoBooleanType		m_IsDelete;
		private string		m_strMakeMan;
		private DateTime		m_MakeTime;
		private DateTime		m_FromMakeTime;
		private DateTime		m_ToMakeTime;
		private string		m_strEditMan;
		private DateTime		m_EditTime;
		private DateTime		m_FromEditTime;
		private DateTime		m_ToEditTime;
		private string		m_strRemark;
		#endregion
	}
}
