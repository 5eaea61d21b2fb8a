/*
 * Holds one teacher group record as a TBoDatum that can be copied and saved in several formats:
 * its codes, its name, a leader code, two CoBooleanType flags, creator and editor names with their
 * times, paired From/To times and a remark. The same fifteen fields move through four paths: a
 * copy constructor used by Clone, keyed binary serialization through SerializationInfo, positional
 * XML written with one XmlSerializer per value, and a Hashtable filled through the base class JSON
 * helpers. String properties trim on assignment, but every load path writes the fields directly,
 * so loaded text keeps any surrounding spaces. A field added here must be added to every one of
 * these paths under one key name.
 */
using System;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.PlacementTeacherGroupInfo
{
    /// <summary>
	/// 教师组
	/// </summary>
	[Serializable()]
	public class TBrPlacementTeacherGroupInfo : TBoDatum
	{
        #region 属性声明
        private string m_strTeacherGroupCode;
        private string m_strSchoolYearCode;
        private string m_strGroupName;
        private string m_strTeacherCode;
        /// <summary>
        /// Both flags start as CoBooleanType.Unknown in the parameterless constructor.
        /// </summary>
        private CoBooleanType  m_IsPlacerment;
        private CoBooleanType  m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// FromMakeTime, ToMakeTime and their Edit counterparts are only stored, copied and
        /// serialized in this class; no code here compares them with MakeTime or EditTime.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;
        #endregion

        #region 构造函数
        /// <summary>
        /// Gives every string field an empty string and each flag Unknown. MakeTime and EditTime
        /// are set to DateTime.MinValue, and the four From/To times are left unassigned, so they
        /// hold default(DateTime), which is the same MinValue.
        /// </summary>
        public TBrPlacementTeacherGroupInfo()
        {
            m_strTeacherGroupCode = string.Empty;
            m_strSchoolYearCode = string.Empty;
            m_strGroupName = string.Empty;
            m_strTeacherCode = string.Empty;
            m_IsPlacerment  =CoBooleanType.Unknown;
            m_IsFail  =CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }
   
		/// <summary>
		/// Copies all fifteen fields by reading through the getters and writing the fields
		/// directly, so values are taken as they stand, with no trimming. Strings are immutable and
		/// the other fields are value types, so the copy shares no mutable state with reference. It
		/// does not chain to the parameterless constructor.
		/// </summary>
		public TBrPlacementTeacherGroupInfo(TBrPlacementTeacherGroupInfo reference)
		{
			// On a null reference the object keeps CLR defaults: string fields stay null rather
			// than empty, and each flag holds the enum's zero value, unlike the result of the
			// parameterless constructor.
			if (reference == null)
				return;
            m_strTeacherGroupCode = reference.TeacherGroupCode ;
            m_strSchoolYearCode = reference.SchoolYearCode ;
            m_strGroupName = reference.GroupName ;
            m_strTeacherCode = reference.TeacherCode ;
            m_IsPlacerment = reference.IsPlacerment ;
            m_IsFail = reference.IsFail ;
            m_strMakeMan = reference.MakeMan ;
            m_MakeTime = reference.MakeTime ;
            m_FromMakeTime = reference.FromMakeTime ;
            m_ToMakeTime = reference.ToMakeTime ;
            m_strEditMan = reference.EditMan ;
            m_EditTime = reference.EditTime ;
            m_FromEditTime = reference.FromEditTime ;
            m_ToEditTime = reference.ToEditTime ;
            m_strRemark = reference.Remark ;
		}

		/// <summary>
		/// Used by binary deserialization. This body assigns no fields itself, so restoring them
		/// depends on base(info, context).
		/// </summary>
		protected TBrPlacementTeacherGroupInfo(SerializationInfo info, StreamingContext context) 
            : base(info, context)
		{
		}
        #endregion

        #region 属性访问
        /// <summary>
        /// 组sid
        /// </summary>
        public string TeacherGroupCode
        {
            get { return m_strTeacherGroupCode; }
		    // Trim removes leading and trailing white space, so "  Grade 7 " is stored as "Grade
		    // 7". Assigning null throws NullReferenceException rather than storing null, and every
		    // other string setter here behaves the same way.
		    set	{ m_strTeacherGroupCode = value.Trim(); }
        }
        /// <summary>
        /// 编制sid
        /// </summary>
        public string SchoolYearCode
        {
            get { return m_strSchoolYearCode; }
		    set	{ m_strSchoolYearCode = value.Trim(); }
        }
        /// <summary>
        /// 组名称
        /// </summary>
        public string GroupName
        {
            get { return m_strGroupName; }
		    set	{ m_strGroupName = value.Trim(); }
        }
        /// <summary>
        /// 组长
        /// </summary>
        public string TeacherCode
        {
            get { return m_strTeacherCode; }
		    set	{ m_strTeacherCode = value.Trim(); }
        }
        /// <summary>
        /// 是否启用
        /// </summary>
        public CoBooleanType IsPlacerment
        {
            get { return m_IsPlacerment; }
		    // Flag setters store the value as given, with no check.
		    set	{ m_IsPlacerment = value; }
        }
        /// <summary>
        /// 是否删除
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
		    set	{ m_IsFail = value; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
		    set	{ m_strMakeMan = value.Trim(); }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
		    // Time setters store the value unchanged; no check ties MakeTime to FromMakeTime or
		    // ToMakeTime.
		    set	{ m_MakeTime = value; }
        }
        /// <summary>
        /// 创建时间From
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
		    set	{ m_FromMakeTime = value; }
        }
        /// <summary>
        /// 创建时间To
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
		    set	{ m_ToMakeTime = value; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
		    set	{ m_strEditMan = value.Trim(); }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
		    set	{ m_EditTime = value; }
        }
        /// <summary>
        /// 修改时间From
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
		    set	{ m_FromEditTime = value; }
        }
        /// <summary>
        /// 修改时间To
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
		    set	{ m_ToEditTime = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
		    set	{ m_strRemark = value.Trim(); }
        }
        #endregion

        #region 实现基类虚函数
        /// <summary>
        /// Reads each field by name from info, so the order of these calls does not matter, but
        /// every key must match one written by Serialize; SerializationInfo throws
        /// SerializationException for a missing key. Values go straight into the fields, bypassing
        /// the trimming setters.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
            m_strTeacherGroupCode = info.GetString("TeacherGroupCode");
            m_strSchoolYearCode = info.GetString("SchoolYearCode");
            m_strGroupName = info.GetString("GroupName");
            m_strTeacherCode = info.GetString("TeacherCode");
            // Enum flags are read with GetValue and cast back, matching the typeof(CoBooleanType)
            // used when Serialize added them.
            m_IsPlacerment = (CoBooleanType)info.GetValue("IsPlacerment",typeof(CoBooleanType));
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

        /// <summary>
        /// Writes all fifteen fields with the property names as keys, each with its declared type.
        /// Renaming a key here needs the same rename in Deserialize, or data written under the old
        /// key will no longer load.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
            info.AddValue("TeacherGroupCode",m_strTeacherGroupCode, typeof(string));
            info.AddValue("SchoolYearCode",m_strSchoolYearCode, typeof(string));
            info.AddValue("GroupName",m_strGroupName, typeof(string));
            info.AddValue("TeacherCode",m_strTeacherCode, typeof(string));
            info.AddValue("IsPlacerment",m_IsPlacerment, typeof(CoBooleanType));
            info.AddValue("IsFail",m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan",m_strMakeMan, typeof(string));
            info.AddValue("MakeTime",m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime",m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime",m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan",m_strEditMan, typeof(string));
            info.AddValue("EditTime",m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime",m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime",m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark",m_strRemark, typeof(string));
        }

        /// <summary>
        /// Reads values purely by position: each Deserialize call consumes the next element from
        /// reader, so the sequence of types must match XmlSerialize exactly. For example, the fifth
        /// value must be the CoBooleanType written for IsPlacerment. Inserting or reordering a
        /// field in one method but not the other shifts every later value into the wrong field or
        /// makes the cast fail.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer=null;
            // A fresh XmlSerializer is built for each value, typed for what is expected at that
            // position: a string serializer reads string elements and a DateTime one reads
            // dateTime elements.
            serializer = new XmlSerializer(typeof(string));
            m_strTeacherGroupCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strSchoolYearCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strGroupName = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strTeacherCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsPlacerment = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes each field as its own XML element in a fixed order. No field names are recorded,
        /// so XmlDeserialize relies on this order alone.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer=null;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTeacherGroupCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSchoolYearCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strGroupName);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTeacherCode);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsPlacerment);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Returns a new instance built by the copy constructor. Every field is a string, an enum
        /// or a DateTime, so changing the clone never changes the original.
        /// </summary>
        public override object Clone()
		{
			return new TBrPlacementTeacherGroupInfo(this);
        }

		/// <summary>
		/// Stores each field in the Hashtable under the same key names that Serialize uses, with
		/// the base helper chosen by the field's type: string, CoBooleanType or DateTime.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
            JsonSetString(element,"TeacherGroupCode",m_strTeacherGroupCode);
            JsonSetString(element,"SchoolYearCode",m_strSchoolYearCode);
            JsonSetString(element,"GroupName",m_strGroupName);
            JsonSetString(element,"TeacherCode",m_strTeacherCode);
            JsonSetBooleanType(element,"IsPlacerment",m_IsPlacerment);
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
		/// Reads back the keys written by SaveToJsonElement through the matching typed helpers and
		/// assigns the fields directly, so Trim is not applied to loaded strings.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
            m_strTeacherGroupCode = JsonGetString(element,"TeacherGroupCode");
            m_strSchoolYearCode = JsonGetString(element,"SchoolYearCode");
            m_strGroupName = JsonGetString(element,"GroupName");
            m_strTeacherCode = JsonGetString(element,"TeacherCode");
            m_IsPlacerment = JsonGetBooleanType(element, "IsPlacerment");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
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
        #endregion                                  
    }
}
