/*
 * Holds one record linking a shared resource to a subject: its own code, the resource's
 * SharedCode, a SchoolStage, a SubjectCode, an IsFail flag, maker and editor names with times and
 * From/To time bounds, and a remark. It moves these fourteen fields through four routes it
 * overrides from TBoDatum: SerializationInfo, XML, a JSON Hashtable, and Clone via the copy
 * constructor. Every save method has a load counterpart that must name the same fields. The XML
 * pair also depends on the order of those fields. String setters trim their input, while the load
 * methods and the copy constructor assign fields directly.
 */
using System;
using System.Collections;

using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceSharedSubject
{
    //-----------------------------------------------------------------------------
    /// 资料库占用学科: TBrResourceSharedSubject 二进制资料类定义
	/// <summary>
	/// @Class	TBrResourceSharedSubject	
	/// </summary>
    [Serializable]
    public class TBrResourceSharedSubject : TBoDatum
    {
        //-----------------------------------------------------------------------------
        //资料库占用学科编码
		private string m_strSharedSubjectCode;
        //资源编码
		private string m_strSharedCode;
        //学龄段
		private CoEnumerateInteger m_SchoolStage;
        //学科编码
		private string m_strSubjectCode;
        //是否删除
		private CoBooleanType m_IsFail;
        //录入人
		private string m_strMakeMan;
        //录入时间
		private DateTime m_MakeTime;
        //开始录入时间
		private DateTime m_FromMakeTime;
        //结束录入时间
		private DateTime m_ToMakeTime;
        //编辑人
		private string m_strEditMan;
        //编辑时间
		private DateTime m_EditTime;
        //开始编辑时间
		private DateTime m_FromEditTime;
        //结束编辑时间
		private DateTime m_ToEditTime;
        //备注
		private string m_strRemark;

        //-----------------------------------------------------------------------------
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public TBrResourceSharedSubject():base()
        {
            //初始化成员变量
			m_strSharedSubjectCode = String.Empty;
			// Strings start empty rather than null, so their getters return String.Empty until a
			// value is set or loaded.
			m_strSharedCode = String.Empty;
			// SchoolStage starts as CoEnumerateInteger.Unknown until it is set or loaded.
			m_SchoolStage = CoEnumerateInteger.Unknown;
			m_strSubjectCode = String.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			// Only MakeTime and EditTime are set here. The From/To time bounds keep the field
			// default, which for DateTime equals DateTime.MinValue.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}
        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">TBrResourceSharedSubject</param>
        public TBrResourceSharedSubject(TBrResourceSharedSubject reference):base()
        {
            //成员变量赋值
            if (reference == null) return;
        	// A null reference makes the constructor return after base(), before these lines. The
        	// fields then keep CLR defaults (null strings and the default of each other type), not
        	// the start values of the parameterless constructor. Otherwise values are read through
        	// the source's getters and written directly to fields, so they are copied as stored.
        	m_strSharedSubjectCode = reference.SharedSubjectCode;
        	m_strSharedCode = reference.SharedCode;
        	m_SchoolStage = reference.SchoolStage;
        	m_strSubjectCode = reference.SubjectCode;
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
        /// 序列化多态构造函数
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected TBrResourceSharedSubject(SerializationInfo info, StreamingContext context):base(info, context)
        {

        }

        //-----------------------------------------------------------------------------
        /// <summary>
        /// 资料库占用学科编码
        /// </summary>
        public string SharedSubjectCode
		{
			get { return m_strSharedSubjectCode; }
			// Trim strips surrounding white space, so " S01 " becomes "S01". A null value throws a
			// NullReferenceException because Trim is called on it.
			set { m_strSharedSubjectCode = value.Trim(); }
		}
        /// <summary>
        /// 资源编码
        /// </summary>
        public string SharedCode
		{
			get { return m_strSharedCode; }
			// Trimmed the same way, and null throws as well.
			set { m_strSharedCode = value.Trim(); }
		}
        /// <summary>
        /// 学龄段
        /// </summary>
        public CoEnumerateInteger SchoolStage
		{
			get { return m_SchoolStage; }
			// Stored as given, with no check against any set of allowed stages.
			set { m_SchoolStage = value; }
		}
        /// <summary>
        /// 学科编码
        /// </summary>
        public string SubjectCode
		{
			get { return m_strSubjectCode; }
			// Trimmed on set, and null throws.
			set { m_strSubjectCode = value.Trim(); }
		}
        /// <summary>
        /// 是否删除
        /// </summary>
        public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			// Holds a CoBooleanType rather than bool, so Unknown, the start value, is also
			// possible.
			set { m_IsFail = value; }
		}
        /// <summary>
        /// 录入人
        /// </summary>
        public string MakeMan
		{
			get { return m_strMakeMan; }
			// Trimmed on set, like the other string properties.
			set { m_strMakeMan = value.Trim(); }
		}
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// Stored unchanged, with no conversion of Kind or time zone.
			set { m_MakeTime = value; }
		}
        /// <summary>
        /// 开始录入时间
        /// </summary>
        public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			// FromMakeTime and ToMakeTime are set separately, and their order is not checked.
			set { m_FromMakeTime = value; }
		}
        /// <summary>
        /// 结束录入时间
        /// </summary>
        public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}
        /// <summary>
        /// 编辑人
        /// </summary>
        public string EditMan
		{
			get { return m_strEditMan; }
			// Trimmed on set, so a null value throws.
			set { m_strEditMan = value.Trim(); }
		}
        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}
        /// <summary>
        /// 开始编辑时间
        /// </summary>
        public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			// FromEditTime and ToEditTime are independent values with no order check.
			set { m_FromEditTime = value; }
		}
        /// <summary>
        /// 结束编辑时间
        /// </summary>
        public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
		{
			get { return m_strRemark; }
			// A remark of only spaces is stored as an empty string after Trim.
			set { m_strRemark = value.Trim(); }
		}

        //-----------------------------------------------------------------------------
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {

			// Reads each value by the key Serialize used for it. A missing key makes
			// SerializationInfo throw a SerializationException, so both key lists must stay
			// identical. Fields are written directly, so loaded strings are not trimmed.
			m_strSharedSubjectCode = info.GetString("SharedSubjectCode");
			m_strSharedCode = info.GetString("SharedCode");
			// SchoolStage and IsFail have no typed getter on SerializationInfo. They are read with
			// GetValue and the expected type and then cast.
			m_SchoolStage = (CoEnumerateInteger)info.GetValue("SchoolStage", typeof(CoEnumerateInteger));
			m_strSubjectCode = info.GetString("SubjectCode");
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

        //-----------------------------------------------------------------------------
        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Keys are the property names, the same ones used by Deserialize and by the JSON
            // methods, and each value is added with an explicit type.
            info.AddValue("SharedSubjectCode", m_strSharedSubjectCode, typeof(string));
            info.AddValue("SharedCode", m_strSharedCode, typeof(string));
            info.AddValue("SchoolStage", m_SchoolStage, typeof(CoEnumerateInteger));
            info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));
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
        //-----------------------------------------------------------------------------
        /// <summary>
        /// 反序列化,XML反序列化器在调用其构造器创建对象之后,会调用此方法 设置对象内容
        /// </summary>
        /// <param name="reader">XmlReader</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads fourteen consecutive XML elements, building a new XmlSerializer for the type
            // of each one. Values are matched to fields only by position, so this sequence must
            // match XmlSerialize line for line. Changing the order in only one of the two methods
            // puts values into the wrong fields or makes parsing fail.
            XmlSerializer xmlser;
            xmlser = new XmlSerializer(typeof(string));
            m_strSharedSubjectCode = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strSharedCode = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(CoEnumerateInteger));
            // SchoolStage is read with its own CoEnumerateInteger serializer, which must match the
            // serializer type used when writing it.
            m_SchoolStage = (CoEnumerateInteger)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strSubjectCode = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strEditMan = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strRemark = (string)xmlser.Deserialize(reader);
        }
        //-----------------------------------------------------------------------------
        /// <summary>
        /// 序列化 serialize the object as an XML
        /// </summary>
        /// <param name="writer">XmlWriter</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Emits one element per field, named after the value's type rather than the field. A
            // field added to the class has to be inserted at the same position here and in
            // XmlDeserialize.
            XmlSerializer xmlser;
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strSharedSubjectCode);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strSharedCode);
            xmlser = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlser.Serialize(writer, m_SchoolStage);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strSubjectCode);
            xmlser = new XmlSerializer(typeof(CoBooleanType));
            xmlser.Serialize(writer, m_IsFail);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strMakeMan);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_MakeTime);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_FromMakeTime);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_ToMakeTime);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strEditMan);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_EditTime);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_FromEditTime);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_ToEditTime);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strRemark);
        }
        //-----------------------------------------------------------------------------
        /// <summary>
        /// 深度复制
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Clone relies on the copy constructor, so a new field is copied only if that
            // constructor assigns it.
            return new TBrResourceSharedSubject(this);
        }
        //-----------------------------------------------------------------------------
        /// <summary>
        /// 保存到Json
        /// </summary>
        /// <param name="element"></param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Stores each field under its property name with the JsonSet helper for its type,
            // including JsonSetEnumerateInteger for SchoolStage. LoadFromJsonElement reads these
            // same keys.
            JsonSetString(element, "SharedSubjectCode", m_strSharedSubjectCode);
            JsonSetString(element, "SharedCode", m_strSharedCode);
            JsonSetEnumerateInteger(element, "SchoolStage", m_SchoolStage);
            JsonSetString(element, "SubjectCode", m_strSubjectCode);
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
        //-----------------------------------------------------------------------------
        /// <summary>
        /// 从Json加载
        /// </summary>
        /// <param name="element"></param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads every field back with the JsonGet helper that matches the one used to save it,
            // under the same keys. Like the other loads, it skips setter trimming.
            m_strSharedSubjectCode = JsonGetString(element, "SharedSubjectCode");
            m_strSharedCode = JsonGetString(element, "SharedCode");
            m_SchoolStage = JsonGetEnumerateInteger(element, "SchoolStage");
            m_strSubjectCode = JsonGetString(element, "SubjectCode");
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
        //-----------------------------------------------------------------------------
    }
}
