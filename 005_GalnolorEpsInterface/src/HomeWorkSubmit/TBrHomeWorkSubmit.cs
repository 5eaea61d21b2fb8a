/*
 * Holds one homework submission record as a serializable TBoDatum. It has five code and text
 * strings, a submit time and an IsFail flag of type CoBooleanType. It also has creator and editor
 * names with their times, a remark, and a From/To pair of DateTime values for each of the submit,
 * make and edit times. Property setters trim strings, but every load path (SerializationInfo, XML
 * and the Json Hashtable) writes the fields directly, so loaded text keeps any surrounding spaces.
 * The copy constructor, Clone and the three persistence pairs each handle the same 18 values, and
 * the XML pair also depends on their order.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Collections;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.HomeWorkSubmit
{
    //作业提交
    [Serializable]
    public class TBrHomeWorkSubmit : TBoDatum
    {
        /// <summary>
        /// The string fields start as string.Empty in the default constructor rather than null, so
        /// code reading a fresh instance can call string methods on them; the copy constructor
        /// given null is the one constructor path that leaves them null.
        /// </summary>
        private string m_strSubmitCode;                        				//提交编码
        private string m_strStudHomeWorkCode;                  				//学生家庭作业
        private string m_strSubmitContent;                     				//提交内容
        private string m_strAnnexCode;                         				//附件编码
        private string m_strForeAnnexCode;                     				//预览附件编码
        private DateTime m_SubmitTime;                         				//提交时间
        /// <summary>
        /// The From/To fields are not set by the default constructor, so they hold
        /// default(DateTime), which equals DateTime.MinValue, the value the constructor gives the
        /// plain time fields; nothing in this class checks that a From value is not later than its
        /// To value.
        /// </summary>
        private DateTime m_FromSubmitTime;                     				//提交时间起始时间
        private DateTime m_ToSubmitTime;                       				//提交时间终止时间
        /// <summary>
        /// IsFail is a CoBooleanType rather than bool, so besides its other values it can hold
        /// Unknown, which the default constructor assigns.
        /// </summary>
        private CoBooleanType m_IsFail;                        				//是否不及格
        private string m_strMakeMan;                           				//创建人
        private DateTime m_MakeTime;                           				//创建时间
        private DateTime m_FromMakeTime;                       				//创建时间起始时间
        private DateTime m_ToMakeTime;                         				//创建时间终止时间
        private string m_strEditMan;                           				//修改人
        private DateTime m_EditTime;                           				//修改时间
        private DateTime m_FromEditTime;                       				//修改时间起始时间
        private DateTime m_ToEditTime;                         				//修改时间终止时间
        private string m_strRemark;                            				//备注

        //构造函数
        public TBrHomeWorkSubmit()
        {
            // Strings start empty and times at DateTime.MinValue, so a fresh instance passed
            // straight to Serialize stores SubmitCode as an empty string and SubmitTime as
            // DateTime.MinValue, with no nulls in the output.
            m_strSubmitCode = string.Empty;
            m_strStudHomeWorkCode = string.Empty;
            m_strSubmitContent = string.Empty;
            m_strAnnexCode = string.Empty;
            m_strForeAnnexCode = string.Empty;
            m_SubmitTime = DateTime.MinValue;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        //拷贝构造函数
        public TBrHomeWorkSubmit(TBrHomeWorkSubmit reference)
        {
            // A null reference returns before any copy, leaving the string fields null and every
            // time at DateTime.MinValue, unlike the default constructor's string.Empty; IsFail
            // then holds default(CoBooleanType), which need not equal the Unknown the default
            // constructor sets.
            if (reference == null) return;
            // Values are read through the getters but written straight to the fields, so no second
            // trim happens; the strings are shared with the source, which is harmless because .NET
            // strings are immutable.
            m_strSubmitCode = reference.SubmitCode;
            m_strStudHomeWorkCode = reference.StudHomeWorkCode;
            m_strSubmitContent = reference.SubmitContent;
            m_strAnnexCode = reference.AnnexCode;
            m_strForeAnnexCode = reference.ForeAnnexCode;
            m_SubmitTime = reference.SubmitTime;
            // The From/To range values are copied as well, so a copy carries the same bounds as
            // its source.
            m_FromSubmitTime = reference.FromSubmitTime;
            m_ToSubmitTime = reference.ToSubmitTime;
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

        //反序列化构造
        protected TBrHomeWorkSubmit(SerializationInfo info, StreamingContext context)
           : base(info, context) { }


        /// <summary>
        /// 提交编码
        /// </summary>
        public string SubmitCode
        {
            get { return m_strSubmitCode; }
            // Trim removes leading and trailing white space, so " S001 " is stored as "S001" and a
            // blank string as string.Empty; a null value makes Trim throw NullReferenceException,
            // so callers pass string.Empty rather than null.
            set { m_strSubmitCode = value.Trim(); }
        }
        /// <summary>
        /// 学生家庭作业
        /// </summary>
        public string StudHomeWorkCode
        {
            get { return m_strStudHomeWorkCode; }
            set { m_strStudHomeWorkCode = value.Trim(); }
        }
        /// <summary>
        /// 提交内容
        /// </summary>
        public string SubmitContent
        {
            get { return m_strSubmitContent; }
            // Trim treats line breaks and tabs as white space, so leading and trailing blank lines
            // of submitted content are dropped while interior spacing is kept.
            set { m_strSubmitContent = value.Trim(); }
        }
        /// <summary>
        /// 附件编码
        /// </summary>
        public string AnnexCode
        {
            get { return m_strAnnexCode; }
            // AnnexCode and ForeAnnexCode are separate fields; setting one does not change the
            // other.
            set { m_strAnnexCode = value.Trim(); }
        }
        /// <summary>
        /// 预览附件编码
        /// </summary>
        public string ForeAnnexCode
        {
            get { return m_strForeAnnexCode; }
            set { m_strForeAnnexCode = value.Trim(); }
        }
        /// <summary>
        /// 提交时间
        /// </summary>
        public DateTime SubmitTime
        {
            get { return m_SubmitTime; }
            // DateTime values get no trimming or range check; any value, including
            // DateTime.MinValue, is stored as given.
            set { m_SubmitTime = value; }
        }
        /// <summary>
        /// 提交时间起始时间
        /// </summary>
        public DateTime FromSubmitTime
        {
            get { return m_FromSubmitTime; }
            // FromSubmitTime and ToSubmitTime are stored independently; setting one neither
            // adjusts nor validates the other.
            set { m_FromSubmitTime = value; }
        }
        /// <summary>
        /// 提交时间终止时间
        /// </summary>
        public DateTime ToSubmitTime
        {
            get { return m_ToSubmitTime; }
            set { m_ToSubmitTime = value; }
        }
        /// <summary>
        /// 是否不及格
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            // Like the other string setters, this trims and throws on null; EditMan below follows
            // the same rule.
            set { m_strMakeMan = value.Trim(); }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }
        /// <summary>
        /// 创建时间起始时间
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }
        /// <summary>
        /// 创建时间终止时间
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
        /// 修改时间起始时间
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }
        /// <summary>
        /// 修改时间终止时间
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
            // Remark is trimmed too, so a remark made only of spaces becomes string.Empty.
            set { m_strRemark = value.Trim(); }
        }

        ///从流中反序列化对象
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each value is looked up by the same name Serialize gives it, so the order of these
            // reads does not matter but every name must match; a name absent from info makes
            // SerializationInfo throw SerializationException. Values bypass the setters and are
            // not trimmed.
            m_strSubmitCode = info.GetString("SubmitCode");
            m_strStudHomeWorkCode = info.GetString("StudHomeWorkCode");
            m_strSubmitContent = info.GetString("SubmitContent");
            m_strAnnexCode = info.GetString("AnnexCode");
            m_strForeAnnexCode = info.GetString("ForeAnnexCode");
            m_SubmitTime = info.GetDateTime("SubmitTime");
            m_FromSubmitTime = info.GetDateTime("FromSubmitTime");
            m_ToSubmitTime = info.GetDateTime("ToSubmitTime");
            // GetValue returns object, so the enum is requested with its type and cast back to
            // CoBooleanType.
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

        ///序列化对象到流中
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // These names are the keys Deserialize reads; renaming one here without the same
            // change there makes reading fail. A new field needs a line in this method, in
            // Deserialize, in both XML methods, in both Json methods and in the copy constructor.
            info.AddValue("SubmitCode", m_strSubmitCode, typeof(string));
            info.AddValue("StudHomeWorkCode", m_strStudHomeWorkCode, typeof(string));
            info.AddValue("SubmitContent", m_strSubmitContent, typeof(string));
            info.AddValue("AnnexCode", m_strAnnexCode, typeof(string));
            info.AddValue("ForeAnnexCode", m_strForeAnnexCode, typeof(string));
            info.AddValue("SubmitTime", m_SubmitTime, typeof(DateTime));
            info.AddValue("FromSubmitTime", m_FromSubmitTime, typeof(DateTime));
            info.AddValue("ToSubmitTime", m_ToSubmitTime, typeof(DateTime));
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

        ///从Xml流中反序列化对象
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Values are read in strict sequence, so this order must match XmlSerialize exactly.
            // Swapping MakeMan and MakeTime in one method makes the DateTime serializer meet a
            // string element and throw InvalidOperationException. Swapping two strings, such as
            // SubmitCode and StudHomeWorkCode, gives no error and silently puts each value in the
            // other field.
            System.Xml.Serialization.XmlSerializer formatter;
            // A new XmlSerializer is built for each value with that value's type, so each value is
            // read as its own root element.
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strSubmitCode = (string)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strStudHomeWorkCode = (string)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strSubmitContent = (string)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strAnnexCode = (string)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strForeAnnexCode = (string)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_SubmitTime = (DateTime)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromSubmitTime = (DateTime)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToSubmitTime = (DateTime)formatter.Deserialize(reader);
            // IsFail gets a serializer for CoBooleanType, so it is read as an enum element rather
            // than as a string or bool.
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strMakeMan = (string)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strEditMan = (string)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)formatter.Deserialize(reader);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRemark = (string)formatter.Deserialize(reader);
        }

        ///序列化对象到Xml流中
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the 18 values one after another in the fixed order XmlDeserialize reads them;
            // a new field must be added at the same position in both methods.
            System.Xml.Serialization.XmlSerializer formatter;
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            formatter.Serialize(writer, m_strSubmitCode);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            formatter.Serialize(writer, m_strStudHomeWorkCode);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            formatter.Serialize(writer, m_strSubmitContent);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            formatter.Serialize(writer, m_strAnnexCode);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            formatter.Serialize(writer, m_strForeAnnexCode);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            formatter.Serialize(writer, m_SubmitTime);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            formatter.Serialize(writer, m_FromSubmitTime);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            formatter.Serialize(writer, m_ToSubmitTime);
            // The enum is written with its own serializer type, matching the CoBooleanType
            // serializer XmlDeserialize uses at the same position.
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            formatter.Serialize(writer, m_IsFail);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            formatter.Serialize(writer, m_strMakeMan);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            formatter.Serialize(writer, m_MakeTime);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            formatter.Serialize(writer, m_FromMakeTime);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            formatter.Serialize(writer, m_ToMakeTime);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            formatter.Serialize(writer, m_strEditMan);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            formatter.Serialize(writer, m_EditTime);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            formatter.Serialize(writer, m_FromEditTime);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            formatter.Serialize(writer, m_ToEditTime);
            formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
            formatter.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 克隆本实例
        /// </summary>
        public override Object Clone()
        {
            // Delegates to the copy constructor, so every field, including the From/To ranges, is
            // copied. The result is a separate object, and later setter calls on it do not affect
            // the source.
            return new TBrHomeWorkSubmit(this);
        }

        #region Json序列化接口

        ///格式化到Json数据Hashtable
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Keys match the property names and the SerializationInfo names, and
            // LoadFromJsonElement reads exactly these keys. The JsonSet and JsonGet helpers are
            // inherited, and each value type has its own helper.
            JsonSetString(element, "SubmitCode", m_strSubmitCode);
            JsonSetString(element, "StudHomeWorkCode", m_strStudHomeWorkCode);
            JsonSetString(element, "SubmitContent", m_strSubmitContent);
            JsonSetString(element, "AnnexCode", m_strAnnexCode);
            JsonSetString(element, "ForeAnnexCode", m_strForeAnnexCode);
            JsonSetDateTime(element, "SubmitTime", m_SubmitTime);
            JsonSetDateTime(element, "FromSubmitTime", m_FromSubmitTime);
            JsonSetDateTime(element, "ToSubmitTime", m_ToSubmitTime);
            // IsFail goes through the boolean-type helper so it pairs with JsonGetBooleanType when
            // loaded.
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

        ///从Json数据Hashtable解析对象
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Loaded strings go straight to the fields, so unlike values set through the
            // properties they keep any surrounding white space.
            m_strSubmitCode = JsonGetString(element, "SubmitCode");
            m_strStudHomeWorkCode = JsonGetString(element, "StudHomeWorkCode");
            m_strSubmitContent = JsonGetString(element, "SubmitContent");
            m_strAnnexCode = JsonGetString(element, "AnnexCode");
            m_strForeAnnexCode = JsonGetString(element, "ForeAnnexCode");
            m_SubmitTime = JsonGetDateTime(element, "SubmitTime");
            m_FromSubmitTime = JsonGetDateTime(element, "FromSubmitTime");
            m_ToSubmitTime = JsonGetDateTime(element, "ToSubmitTime");
            // IsFail is read back with JsonGetBooleanType, the counterpart of the helper that
            // wrote it, so its value type matches across the round trip.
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
        #endregion
    }
}
