/*
 * Holds one resource integral record: an integral code and a teacher code, a total integral with
 * From/To bounds, the IsDelete and IsFail flags, maker and editor names with times and From/To
 * time bounds, and a remark. It carries these sixteen fields through four routes it overrides from
 * TBoDatum: SerializationInfo (Serialize/Deserialize), XML (XmlSerialize/XmlDeserialize), a JSON
 * Hashtable (SaveToJsonElement/LoadFromJsonElement), and Clone through the copy constructor. Each
 * save and load pair must list the same fields. In the XML pair they must also come in the same
 * order, since values there are matched by position and not by name. String setters trim their
 * input, but every load method and the copy constructor write the fields directly.
 */
using System;
using System.Collections;

using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceIntegralInfo
{
    //-----------------------------------------------------------------------------
    /// 资源信息积分: TBrResourceIntegralInfo 二进制资料类定义
	/// <summary>
	/// @Class	TBrResourceIntegralInfo	
	/// </summary>
    [Serializable]
    public class TBrResourceIntegralInfo : TBoDatum
    {
        //-----------------------------------------------------------------------------
        //积分/升级编码
		private string m_strIntegralCode;
        //教师编码
		private string m_strTeacherCode;
        //总积分
		private int m_nTotalIntegral;
        //开始总积分
		private int m_nFromTotalIntegral;
        //结束总积分
		private int m_nToTotalIntegral;
        //是否删除
		private CoBooleanType m_IsDelete;
        //是否失效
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
        public TBrResourceIntegralInfo():base()
        {
            //初始化成员变量
			m_strIntegralCode = String.Empty;
			// A new record starts with empty strings rather than null. The getters of the string
			// fields therefore return String.Empty until a value is set or loaded.
			m_strTeacherCode = String.Empty;
			// The three integer fields start at Int32.MinValue (-2147483648), not 0. A stored 0
			// can therefore be told apart from a value that was never assigned.
			m_nTotalIntegral = Int32.MinValue;
			m_nFromTotalIntegral = Int32.MinValue;
			m_nToTotalIntegral = Int32.MinValue;
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			// Only MakeTime and EditTime are set here. The four From/To time bounds keep the field
			// default, which for DateTime is the same value as DateTime.MinValue.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}
        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">TBrResourceIntegralInfo</param>
        public TBrResourceIntegralInfo(TBrResourceIntegralInfo reference):base()
        {
            //成员变量赋值
            if (reference == null) return;
        	// With a null reference the constructor returns after base(), before this block. All
        	// fields then keep their CLR defaults (null strings, 0 integers), not the start values
        	// of the parameterless constructor. Otherwise each field is read through the source's
        	// getter and written straight to the field, so values are copied as stored and are not
        	// trimmed a second time.
        	m_strIntegralCode = reference.IntegralCode;
        	m_strTeacherCode = reference.TeacherCode;
        	m_nTotalIntegral = reference.TotalIntegral;
        	m_nFromTotalIntegral = reference.FromTotalIntegral;
        	m_nToTotalIntegral = reference.ToTotalIntegral;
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
        /// 序列化多态构造函数
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected TBrResourceIntegralInfo(SerializationInfo info, StreamingContext context):base(info, context)
        {

        }

        //-----------------------------------------------------------------------------
        /// <summary>
        /// 积分/升级编码
        /// </summary>
        public string IntegralCode
		{
			get { return m_strIntegralCode; }
			// Trim removes leading and trailing white space, so " A01 " is stored as "A01".
			// Calling Trim means assigning null throws a NullReferenceException.
			set { m_strIntegralCode = value.Trim(); }
		}
        /// <summary>
        /// 教师编码
        /// </summary>
        public string TeacherCode
		{
			get { return m_strTeacherCode; }
			// Trimmed like IntegralCode, and a null value throws for the same reason.
			set { m_strTeacherCode = value.Trim(); }
		}
        /// <summary>
        /// 总积分
        /// </summary>
        public int TotalIntegral
		{
			get { return m_nTotalIntegral; }
			// Stored unchanged, with no range check. Negative values and Int32.MinValue are
			// accepted.
			set { m_nTotalIntegral = value; }
		}
        /// <summary>
        /// 开始总积分
        /// </summary>
        public int FromTotalIntegral
		{
			get { return m_nFromTotalIntegral; }
			// FromTotalIntegral and ToTotalIntegral are set independently. Nothing here checks
			// that From is not greater than To.
			set { m_nFromTotalIntegral = value; }
		}
        /// <summary>
        /// 结束总积分
        /// </summary>
        public int ToTotalIntegral
		{
			get { return m_nToTotalIntegral; }
			set { m_nToTotalIntegral = value; }
		}
        /// <summary>
        /// 是否删除
        /// </summary>
        public CoBooleanType IsDelete
		{
			// CoBooleanType is used rather than bool, so the flag can also hold
			// CoBooleanType.Unknown, the value both flags get from the default constructor.
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}
        /// <summary>
        /// 是否失效
        /// </summary>
        public CoBooleanType IsFail
		{
			// Independent of IsDelete; setting one flag does not change the other.
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}
        /// <summary>
        /// 录入人
        /// </summary>
        public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// The DateTime is stored as given, with no conversion of its Kind or time zone.
			set { m_MakeTime = value; }
		}
        /// <summary>
        /// 开始录入时间
        /// </summary>
        public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			// FromMakeTime and ToMakeTime are separate values, and their order is not checked
			// here.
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
			// Trimmed on set, so a null value throws, as with MakeMan.
			set { m_strEditMan = value.Trim(); }
		}
        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime EditTime
		{
			get { return m_EditTime; }
			// Stored unchanged, like MakeTime.
			set { m_EditTime = value; }
		}
        /// <summary>
        /// 开始编辑时间
        /// </summary>
        public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			// FromEditTime and ToEditTime, like the make-time pair, are not checked against each
			// other.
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
			// A remark made only of spaces is stored as an empty string after Trim.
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

			// Reads each field by the key Serialize wrote for it. The keys here and in Serialize
			// must stay identical, because SerializationInfo throws a SerializationException for a
			// missing key. Values go straight into the fields, so setter trimming does not apply
			// to loaded data.
			m_strIntegralCode = info.GetString("IntegralCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_nTotalIntegral = info.GetInt32("TotalIntegral");
			m_nFromTotalIntegral = info.GetInt32("FromTotalIntegral");
			m_nToTotalIntegral = info.GetInt32("ToTotalIntegral");
			// The CoBooleanType flags are fetched with GetValue and the expected type and then
			// cast, since SerializationInfo has no typed getter for them.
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

        //-----------------------------------------------------------------------------
        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each value is added under its property name with an explicit type. The same names
            // are used by Deserialize and by the JSON methods, so renaming a key in one place
            // breaks loading of data saved by the other.
            info.AddValue("IntegralCode", m_strIntegralCode, typeof(string));
            info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
            info.AddValue("TotalIntegral", m_nTotalIntegral, typeof(int));
            info.AddValue("FromTotalIntegral", m_nFromTotalIntegral, typeof(int));
            info.AddValue("ToTotalIntegral", m_nToTotalIntegral, typeof(int));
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
        //-----------------------------------------------------------------------------
        /// <summary>
        /// 反序列化,XML反序列化器在调用其构造器创建对象之后,会调用此方法 设置对象内容
        /// </summary>
        /// <param name="reader">XmlReader</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads sixteen XML elements in a fixed sequence, building a new XmlSerializer for the
            // type of each one. Values carry no field names, so this order must match XmlSerialize
            // exactly. Swapping two lines, or adding a field in only one method, would put values
            // in the wrong fields or fail to parse.
            XmlSerializer xmlser;
            xmlser = new XmlSerializer(typeof(string));
            // Each call consumes one element from the reader, so the reader must already be
            // positioned at the first value element.
            m_strIntegralCode = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strTeacherCode = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(int));
            // The int and DateTime reads parse the element text and throw if it does not fit that
            // type.
            m_nTotalIntegral = (int)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(int));
            m_nFromTotalIntegral = (int)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(int));
            m_nToTotalIntegral = (int)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)xmlser.Deserialize(reader);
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
            // Writes the fields one after another, each as its own XML element named after its
            // type (string, int, dateTime, or the CoBooleanType element), not after the field.
            // Position is the only link back to the field, so any new field must be added at the
            // same place here and in XmlDeserialize.
            XmlSerializer xmlser;
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strIntegralCode);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strTeacherCode);
            xmlser = new XmlSerializer(typeof(int));
            xmlser.Serialize(writer, m_nTotalIntegral);
            xmlser = new XmlSerializer(typeof(int));
            xmlser.Serialize(writer, m_nFromTotalIntegral);
            xmlser = new XmlSerializer(typeof(int));
            xmlser.Serialize(writer, m_nToTotalIntegral);
            xmlser = new XmlSerializer(typeof(CoBooleanType));
            xmlser.Serialize(writer, m_IsDelete);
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
            // Builds the copy through the copy constructor, so Clone copies exactly the fields
            // that constructor assigns. Adding a field means updating the copy constructor too.
            return new TBrResourceIntegralInfo(this);
        }
        //-----------------------------------------------------------------------------
        /// <summary>
        /// 保存到Json
        /// </summary>
        /// <param name="element"></param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Puts each field into the Hashtable under its property name, using the typed JsonSet
            // helper for its type. LoadFromJsonElement must read the same keys with the matching
            // JsonGet helper.
            JsonSetString(element, "IntegralCode", m_strIntegralCode);
            JsonSetString(element, "TeacherCode", m_strTeacherCode);
            JsonSetInteger(element, "TotalIntegral", m_nTotalIntegral);
            JsonSetInteger(element, "FromTotalIntegral", m_nFromTotalIntegral);
            JsonSetInteger(element, "ToTotalIntegral", m_nToTotalIntegral);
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
        //-----------------------------------------------------------------------------
        /// <summary>
        /// 从Json加载
        /// </summary>
        /// <param name="element"></param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Fills every field from the Hashtable with the typed JsonGet helpers, under the same
            // keys SaveToJsonElement writes. Like the other load methods, it bypasses the trimming
            // setters.
            m_strIntegralCode = JsonGetString(element, "IntegralCode");
            m_strTeacherCode = JsonGetString(element, "TeacherCode");
            m_nTotalIntegral = JsonGetInteger(element, "TotalIntegral");
            m_nFromTotalIntegral = JsonGetInteger(element, "FromTotalIntegral");
            m_nToTotalIntegral = JsonGetInteger(element, "ToTotalIntegral");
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
        //-----------------------------------------------------------------------------
    }
}
