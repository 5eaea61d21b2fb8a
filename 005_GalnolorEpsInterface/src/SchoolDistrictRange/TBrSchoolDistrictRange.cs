/*
 * Holds one education-bureau range record and converts it to and from four formats. The record has
 * fourteen fields: range code, district code, district range, range information, an invalidation
 * flag, creator and editor with their times, the From/To bounds for both times, and a remark.
 * Public string properties trim on set, but the binary, XML and JSON loaders write the fields
 * directly and skip that trimming. Deserialize and Serialize exchange the fields by key through
 * SerializationInfo. XmlDeserialize and XmlSerialize use a fixed sequence of elements, and the
 * JSON pair goes through the base class's Json helpers on a Hashtable.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Newtonsoft.Json.Linq;
namespace Galnolor.EpsInterface.SchoolDistrictRange
{
    /// <summary>
    /// 教育局范围表类
    /// </summary>
    [Serializable]
    public class TBrSchoolDistrictRange : TBoDatum
    {
       
        // 成员

        private string m_strRangeCode;   // 范围代码
        private string m_strDistrictCode;   // 行政区划代码
        private string m_strDistrictRange;   // 行政区划范围
        private string m_strRangeInformation;   // 范围信息
        private CoBooleanType m_IsFail;   // 是否失效
        private string m_strMakeMan;   // 建档人
        private DateTime m_MakeTime;   // 建档时间
        /// <summary>
        /// The two From/To pairs are never assigned in the default constructor, so they start at
        /// default(DateTime). That equals DateTime.MinValue, the value MakeTime and EditTime are
        /// given explicitly, so all six dates begin equal.
        /// </summary>
        private DateTime m_FromMakeTime;   // 建档起始时间
        private DateTime m_ToMakeTime;   // 建档结束时间
        private string m_strEditMan;   // 修改人
        private DateTime m_EditTime;   // 修改时间
        private DateTime m_FromEditTime;   // 修改起始时间
        private DateTime m_ToEditTime;   // 修改结束时间
        private string m_strRemark;   // 备注

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrSchoolDistrictRange()
        {
            // 初始化成员

            m_strRangeCode = string.Empty;
            m_strDistrictCode = string.Empty;
            m_strDistrictRange = string.Empty;
            m_strRangeInformation = string.Empty;
            // IsFail starts as Unknown rather than a definite yes or no, so a freshly built record
            // is neither marked valid nor invalid until someone sets it.
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="reference">参照物</param>
        public TBrSchoolDistrictRange(TBrSchoolDistrictRange reference)
        {
            // A null reference returns before any assignment, so the strings stay null instead of
            // the empty strings the default constructor gives. Reading RangeCode on such an
            // instance then yields null.
            if(reference == null) return;
            // 初始化成员

			m_strRangeCode = reference.RangeCode;
			m_strDistrictCode = reference.DistrictCode;
			m_strDistrictRange = reference.DistrictRange;
			m_strRangeInformation = reference.RangeInformation;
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

// 序列化反序列化

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="info">信息</param> 
        /// <param name="context">环境</param> 
        protected TBrSchoolDistrictRange(SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }

        // 属性

        /// <summary>
        /// 范围代码
        /// </summary>
        public string RangeCode
        {
            get { return m_strRangeCode; }
            // Trim on set strips surrounding whitespace, so " 4401 " is stored as "4401".
            // Assigning null throws NullReferenceException because Trim is called on it. Every
            // string property here follows the same pattern.
            set { m_strRangeCode = value.Trim(); }
        }

        /// <summary>
        /// 行政区划代码
        /// </summary>
        public string DistrictCode
        {
            get { return m_strDistrictCode; }
            set { m_strDistrictCode = value.Trim(); }
        }

        /// <summary>
        /// 行政区划范围
        /// </summary>
        public string DistrictRange
        {
            get { return m_strDistrictRange; }
            set { m_strDistrictRange = value.Trim(); }
        }

        /// <summary>
        /// 范围信息
        /// </summary>
        public string RangeInformation
        {
            get { return m_strRangeInformation; }
            set { m_strRangeInformation = value.Trim(); }
        }

        /// <summary>
        /// 是否失效
        /// </summary>
        public CoBooleanType IsFail
        {
            // No check is applied, so any CoBooleanType value, Unknown included, is stored as
            // given.
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }

        /// <summary>
        /// 建档人
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 建档时间
        /// </summary>
        public DateTime MakeTime
        {
            // Dates are stored as given, with no range check. A value of DateTime.MinValue is what
            // both constructors leave when nothing was set.
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }

        /// <summary>
        /// 建档时间-起始
        /// </summary>
        public DateTime FromMakeTime
        {
            // Nothing here ties the bound pairs together, so FromMakeTime may be later than
            // ToMakeTime, and the same holds for the edit pair.
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }

        /// <summary>
        /// 建档时间-结束
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }

        /// <summary>
        /// 修改时间-起始
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }

        /// <summary>
        /// 修改时间-结束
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
            set { m_strRemark = value.Trim(); }
        }

        // 方法

// 序列化反序列化

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="info">信息</param> 
        /// <param name="context">环境</param> 
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
			// SerializationInfo looks values up by name, so the order of these reads does not
			// matter. Each key must still match the one written in Serialize, or GetString and
			// GetDateTime throw SerializationException. Values land in the fields without passing
			// through the trimming setters.
			m_strRangeCode = info.GetString("RangeCode");
			m_strDistrictCode = info.GetString("DistrictCode");
			m_strDistrictRange = info.GetString("DistrictRange");
			m_strRangeInformation = info.GetString("RangeInformation");
			// The enum is stored as an object under its own type, so it is read back with GetValue
			// and cast rather than through a typed getter.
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
        /// 序列化
        /// </summary>
        /// <param name="info">信息</param> 
        /// <param name="context">环境</param> 
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
			// Each field is added with its declared type, using the same fourteen key names
			// Deserialize reads. Renaming a key here without changing it there breaks the round
			// trip.
			info.AddValue("RangeCode", m_strRangeCode, typeof(string));
			info.AddValue("DistrictCode", m_strDistrictCode, typeof(string));
			info.AddValue("DistrictRange", m_strDistrictRange, typeof(string));
			info.AddValue("RangeInformation", m_strRangeInformation, typeof(string));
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
        /// XML反序列化
        /// </summary>
        /// <param name="reader">读取器</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
			// Reading is purely positional: each XmlSerializer consumes the next element from the
			// reader, so the order below must match XmlSerialize field for field. Swapping two
			// string lines would silently put, for example, the district code into the range code.
			// A new serializer is built for every field, and the reader is expected to sit on the
			// first of the fourteen elements.
			XmlSerializer serString = new XmlSerializer(typeof(string));
			m_strRangeCode = (string) serString.Deserialize(reader);
			XmlSerializer serString_1 = new XmlSerializer(typeof(string));
			m_strDistrictCode = (string) serString_1.Deserialize(reader);
			XmlSerializer serString_2 = new XmlSerializer(typeof(string));
			m_strDistrictRange = (string) serString_2.Deserialize(reader);
			XmlSerializer serString_3 = new XmlSerializer(typeof(string));
			m_strRangeInformation = (string) serString_3.Deserialize(reader);
			// The serializer named serTBrSchoolDistrictRange handles CoBooleanType and reads the
			// fifth element, the IsFail flag.
			XmlSerializer serTBrSchoolDistrictRange = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) serTBrSchoolDistrictRange.Deserialize(reader);
			XmlSerializer serString_4 = new XmlSerializer(typeof(string));
			m_strMakeMan = (string) serString_4.Deserialize(reader);
			XmlSerializer serDateTime = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) serDateTime.Deserialize(reader);
			XmlSerializer serDateTime_1 = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) serDateTime_1.Deserialize(reader);
			XmlSerializer serDateTime_2 = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) serDateTime_2.Deserialize(reader);
			XmlSerializer serString_5 = new XmlSerializer(typeof(string));
			m_strEditMan = (string) serString_5.Deserialize(reader);
			XmlSerializer serDateTime_3 = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) serDateTime_3.Deserialize(reader);
			XmlSerializer serDateTime_4 = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) serDateTime_4.Deserialize(reader);
			XmlSerializer serDateTime_5 = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) serDateTime_5.Deserialize(reader);
			XmlSerializer serString_6 = new XmlSerializer(typeof(string));
			// Remark is the last element read, so anything the reader sees after it belongs to
			// whatever follows this record.
			m_strRemark = (string) serString_6.Deserialize(reader);
        }

        /// <summary>
        /// XML序列化
        /// </summary>
        /// <param name="writer">写入器</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
			// Fourteen separate elements are written one after another with no wrapping element
			// added here. The reading side therefore depends on the exact same count and order.
			XmlSerializer serString = new XmlSerializer(typeof(string));
			serString.Serialize(writer, m_strRangeCode);
			XmlSerializer serString_1 = new XmlSerializer(typeof(string));
			serString_1.Serialize(writer, m_strDistrictCode);
			XmlSerializer serString_2 = new XmlSerializer(typeof(string));
			serString_2.Serialize(writer, m_strDistrictRange);
			XmlSerializer serString_3 = new XmlSerializer(typeof(string));
			serString_3.Serialize(writer, m_strRangeInformation);
			XmlSerializer serTBrSchoolDistrictRange = new XmlSerializer(typeof(CoBooleanType));
			// The flag is written fifth, between the range information and the creator, which is
			// the position XmlDeserialize expects it at.
			serTBrSchoolDistrictRange.Serialize(writer, m_IsFail);
			XmlSerializer serString_4 = new XmlSerializer(typeof(string));
			serString_4.Serialize(writer, m_strMakeMan);
			XmlSerializer serDateTime = new XmlSerializer(typeof(DateTime));
			serDateTime.Serialize(writer, m_MakeTime);
			XmlSerializer serDateTime_1 = new XmlSerializer(typeof(DateTime));
			serDateTime_1.Serialize(writer, m_FromMakeTime);
			XmlSerializer serDateTime_2 = new XmlSerializer(typeof(DateTime));
			serDateTime_2.Serialize(writer, m_ToMakeTime);
			XmlSerializer serString_5 = new XmlSerializer(typeof(string));
			serString_5.Serialize(writer, m_strEditMan);
			XmlSerializer serDateTime_3 = new XmlSerializer(typeof(DateTime));
			serDateTime_3.Serialize(writer, m_EditTime);
			XmlSerializer serDateTime_4 = new XmlSerializer(typeof(DateTime));
			serDateTime_4.Serialize(writer, m_FromEditTime);
			XmlSerializer serDateTime_5 = new XmlSerializer(typeof(DateTime));
			serDateTime_5.Serialize(writer, m_ToEditTime);
			XmlSerializer serString_6 = new XmlSerializer(typeof(string));
			serString_6.Serialize(writer, m_strRemark);
        }

// ICloneable 接口

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆拷贝后产生的新对象</returns>
        override public object Clone()
        {
            // Cloning relies entirely on the copy constructor. A field added to this class must be
            // assigned there as well, and also in each of the six serialization methods, or clones
            // and round trips will drop it.
            return new TBrSchoolDistrictRange(this);
        }

// JSON序列化反序列化

        /// <summary>
        /// （更新）保存到Json元素
        /// </summary>
		/// <param name="element">元素</param>
        override protected void SaveToJsonElement(Hashtable element)
        {
			// The keys written here are the same names used for binary serialization. The flag and
			// the dates go through the typed helpers JsonSetBooleanType and JsonSetDateTime rather
			// than being stored as strings.
			base.JsonSetString(element, "RangeCode", m_strRangeCode);
			base.JsonSetString(element, "DistrictCode", m_strDistrictCode);
			base.JsonSetString(element, "DistrictRange", m_strDistrictRange);
			base.JsonSetString(element, "RangeInformation", m_strRangeInformation);
			base.JsonSetBooleanType(element, "IsFail", m_IsFail);
			base.JsonSetString(element, "MakeMan", m_strMakeMan);
			base.JsonSetDateTime(element, "MakeTime", m_MakeTime);
			base.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			base.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			base.JsonSetString(element, "EditMan", m_strEditMan);
			base.JsonSetDateTime(element, "EditTime", m_EditTime);
			base.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			base.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			base.JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// 从Json元素加载
        /// </summary>
		/// <param name="element">元素</param>
        override protected void LoadFromJsonElement(Hashtable element)
        {
			// Each value is read back under the key SaveToJsonElement wrote and assigned straight
			// to the field, bypassing the trimming setters. Renaming a key on only one side breaks
			// the round trip for that field.
			m_strRangeCode = base.JsonGetString(element, "RangeCode");
			m_strDistrictCode = base.JsonGetString(element, "DistrictCode");
			m_strDistrictRange = base.JsonGetString(element, "DistrictRange");
			m_strRangeInformation = base.JsonGetString(element, "RangeInformation");
			// The flag is read with JsonGetBooleanType, matching JsonSetBooleanType on the save
			// side, so it comes back as a CoBooleanType value.
			m_IsFail = base.JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = base.JsonGetString(element, "MakeMan");
			m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = base.JsonGetString(element, "EditMan");
			m_EditTime = base.JsonGetDateTime(element, "EditTime");
			m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
			m_strRemark = base.JsonGetString(element, "Remark");
        }
    }
}
