/*
 * Holds one homework publicity record, with its codes, title, maker and editor names and times, a
 * failure flag and a remark, plus From/To pairs of make and edit times. It derives from TBoDatum,
 * and its protected overrides supply the field-level bodies for binary, XML and JSON persistence
 * and for cloning. Each persistence pair (Serialize/Deserialize, XmlSerialize/XmlDeserialize,
 * SaveToJsonElement/LoadFromJsonElement) handles the same thirteen fields, so adding or renaming a
 * field means changing all six methods, the copy constructor and the properties together. The
 * string setters trim their input, but every load path writes the fields directly and skips that
 * trimming.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.HomeworkPublicity
{
    /// <summary>
    /// The Serializable attribute, the SerializationInfo constructor and the overridden hooks must
    /// stay in step: a field missing from any one of them is silently lost on that path.
    /// </summary>
    [Serializable]
    public class TBrHomeworkPublicity : TBoDatum
    {
        /// <summary>
        /// String fields are kept non-null by the default constructor and by the trimming setters,
        /// which reject null by throwing.
        /// </summary>
        private string m_strPublicityCode;
        private string m_strHomeworkCode;
        private string m_strPublicityTitle;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// The From/To time fields are not set in the default constructor, so they start at
        /// default(DateTime), the same value as DateTime.MinValue that MakeTime and EditTime get
        /// explicitly.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        /// <summary>
        /// A three-state flag rather than a bool, so a record can report that failure status has
        /// not been decided.
        /// </summary>
        private CoBooleanType m_IsFail;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrHomeworkPublicity()
        {
            // Every string starts as String.Empty, not null, so code that reads the properties can
            // call string methods without a null check.
            m_strPublicityCode = String.Empty;
            m_strHomeworkCode = String.Empty;
            m_strPublicityTitle = String.Empty;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue; ;
            // IsFail starts as Unknown, so a new record is neither marked failed nor marked valid.
            m_IsFail = CoBooleanType.Unknown;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue; ;
            m_strRemark = String.Empty;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrHomeworkPublicity(TBrHomeworkPublicity reference)
        {
            // With a null reference the body returns at once, leaving every field at its language
            // default: strings are null here, unlike the empty strings of the parameterless
            // constructor.
            if (reference == null)
                return;

            // Fields are copied through the getters; strings are immutable and DateTime is a value
            // type, so changing those fields later on either object does not affect the other.
            m_strPublicityCode = reference.PublicityCode;
            m_strHomeworkCode = reference.HomeworkCode;
            m_strPublicityTitle = reference.PublicityTitle;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_IsFail = reference.IsFail;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrHomeworkPublicity(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region 属性定义
        /// <summary>
        /// 宣传编号
        /// </summary>
        public string PublicityCode
        {
            get { return m_strPublicityCode; }
            // Trim runs on the incoming value, so " P01 " is stored as "P01", and assigning null
            // throws NullReferenceException instead of storing null.
            set { m_strPublicityCode = value.Trim(); }
        }

        /// <summary>
        /// 作业编号
        /// </summary>
        public string HomeworkCode
        {
            get { return m_strHomeworkCode; }
            // Same rule as PublicityCode: the value is trimmed and null is rejected by the Trim
            // call.
            set { m_strHomeworkCode = value.Trim(); }
        }

        /// <summary>
        /// 宣传标题
        /// </summary>
        public string PublicityTitle
        {
            get { return m_strPublicityTitle; }
            // Only leading and trailing whitespace is removed; inner spaces in a title are kept.
            set { m_strPublicityTitle = value.Trim(); }
        }

        /// <summary>
        /// 创建者姓名
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            // Trimmed like the other string setters.
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            // Times are stored exactly as given; no trimming, rounding or DateTimeKind conversion
            // takes place.
            set { m_MakeTime = value; }
        }

        /// <summary>
        /// 开始创建时间
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            // Plain storage; nothing in this class checks that FromMakeTime is earlier than
            // ToMakeTime.
            set { m_FromMakeTime = value; }
        }

        /// <summary>
        /// 结束创建时间
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            // Plain storage, with no ordering check against FromMakeTime.
            set { m_ToMakeTime = value; }
        }

        /// <summary>
        /// 是否失效
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            // Stored as given; it is written and read under the key "IsFail" on every persistence
            // path.
            set { m_IsFail = value; }
        }

        /// <summary>
        /// 修改者姓名
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            // Trimmed like the other string setters.
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            // Plain storage with no conversion.
            set { m_EditTime = value; }
        }

        /// <summary>
        /// 开始修改时间
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            // Plain storage; no ordering check against ToEditTime.
            set { m_FromEditTime = value; }
        }

        /// <summary>
        /// 结束修改时间
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            // Plain storage.
            set { m_ToEditTime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            // Trimmed like the other string setters, so a remark made only of whitespace becomes
            // an empty string.
            set { m_strRemark = value.Trim(); }
        }

        #endregion //属性定义

        #region 序列化: 本地序列化 / XML / Json
        /// <summary>
        /// 反序列化
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Values are fetched by key, so the order of these calls does not matter, but each key
            // must match the one written in Serialize; a missing key makes SerializationInfo throw
            // SerializationException.
            m_strPublicityCode = info.GetString("PublicityCode");
            m_strHomeworkCode = info.GetString("HomeworkCode");
            m_strPublicityTitle = info.GetString("PublicityTitle");
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            // GetValue returns object, so the cast is needed; the requested type must match the
            // type passed to AddValue in Serialize.
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// 序列化
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each key here is read back by the same name in Deserialize, so renaming a key on one
            // side only breaks loading of stored data.
            info.AddValue("PublicityCode", m_strPublicityCode, typeof(string));
            info.AddValue("HomeworkCode", m_strHomeworkCode, typeof(string));
            info.AddValue("PublicityTitle", m_strPublicityTitle, typeof(string));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
        }

        /// <summary>
        /// XML 反序列化
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // XML loading is positional: each field is read as the next element in the stream, and
            // the element names come from the value's type (for example string or dateTime), not
            // from the field. Reordering the calls here or in XmlSerialize without the other would
            // swap values silently between fields of the same type, or throw where the types
            // differ.
            XmlSerializer xser = null;

            xser = new XmlSerializer(typeof(string));
            m_strPublicityCode = (string)xser.Deserialize(reader);
            xser = new XmlSerializer(typeof(string));
            m_strHomeworkCode = (string)xser.Deserialize(reader);
            xser = new XmlSerializer(typeof(string));
            m_strPublicityTitle = (string)xser.Deserialize(reader);
            xser = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)xser.Deserialize(reader);
            xser = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)xser.Deserialize(reader);
            xser = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xser.Deserialize(reader);
            xser = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xser.Deserialize(reader);
            // The reader must be positioned on the element that XmlSerialize wrote for IsFail,
            // eighth in the sequence after the three time values.
            xser = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)xser.Deserialize(reader);
            xser = new XmlSerializer(typeof(string));
            m_strEditMan = (string)xser.Deserialize(reader);
            xser = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xser.Deserialize(reader);
            xser = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xser.Deserialize(reader);
            xser = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xser.Deserialize(reader);
            xser = new XmlSerializer(typeof(string));
            m_strRemark = (string)xser.Deserialize(reader);
        }

        /// <summary>
        /// XML 序列化
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the thirteen values as consecutive elements in exactly the order
            // XmlDeserialize reads them; a new serializer is built for each value's type.
            XmlSerializer xser = null;

            xser = new XmlSerializer(typeof(string));
            xser.Serialize(writer, m_strPublicityCode);
            xser = new XmlSerializer(typeof(string));
            xser.Serialize(writer, m_strHomeworkCode);
            xser = new XmlSerializer(typeof(string));
            xser.Serialize(writer, m_strPublicityTitle);
            xser = new XmlSerializer(typeof(string));
            xser.Serialize(writer, m_strMakeMan);
            xser = new XmlSerializer(typeof(DateTime));
            xser.Serialize(writer, m_MakeTime);
            xser = new XmlSerializer(typeof(DateTime));
            xser.Serialize(writer, m_FromMakeTime);
            xser = new XmlSerializer(typeof(DateTime));
            xser.Serialize(writer, m_ToMakeTime);
            xser = new XmlSerializer(typeof(CoBooleanType));
            // IsFail is written between ToMakeTime and EditMan, matching its position in
            // XmlDeserialize.
            xser.Serialize(writer, m_IsFail);
            xser = new XmlSerializer(typeof(string));
            xser.Serialize(writer, m_strEditMan);
            xser = new XmlSerializer(typeof(DateTime));
            xser.Serialize(writer, m_EditTime);
            xser = new XmlSerializer(typeof(DateTime));
            xser.Serialize(writer, m_FromEditTime);
            xser = new XmlSerializer(typeof(DateTime));
            xser.Serialize(writer, m_ToEditTime);
            xser = new XmlSerializer(typeof(string));
            xser.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Data Copy
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Cloning goes through the copy constructor, so a field added there is cloned
            // automatically; the result is returned as object and callers must cast it.
            return new TBrHomeworkPublicity(this);
        }

        /// <summary>
        /// 保存为 Json 元素
        /// </summary>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            // JSON keys match the binary serialization keys, so a field has the same name in both
            // formats.
            JsonSetString(element, "PublicityCode", m_strPublicityCode);
            JsonSetString(element, "HomeworkCode", m_strHomeworkCode);
            JsonSetString(element, "PublicityTitle", m_strPublicityTitle);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            // IsFail goes through the BooleanType helper rather than the string or date helpers,
            // so its three-state value is kept.
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// 从 Json 元素加载
        /// </summary>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            // Values are looked up by key, so unlike the XML path the order of these lines does
            // not matter; fields are assigned directly, so loaded strings are not trimmed.
            m_strPublicityCode = JsonGetString(element, "PublicityCode");
            m_strHomeworkCode = JsonGetString(element, "HomeworkCode");
            m_strPublicityTitle = JsonGetString(element, "PublicityTitle");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion //序列化

    }
}
