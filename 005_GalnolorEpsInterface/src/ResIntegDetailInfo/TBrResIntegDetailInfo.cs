/*
 * Holds one detail record of codes, a typed count, delete and fail flags, maker and editor audit
 * data and a remark, and moves it through four routes: runtime binary serialization, an XML
 * stream, a JSON-style Hashtable and Clone. Each route lists the same eighteen fields, so a field
 * added or renamed must be changed in the copy constructor, Serialize/Deserialize,
 * XmlSerialize/XmlDeserialize and SaveToJsonElement/LoadFromJsonElement together. The string
 * property setters trim their input. The deserializing routes write straight to the fields, so
 * they skip that trimming.
 */
using System;
using System.Text;
using System.Xml;
using System.Runtime.Serialization;
using System.Collections;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.ResIntegDetailInfo
{
	/// <summary>
	/// Serializable data object built on TBoDatum; the protected overrides below supply its
	/// field-level persistence for the base class's serialization routes.
	/// </summary>
	[Serializable] 
	public class TBrResIntegDetailInfo : TBoDatum
	{	
		private string				m_strDetailCode;			//代码
		private string				m_strIntegralCode;			//课时代码
		private string				m_strTeacherCode;			//教师
		private CoEnumerateInteger	m_IntegralType;				//流水类型
		private int					m_nIntegralNumber;			//流水课时数
		/// <summary>
		/// Lower bound of a From/To pair beside m_nIntegralNumber; in this class the pair is only
		/// initialized, copied, exposed and persisted, never compared or checked.
		/// </summary>
		private int					m_nFromIntegralNumber;
		private int					m_nToIntegralNumber;
		private CoBooleanType		m_IsDelete;					//是否删除
		private CoBooleanType		m_IsFail;					//是否失效
		private string				m_strMakeMan;				//制单人
		private DateTime			m_MakeTime;					//制单时间
		/// <summary>
		/// Time pair beside m_MakeTime; like the number pair it is only carried through copy and
		/// serialization here.
		/// </summary>
		private DateTime			m_FromMakeTime;
		private DateTime			m_ToMakeTime;
		private string				m_strEditMan;				//修改人
		private DateTime			m_EditTime;					//修改时间
		/// <summary>
		/// Time pair beside m_EditTime, handled the same way as the make-time pair.
		/// </summary>
		private DateTime			m_FromEditTime;
		private DateTime			m_ToEditTime;
		private string				m_strRemark;				//备注		

		/// <summary>
		/// Sets every field to a neutral start value: empty strings, Unknown enums, int.MinValue
		/// counts and DateTime.MinValue times.
		/// </summary>
		public TBrResIntegDetailInfo()
		{
			m_strDetailCode = string.Empty;
			m_strIntegralCode = string.Empty;
			m_strTeacherCode = string.Empty;
			m_IntegralType = CoEnumerateInteger.Unknown;
			// All three counts start at int.MinValue, so a record built with this constructor and
			// saved without being set carries -2147483648 into each serialized form.
			m_nIntegralNumber = int.MinValue;
			m_nFromIntegralNumber = int.MinValue;
			m_nToIntegralNumber = int.MinValue;
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// The four From/To time fields are not assigned here; they keep default(DateTime),
			// which equals DateTime.MinValue, so every time field starts at the same value.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copy constructor used by Clone. It copies each of the eighteen fields from the source
		/// record through its public getters.
		/// </summary>
		public TBrResIntegDetailInfo(TBrResIntegDetailInfo reference)
		{
			// With a null reference the fields keep C# type defaults: null strings and 0 for the
			// ints, not the empty strings and int.MinValue set by the parameterless constructor,
			// because that constructor is not chained.
			if (reference == null) return;

			// Getters return the stored values unchanged, so the copy does no second trim. String
			// instances are shared, which is harmless because strings are immutable.
			m_strDetailCode = reference.DetailCode;
			m_strIntegralCode = reference.IntegralCode;
			m_strTeacherCode = reference.TeacherCode;
			m_IntegralType = reference.IntegralType;
			m_nIntegralNumber = reference.IntegralNumber;
			m_nFromIntegralNumber = reference.FromIntegralNumber;
			m_nToIntegralNumber = reference.ToIntegralNumber;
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
		/// Runtime deserialization constructor; it hands info and context straight to the base
		/// constructor and assigns no fields itself.
		/// </summary>
		protected TBrResIntegDetailInfo(SerializationInfo info, StreamingContext context) : base(info, context) {}

		public string DetailCode
		{
			get { return m_strDetailCode; }
			// Trims leading and trailing white space, so " T01 " is stored as "T01"; a null value
			// throws NullReferenceException on Trim.
			set { m_strDetailCode = value.Trim(); }
		}

		public string IntegralCode
		{
			get { return m_strIntegralCode; }
			// Same trimming rule as DetailCode: null throws, surrounding white space is removed.
			set { m_strIntegralCode = value.Trim(); }
		}	

		public string TeacherCode
		{
			get { return m_strTeacherCode; }
			// Same trimming rule; a null value throws.
			set { m_strTeacherCode = value.Trim(); }
		}

		public CoEnumerateInteger IntegralType
		{
			get { return m_IntegralType; }
			// Accepts any value, including Unknown, without validation.
			set { m_IntegralType = value; }
		}

		public int IntegralNumber
		{
			get { return m_nIntegralNumber; }
			// No range check: negative values and int.MinValue are stored as given.
			set { m_nIntegralNumber = value; }
		}

		public int FromIntegralNumber
		{
			get { return m_nFromIntegralNumber; }
			// Stored as given; nothing here enforces FromIntegralNumber <= ToIntegralNumber.
			set { m_nFromIntegralNumber = value; }
		}

		public int ToIntegralNumber
		{
			get { return m_nToIntegralNumber; }
			set { m_nToIntegralNumber = value; }
		}

		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}

		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		public string MakeMan
		{
			get { return m_strMakeMan; }
			// Same trimming rule as the other string setters.
			set { m_strMakeMan = value.Trim(); }
		}
		
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}
		
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			// Stored as given; no ordering against ToMakeTime is enforced.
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
			// Same trimming rule as the other string setters.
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
			// Stored as given; no ordering against ToEditTime is enforced.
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
			// Same trimming rule; a null remark throws rather than being stored.
			set { m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// Looks values up by name, so order does not matter, but every key must match one written
		/// by Serialize. A missing key makes the SerializationInfo getters throw
		/// SerializationException.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strDetailCode = info.GetString("DetailCode");
			m_strIntegralCode = info.GetString("IntegralCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			// Enum-like values are read with GetValue and the declared type, then cast back; this
			// mirrors the typed AddValue calls in Serialize.
			m_IntegralType = (CoEnumerateInteger)info.GetValue("IntegralType", typeof(CoEnumerateInteger));
			m_nIntegralNumber = info.GetInt32("IntegralNumber");
			m_nFromIntegralNumber = info.GetInt32("FromIntegralNumber");
			m_nToIntegralNumber = info.GetInt32("ToIntegralNumber");
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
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
		}

		/// <summary>
		/// Writes each field under its property name; these names are the contract with Deserialize
		/// and must stay identical in both methods.
		/// </summary>
		protected override void  Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("DetailCode", m_strDetailCode, typeof(string));
			info.AddValue("IntegralCode", m_strIntegralCode, typeof(string));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
			info.AddValue("IntegralType", m_IntegralType, typeof(CoEnumerateInteger));
			// Ints use the untyped AddValue overload, which Deserialize reads back with GetInt32.
			info.AddValue("IntegralNumber", m_nIntegralNumber);
			info.AddValue("FromIntegralNumber", m_nFromIntegralNumber);
			info.AddValue("ToIntegralNumber", m_nToIntegralNumber);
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
	
		/// <summary>
		/// Reads eighteen values strictly by position: each Deserialize call consumes the next
		/// element from reader. Order and types must match XmlSerialize exactly. If two entries are
		/// swapped, a string element is read where an int is expected and XmlSerializer throws
		/// InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			System.Xml.Serialization.XmlSerializer	xmlSerializer;

			// A fresh XmlSerializer is built for each value's type; the variable is reused only as
			// a holder.
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strDetailCode = (string)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strIntegralCode = (string)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTeacherCode = (string)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_IntegralType = (CoEnumerateInteger)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nIntegralNumber = (int)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nFromIntegralNumber = (int)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nToIntegralNumber = (int)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			// DateTime values are read back in the same order they were written: make time, its
			// From/To pair, editor, edit time, its From/To pair.
			m_MakeTime = (DateTime)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xmlSerializer.Deserialize(reader);

			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Remark is the last value, matching the final write in XmlSerialize.
			m_strRemark = (string)xmlSerializer.Deserialize(reader);

		}
		
		/// <summary>
		/// Writes each field as its own element named after its XML type, one after another. No
		/// element names the field, so position in this sequence is the only thing linking a value
		/// to its field on reading.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer	xmlSerializer;

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strDetailCode);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strIntegralCode);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strTeacherCode);

			// The enum-like values get serializers of their own types, matching the types
			// XmlDeserialize expects at the same positions.
			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			xmlSerializer.Serialize(writer, m_IntegralType);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nIntegralNumber);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nFromIntegralNumber);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nToIntegralNumber);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			xmlSerializer.Serialize(writer, m_IsDelete);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			xmlSerializer.Serialize(writer, m_IsFail);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strMakeMan);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_MakeTime);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_FromMakeTime);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_ToMakeTime);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strEditMan);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_EditTime);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_FromEditTime);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_ToEditTime);

			xmlSerializer=new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Remark is written last, so XmlDeserialize must read it last.
			xmlSerializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Returns a new record built by the copy constructor; callers receive object and must cast
		/// to TBrResIntegDetailInfo.
		/// </summary>
		public override object Clone()
		{
			return new TBrResIntegDetailInfo(this);
		}

		/// <summary>
		/// Stores each field in the Hashtable under the same key names used by Serialize, through
		/// the base class's type-specific Json helpers.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "DetailCode", m_strDetailCode);
			JsonSetString(element, "IntegralCode", m_strIntegralCode);
			JsonSetString(element, "TeacherCode", m_strTeacherCode);
			JsonSetEnumerateInteger(element, "IntegralType", m_IntegralType);
			JsonSetInteger(element, "IntegralNumber", m_nIntegralNumber);
			JsonSetInteger(element, "FromIntegralNumber", m_nFromIntegralNumber);
			JsonSetInteger(element, "ToIntegralNumber", m_nToIntegralNumber);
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

		/// <summary>
		/// Reads back with the matching typed helper for each key written by SaveToJsonElement.
		/// Values go straight into the fields, so string values are not trimmed here.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strDetailCode = JsonGetString(element, "DetailCode");
			m_strIntegralCode = JsonGetString(element, "IntegralCode");
			m_strTeacherCode = JsonGetString(element, "TeacherCode");
			m_IntegralType = JsonGetEnumerateInteger(element, "IntegralType");
			m_nIntegralNumber = JsonGetInteger(element, "IntegralNumber");
			m_nFromIntegralNumber = JsonGetInteger(element, "FromIntegralNumber");
			m_nToIntegralNumber = JsonGetInteger(element, "ToIntegralNumber");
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
