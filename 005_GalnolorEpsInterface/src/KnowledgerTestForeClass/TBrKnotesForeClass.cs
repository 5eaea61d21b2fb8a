/*
 * Holds one record of codes (lesson preparation, plan, school year, term, chapter, grade, class),
 * a CoBooleanType flag, creator and editor names, timestamps with From/To companions, and a
 * remark, and carries it through several representations. Property setters trim text as it comes
 * in. The copy constructor and Clone duplicate every field. Binary serialization and the JSON hash
 * table use the same per-field key names, while the XML pair writes and reads unnamed values in a
 * fixed sequence. Each load override must mirror its save counterpart field for field, with the
 * same keys, types and order.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgerTestForeClass
{
	/// <summary>
	/// TBrKnotesForeClass 考纲测试备课班级表。
	/// </summary>
	///
	[Serializable()]
	public class TBrKnotesForeClass : TBoDatum
	{
		/// <summary>
		/// Each string field is trimmed only when written through its property; the constructors
		/// and the binary, XML and JSON load methods assign fields directly, so text arriving that
		/// way keeps any surrounding whitespace.
		/// </summary>
		private string m_strForeCode;
		private string m_strForePlanCode;
		private string m_strSchoolYearId;
		private string m_strSchoolTermId;
		private string m_strChapterCode;
		private string m_strGradeCode;
		private string m_strClassCode;
		/// <summary>
		/// Unlike the string fields, this enum passes through its setter unchanged, with no check
		/// that the value is a defined CoBooleanType member.
		/// </summary>
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// Neither constructor gives the four From/To fields a value of their own, so on a new
		/// object they hold DateTime.MinValue, the DateTime default, until a caller sets them.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		///
		/// <summary>
		///  缺省构造函数。
		///</summary>
		///
		public TBrKnotesForeClass() : base()
		{
			// Every string starts as string.Empty, so the getters on a freshly built object return
			// non-null values and can be compared or concatenated without null checks.
			m_strForeCode = string.Empty;
			m_strForePlanCode = string.Empty;
			m_strSchoolYearId = string.Empty;
			m_strSchoolTermId = string.Empty;
			m_strChapterCode = string.Empty;
			m_strGradeCode = string.Empty;
			m_strClassCode = string.Empty;
			// IsFail starts as CoBooleanType.Unknown, not as a true or false value, so a new record
			// carries no make-up exam choice until one is set.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// DateTime.MinValue equals the default a DateTime field would already have, so this
			// line and the EditTime one state the starting value explicitly rather than change it.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		///
		/// <summary>
		///  拷贝构造函数。
		///</summary>
		///
		public TBrKnotesForeClass(TBrKnotesForeClass reference)
		{

			// A null reference returns at once, so every field keeps its type default. The strings
			// stay null rather than string.Empty as in the parameterless constructor, and IsFail
			// holds the enum's zero value, which is not necessarily CoBooleanType.Unknown.
			if (reference == null) return;

			// Values are read through the getters and written straight to the fields, not through
			// the setters, so they are copied exactly. A null string in the source is copied as
			// null instead of failing in Trim.
			m_strForeCode = reference.ForeCode;
			m_strForePlanCode = reference.ForePlanCode;
			m_strSchoolYearId = reference.SchoolYearId;
			m_strSchoolTermId = reference.SchoolTermId;
			m_strChapterCode = reference.ChapterCode;
			m_strGradeCode = reference.GradeCode;
			m_strClassCode = reference.ClassCode;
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

		///
		/// <summary>
		///  序列化构造函数。
		///</summary>
		///
		protected TBrKnotesForeClass(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}

		///
		/// <summary>
		///  备课编号。
		///</summary>
		///
		///

		public string ForeCode
		{
			get{ return m_strForeCode; }
			// The setter calls Trim on the incoming value, so assigning null throws
			// NullReferenceException; a value such as "  A01 " is stored as "A01". Every string
			// property in the class follows this same pattern.
			set { m_strForeCode = value.Trim(); }
		}

		///
		/// <summary>
		///  备课方案编号。
		///</summary>
		///
		///

		public string ForePlanCode
		{
			get{ return m_strForePlanCode; }
			set { m_strForePlanCode = value.Trim(); }
		}

		///
		/// <summary>
		///  学年ID。
		///</summary>
		///
		///

		public string SchoolYearId
		{
			get{ return m_strSchoolYearId; }
			set { m_strSchoolYearId = value.Trim(); }
		}

		///
		/// <summary>
		///  学期ID。
		///</summary>
		///
		///

		public string SchoolTermId
		{
			get{ return m_strSchoolTermId; }
			set { m_strSchoolTermId = value.Trim(); }
		}

		///
		/// <summary>
		///  章Code。
		///</summary>
		///
		///

		public string ChapterCode
		{
			get{ return m_strChapterCode; }
			set { m_strChapterCode = value.Trim(); }
		}

		///
		/// <summary>
		///  年级Code。
		///</summary>
		///
		///

		public string GradeCode
		{
			get{ return m_strGradeCode; }
			set { m_strGradeCode = value.Trim(); }
		}

		///
		/// <summary>
		///  班级代码。
		///</summary>
		///
		///

		public string ClassCode
		{
			get{ return m_strClassCode; }
			set { m_strClassCode = value.Trim(); }
		}

		///
		/// <summary>
		///  补考有效（0:补考 1:卷面成绩 2:不选）。
		///</summary>
		///
		///

		public CoBooleanType IsFail
		{
			get{ return m_IsFail; }
			// Stored as given; the summary lists three choices, and no mapping from those to
			// CoBooleanType members is enforced here.
			set { m_IsFail = value; }
		}

		///
		/// <summary>
		///  建立人。
		///</summary>
		///
		///

		public string MakeMan
		{
			get{ return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		///
		/// <summary>
		///  建立时间。
		///</summary>
		///
		///

		public DateTime MakeTime
		{
			get{ return m_MakeTime; }
			// The DateTime is stored as passed, with no conversion of its Kind and no rounding.
			set { m_MakeTime = value; }
		}

		///
		/// <summary>
		///  建立时间_开始。
		///</summary>
		///
		public DateTime FromMakeTime
		{
			get{ return m_FromMakeTime; }
			// FromMakeTime and ToMakeTime are set independently. Nothing here requires From to be
			// earlier than To or ties either value to MakeTime.
			set { m_FromMakeTime = value; }
		}

		///
		/// <summary>
		///  建立时间_截止。
		///</summary>
		///
		public DateTime ToMakeTime
		{
			get{ return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		///
		/// <summary>
		///  修改人。
		///</summary>
		///
		///

		public string EditMan
		{
			get{ return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		///
		/// <summary>
		///  修改时间。
		///</summary>
		///
		///

		public DateTime EditTime
		{
			get{ return m_EditTime; }
			set { m_EditTime = value; }
		}

		///
		/// <summary>
		///  修改时间_开始。
		///</summary>
		///
		public DateTime FromEditTime
		{
			get{ return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		///
		/// <summary>
		///  修改时间_截止。
		///</summary>
		///
		public DateTime ToEditTime
		{
			get{ return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		///
		/// <summary>
		///  备注。
		///</summary>
		///
		///

		public string Remark
		{
			get{ return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}


		#region Serialize
		//--------------------------------------------
		// Description : 反序列化。
		//--------------------------------------------
		///
		/// <summary>
		///  反串化。
		/// </summary>
		///
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{

			// Each key must match the name written in Serialize exactly.
			// SerializationInfo.GetString and GetDateTime throw SerializationException when a key
			// is absent, so renaming a key on one side makes data written with the old name
			// unreadable.
			m_strForeCode = info.GetString("ForeCode");
			m_strForePlanCode = info.GetString("ForePlanCode");
			m_strSchoolYearId = info.GetString("SchoolYearId");
			m_strSchoolTermId = info.GetString("SchoolTermId");
			m_strChapterCode = info.GetString("ChapterCode");
			m_strGradeCode = info.GetString("GradeCode");
			m_strClassCode = info.GetString("ClassCode");
			// The enum goes through GetValue with its type and is then cast, because
			// SerializationInfo has no typed getter for custom enums.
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

		//--------------------------------------------
		// Description : 串化。
		//--------------------------------------------
		///
		/// <summary>
		///  串化。
		/// </summary>
		///
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{

			// Every value is added with its declared type, and the key strings are the contract
			// with Deserialize. Adding a field means adding a matching AddValue here and a Get
			// call there.
			info.AddValue("ForeCode", m_strForeCode, typeof(string));
			info.AddValue("ForePlanCode", m_strForePlanCode, typeof(string));
			info.AddValue("SchoolYearId", m_strSchoolYearId, typeof(string));
			info.AddValue("SchoolTermId", m_strSchoolTermId, typeof(string));
			info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
			info.AddValue("GradeCode", m_strGradeCode, typeof(string));
			info.AddValue("ClassCode", m_strClassCode, typeof(string));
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

		//--------------------------------------------
		// Description : XML反串化。
		//--------------------------------------------
		///
		/// <summary>
		///  XML反串化。
		/// </summary>
		///
		protected override void XmlDeserialize(XmlReader reader)
		{

			// Reading depends only on sequence. Each Deserialize call consumes the next element
			// from the reader, so this list must stay in the same order, and use the same types,
			// as XmlSerialize.
			XmlSerializer xmldeserializer = null;

			// XmlSerializer names each element after the type rather than the field. ForeCode,
			// ForePlanCode and the other strings all appear as string elements, so position alone
			// tells them apart.
			xmldeserializer = new XmlSerializer(typeof(string));
			m_strForeCode = (string)xmldeserializer.Deserialize(reader);
			xmldeserializer = new XmlSerializer(typeof(string));
			m_strForePlanCode = (string)xmldeserializer.Deserialize(reader);
			xmldeserializer = new XmlSerializer(typeof(string));
			m_strSchoolYearId = (string)xmldeserializer.Deserialize(reader);
			xmldeserializer = new XmlSerializer(typeof(string));
			m_strSchoolTermId = (string)xmldeserializer.Deserialize(reader);
			xmldeserializer = new XmlSerializer(typeof(string));
			m_strChapterCode = (string)xmldeserializer.Deserialize(reader);
			xmldeserializer = new XmlSerializer(typeof(string));
			m_strGradeCode = (string)xmldeserializer.Deserialize(reader);
			xmldeserializer = new XmlSerializer(typeof(string));
			m_strClassCode = (string)xmldeserializer.Deserialize(reader);
			// If the IsFail read is moved or its type is changed, the element at this position no
			// longer matches. Deserialization then fails or assigns values to the wrong fields.
			xmldeserializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xmldeserializer.Deserialize(reader);
			xmldeserializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)xmldeserializer.Deserialize(reader);
			xmldeserializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xmldeserializer.Deserialize(reader);
			xmldeserializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xmldeserializer.Deserialize(reader);
			xmldeserializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xmldeserializer.Deserialize(reader);
			xmldeserializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)xmldeserializer.Deserialize(reader);
			xmldeserializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xmldeserializer.Deserialize(reader);
			xmldeserializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xmldeserializer.Deserialize(reader);
			xmldeserializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xmldeserializer.Deserialize(reader);
			xmldeserializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)xmldeserializer.Deserialize(reader);
		}

		//--------------------------------------------
		// Description : XML串化。
		//--------------------------------------------
		///
		/// <summary>
		///  XML串化。
		/// </summary>
		///
		protected override void XmlSerialize(XmlWriter writer)
		{

			// Writes the same seventeen values in the same order that XmlDeserialize reads them,
			// each as a separate root-level element built by a new XmlSerializer for that value's
			// type.
			XmlSerializer xmlserializer = null;

			// The string fields are written as stored, so whatever is in the field, including
			// leading or trailing spaces set directly, goes into the XML unchanged.
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strForeCode);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strForePlanCode);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strSchoolYearId);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strSchoolTermId);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strChapterCode);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strGradeCode);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strClassCode);
			// The enum is serialized by its own XmlSerializer, so its element name and text come
			// from the CoBooleanType member rather than from the property name IsFail.
			xmlserializer = new XmlSerializer(typeof(CoBooleanType));
			xmlserializer.Serialize(writer, m_IsFail);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strMakeMan);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			xmlserializer.Serialize(writer, m_MakeTime);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			xmlserializer.Serialize(writer, m_FromMakeTime);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			xmlserializer.Serialize(writer, m_ToMakeTime);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strEditMan);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			xmlserializer.Serialize(writer, m_EditTime);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			xmlserializer.Serialize(writer, m_FromEditTime);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			xmlserializer.Serialize(writer, m_ToEditTime);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strRemark);
		}
		#endregion

		#region Clone

		//--------------------------------------------
		// Description : Override方法，进行对象的深拷贝。
		//--------------------------------------------
		///
		/// <summary>
		/// Override方法，进行对象的深拷贝。
		/// </summary>
		///
		public override object Clone()
		{
			// Clone hands this object to the copy constructor. The fields are immutable strings,
			// DateTime values and an enum, so the new object shares nothing that a later change to
			// either object could affect.
			return new TBrKnotesForeClass(this);
		}
		#endregion

		#region Json
		//--------------------------------------------
		// Description : 把数据成员值写入哈希表（键值对）中。
		//--------------------------------------------
		///
		/// <summary>
		///  把数据成员值写入哈希表（键值对）中。
		/// </summary>
		///
		///
		///
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The JSON keys are the same strings used for binary serialization, so the three keyed
			// formats name each field identically.
			JsonSetString(element, "ForeCode", m_strForeCode);
			JsonSetString(element, "ForePlanCode", m_strForePlanCode);
			JsonSetString(element, "SchoolYearId", m_strSchoolYearId);
			JsonSetString(element, "SchoolTermId", m_strSchoolTermId);
			JsonSetString(element, "ChapterCode", m_strChapterCode);
			JsonSetString(element, "GradeCode", m_strGradeCode);
			JsonSetString(element, "ClassCode", m_strClassCode);
			// IsFail goes through the boolean-type helper rather than the string helper, matching
			// JsonGetBooleanType on the load side.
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

		//--------------------------------------------
		// Description : 从哈希表（键值对）中读取数据成员值。
		//--------------------------------------------
		///
		/// <summary>
		///  从哈希表（键值对）中读取数据成员值。
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Fields are assigned directly from the hash table, bypassing the trimming setters,
			// and each key must match the one written in SaveToJsonElement.
			m_strForeCode = JsonGetString(element, "ForeCode");
			m_strForePlanCode = JsonGetString(element, "ForePlanCode");
			m_strSchoolYearId = JsonGetString(element, "SchoolYearId");
			m_strSchoolTermId = JsonGetString(element, "SchoolTermId");
			m_strChapterCode = JsonGetString(element, "ChapterCode");
			m_strGradeCode = JsonGetString(element, "GradeCode");
			m_strClassCode = JsonGetString(element, "ClassCode");
			// IsFail is read back with JsonGetBooleanType, the counterpart of the helper used when
			// saving, so the flag keeps its enum type.
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Remark is the last field loaded, matching its last place in SaveToJsonElement. Order
			// does not matter for the hash table, but keeping the lists parallel makes a missed
			// field easy to spot.
			m_strRemark = JsonGetString(element, "Remark");
		}
		#endregion
	}
}
