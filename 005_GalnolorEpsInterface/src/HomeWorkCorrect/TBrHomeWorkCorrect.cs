/*
 * Holds one homework correction record and moves it between an in-memory object and four
 * representations: copy construction, binary serialization through SerializationInfo, sequential
 * XML through XmlSerializer, and a JSON hashtable through helpers inherited from TBoDatum. Every
 * path handles the same 19 fields, and each format uses a single fixed set of key names, or a
 * fixed order for XML, for both writing and reading. Public setters trim strings, but every load
 * path assigns fields directly, so loaded values arrive untrimmed. Each From/To pair of time
 * fields sits beside the time it names and is carried through every format unchanged.
 */
using System;
using System.Text;
using System.Security;
using System.Resources;
using System.Xml;
using System.Collections;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.HomeWorkCorrect
{
    /// <summary>
    /// 学生批改作业
    /// </summary>
    [Serializable]
    public class TBrHomeWorkCorrect:TBoDatum
    {

        /// <summary>
        /// Identifier-like strings for this correction and the records it refers to; the setters
        /// trim them, so values stored through the properties carry no surrounding whitespace.
        /// </summary>
        private string m_strCorrectCode;
        private string m_strStudHomeWorkCode;
        private string m_strSubmitCode;
        private string m_strCorrectContent;
        private string m_strAnnexCode;
        private DateTime m_CorrectTime;
        /// <summary>
        /// These From/To pairs are never given a value by the parameterless constructor, so they
        /// start at default(DateTime), which equals DateTime.MinValue, the same value given to
        /// CorrectTime there.
        /// </summary>
        private DateTime m_FromCorrectTime;
        private DateTime m_ToCorrectTime;
        /// <summary>
        /// Three-state flags: the parameterless constructor sets both to CoBooleanType.Unknown
        /// instead of either definite value.
        /// </summary>
        private CoBooleanType m_IsUseful;
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;
        #region 构造函数

        #region 无默认值，未带参构造函数
        /// <summary>
        /// Sets every string to string.Empty and every time it names to DateTime.MinValue, so a new
        /// record has no null strings and can be written to any format at once.
        /// </summary>
        public TBrHomeWorkCorrect()
        {
            m_strCorrectCode = string.Empty;
            m_strStudHomeWorkCode = string.Empty;
            m_strSubmitCode = string.Empty;
            m_strCorrectContent = string.Empty;
            m_strAnnexCode = string.Empty;
            // DateTime.MinValue stands for a time that has not been set; the three MakeTime,
            // EditTime and CorrectTime values all start here.
            m_CorrectTime = DateTime.MinValue;
            m_IsUseful = CoBooleanType.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }
        #endregion

        #region 无默认值，复制构造函数
        /// <summary>
        /// Copies all 19 values through the source's property getters; strings are immutable, so
        /// sharing their references gives an independent copy.
        /// </summary>
        public TBrHomeWorkCorrect(TBrHomeWorkCorrect reference)
        {
            // With a null source the method returns early without running the empty-string
            // defaults, so the string fields stay null and later setter or Trim-based code on them
            // would fail.
            if (reference == null)
                return;
            // Assigns fields directly instead of using the setters, so values are copied exactly
            // as stored and nothing is trimmed a second time.
            m_strCorrectCode = reference.CorrectCode;
            m_strStudHomeWorkCode = reference.StudHomeWorkCode;
            m_strSubmitCode = reference.SubmitCode;
            m_strCorrectContent = reference.CorrectContent;
            m_strAnnexCode = reference.AnnexCode;
            m_CorrectTime = reference.CorrectTime;
            m_FromCorrectTime = reference.FromCorrectTime;
            m_ToCorrectTime = reference.ToCorrectTime;
            m_IsUseful = reference.IsUseful;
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
        #endregion

        #endregion


        /// <summary>
        /// Serialization constructor; it passes info and context to the base and assigns no fields
        /// itself, while the Deserialize override below is the member that reads the 19 stored
        /// values.
        /// </summary>
        protected TBrHomeWorkCorrect(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #region 属性读写

        /// <summary>
        /// Every string setter calls value.Trim(), so assigning null throws NullReferenceException,
        /// and " A01 " is stored as "A01".
        /// </summary>
        public string CorrectCode
        {
            get
            {
                return m_strCorrectCode;
            }
            set
            {
                // Trimming happens only here; loaded values skip this step and may keep
                // surrounding whitespace.
                m_strCorrectCode = value.Trim();
            }
        }
        public string StudHomeWorkCode
        {
            get
            {
                return m_strStudHomeWorkCode;
            }
            set
            {
                m_strStudHomeWorkCode = value.Trim();
            }
        }
        public string SubmitCode
        {
            get
            {
                return m_strSubmitCode;
            }
            set
            {
                m_strSubmitCode = value.Trim();
            }
        }
        public string CorrectContent
        {
            get
            {
                return m_strCorrectContent;
            }
            set
            {
                m_strCorrectContent = value.Trim();
            }
        }
        public string AnnexCode
        {
            get
            {
                return m_strAnnexCode;
            }
            set
            {
                m_strAnnexCode = value.Trim();
            }
        }
        /// <summary>
        /// Time properties store the value as given, with no trimming, range check or kind
        /// conversion.
        /// </summary>
        public DateTime CorrectTime
        {
            get
            {
                return m_CorrectTime;
            }
            set
            {
                m_CorrectTime = value;
            }
        }
        /// <summary>
        /// Lower bound of a range kept next to CorrectTime; nothing in this class compares it with
        /// CorrectTime or with ToCorrectTime.
        /// </summary>
        public DateTime FromCorrectTime
        {
            get
            {
                return m_FromCorrectTime;
            }
            set
            {
                m_FromCorrectTime = value;
            }
        }
        public DateTime ToCorrectTime
        {
            get
            {
                return m_ToCorrectTime;
            }
            set
            {
                m_ToCorrectTime = value;
            }
        }
        /// <summary>
        /// Accepts any CoBooleanType value, including Unknown, with no validation.
        /// </summary>
        public CoBooleanType IsUseful
        {
            get
            {
                return m_IsUseful;
            }
            set
            {
                m_IsUseful = value;
            }
        }
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                m_IsFail = value;
            }
        }
        /// <summary>
        /// Same trimming rule as the other string setters: null throws, whitespace is removed from
        /// both ends.
        /// </summary>
        public string MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {
                m_strMakeMan = value.Trim();
            }
        }
        /// <summary>
        /// Stored exactly as given; DateTime.MinValue is the value a new record starts with.
        /// </summary>
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                m_MakeTime = value;
            }
        }
        /// <summary>
        /// Like the other From/To pairs, this is copied and serialized but never set by the
        /// parameterless constructor.
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime;
            }
            set
            {
                m_FromMakeTime = value;
            }
        }
        public DateTime ToMakeTime
        {
            get
            {
                return m_ToMakeTime;
            }
            set
            {
                m_ToMakeTime = value;
            }
        }
        /// <summary>
        /// Trims like the other string setters, so an all-space value becomes an empty string.
        /// </summary>
        public string EditMan
        {
            get
            {
                return m_strEditMan;
            }
            set
            {
                m_strEditMan = value.Trim();
            }
        }
        public DateTime EditTime
        {
            get
            {
                return m_EditTime;
            }
            set
            {
                m_EditTime = value;
            }
        }
        public DateTime FromEditTime
        {
            get
            {
                return m_FromEditTime;
            }
            set
            {
                m_FromEditTime = value;
            }
        }
        public DateTime ToEditTime
        {
            get
            {
                return m_ToEditTime;
            }
            set
            {
                m_ToEditTime = value;
            }
        }
        /// <summary>
        /// The last of the 19 values; every format writes and reads it last.
        /// </summary>
        public string Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {
                m_strRemark = value.Trim();
            }
        }
        #endregion

        #region 虚方法

        /// <summary>
        /// Reads each value back by the same key name Serialize writes; SerializationInfo throws
        /// SerializationException if a key is missing, so renaming a key on one side only breaks
        /// loading of stored data.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Strings are assigned directly, bypassing the trimming setters, so the stored text is
            // kept as it was written.
            m_strCorrectCode = info.GetString("CorrectCode");
            m_strStudHomeWorkCode = info.GetString("StudHomeWorkCode");
            m_strSubmitCode = info.GetString("SubmitCode");
            m_strCorrectContent = info.GetString("CorrectContent");
            m_strAnnexCode = info.GetString("AnnexCode");
            m_CorrectTime = info.GetDateTime("CorrectTime");
            m_FromCorrectTime = info.GetDateTime("FromCorrectTime");
            m_ToCorrectTime = info.GetDateTime("ToCorrectTime");
            // The enum is read with GetValue and cast, matching the typeof(CoBooleanType) used
            // when it was added.
            m_IsUseful = (CoBooleanType) info.GetValue("IsUseful", typeof(CoBooleanType));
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
        /// Writes all 19 fields under fixed names; the names, not their order, are what Deserialize
        /// relies on, so adding a field needs a matching read there.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // The declared type typeof(string) is recorded with each value, so a null string field
            // is written as a null entry.
            info.AddValue("CorrectCode", m_strCorrectCode,typeof(string));
            info.AddValue("StudHomeWorkCode", m_strStudHomeWorkCode,typeof(string));
            info.AddValue("SubmitCode", m_strSubmitCode,typeof(string));
            info.AddValue("CorrectContent", m_strCorrectContent,typeof(string));
            info.AddValue("AnnexCode", m_strAnnexCode,typeof(string));
            info.AddValue("CorrectTime", m_CorrectTime,typeof(DateTime));
            info.AddValue("FromCorrectTime", m_FromCorrectTime,typeof(DateTime));
            info.AddValue("ToCorrectTime", m_ToCorrectTime,typeof(DateTime));
            // Enum values are added with their own type so Deserialize can read them back with
            // GetValue and the same type.
            info.AddValue("IsUseful", m_IsUseful,typeof(CoBooleanType));
            info.AddValue("IsFail", m_IsFail,typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan,typeof(string));
            info.AddValue("MakeTime", m_MakeTime,typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime,typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime,typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan,typeof(string));
            info.AddValue("EditTime", m_EditTime,typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime,typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime,typeof(DateTime));
            info.AddValue("Remark", m_strRemark,typeof(string));
        }		

        /// <summary>
        /// Reads 19 consecutive XML elements and assigns them by position, with no element names
        /// checked against fields, so the order here must match XmlSerialize exactly; swapping two
        /// string reads would put each value into the other field without any error.
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            // An XmlSerializer for typeof(string) reads one string root element from the reader's
            // current position and advances past it, which is what lets the next call read the
            // following value.
            XmlSerializer  xsrCorrectCode = new XmlSerializer(typeof(string));
            m_strCorrectCode =(string)xsrCorrectCode.Deserialize(reader);
            XmlSerializer  xsrStudHomeWorkCode = new XmlSerializer(typeof(string));
            m_strStudHomeWorkCode =(string)xsrStudHomeWorkCode.Deserialize(reader);
            XmlSerializer  xsrSubmitCode = new XmlSerializer(typeof(string));
            m_strSubmitCode =(string)xsrSubmitCode.Deserialize(reader);
            XmlSerializer  xsrCorrectContent = new XmlSerializer(typeof(string));
            m_strCorrectContent =(string)xsrCorrectContent.Deserialize(reader);
            XmlSerializer  xsrAnnexCode = new XmlSerializer(typeof(string));
            m_strAnnexCode =(string)xsrAnnexCode.Deserialize(reader);
            XmlSerializer  xsrCorrectTime = new XmlSerializer(typeof(DateTime));
            m_CorrectTime =(DateTime)xsrCorrectTime.Deserialize(reader);
            XmlSerializer  xsrFromCorrectTime = new XmlSerializer(typeof(DateTime));
            m_FromCorrectTime =(DateTime)xsrFromCorrectTime.Deserialize(reader);
            XmlSerializer  xsrToCorrectTime = new XmlSerializer(typeof(DateTime));
            m_ToCorrectTime =(DateTime)xsrToCorrectTime.Deserialize(reader);
            // The enum serializer expects the element written by XmlSerialize for the same type; a
            // mismatch in order here makes XmlSerializer throw InvalidOperationException instead
            // of misassigning.
            XmlSerializer  xsrIsUseful = new XmlSerializer(typeof(CoBooleanType));
            m_IsUseful =(CoBooleanType)xsrIsUseful.Deserialize(reader);
            XmlSerializer  xsrIsFail = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail =(CoBooleanType)xsrIsFail.Deserialize(reader);
            XmlSerializer  xsrMakeMan = new XmlSerializer(typeof(string));
            m_strMakeMan =(string)xsrMakeMan.Deserialize(reader);
            XmlSerializer  xsrMakeTime = new XmlSerializer(typeof(DateTime));
            m_MakeTime =(DateTime)xsrMakeTime.Deserialize(reader);
            XmlSerializer  xsrFromMakeTime = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime =(DateTime)xsrFromMakeTime.Deserialize(reader);
            XmlSerializer  xsrToMakeTime = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime =(DateTime)xsrToMakeTime.Deserialize(reader);
            XmlSerializer  xsrEditMan = new XmlSerializer(typeof(string));
            m_strEditMan =(string)xsrEditMan.Deserialize(reader);
            XmlSerializer  xsrEditTime = new XmlSerializer(typeof(DateTime));
            m_EditTime =(DateTime)xsrEditTime.Deserialize(reader);
            XmlSerializer  xsrFromEditTime = new XmlSerializer(typeof(DateTime));
            m_FromEditTime =(DateTime)xsrFromEditTime.Deserialize(reader);
            XmlSerializer  xsrToEditTime = new XmlSerializer(typeof(DateTime));
            m_ToEditTime =(DateTime)xsrToEditTime.Deserialize(reader);
            XmlSerializer  xsrRemark = new XmlSerializer(typeof(string));
            m_strRemark =(string)xsrRemark.Deserialize(reader);
        }		

        /// <summary>
        /// Writes each field as its own root-level element in a fixed order, the order
        /// XmlDeserialize reads back; neither method writes or reads any wrapping element around
        /// them.
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            // A new serializer is created for each field, one per value type, and each Serialize
            // call writes one complete element to the shared writer.
            XmlSerializer  xsrCorrectCode = new XmlSerializer(typeof(string));
            xsrCorrectCode.Serialize(writer,m_strCorrectCode);
            XmlSerializer  xsrStudHomeWorkCode = new XmlSerializer(typeof(string));
            xsrStudHomeWorkCode.Serialize(writer,m_strStudHomeWorkCode);
            XmlSerializer  xsrSubmitCode = new XmlSerializer(typeof(string));
            xsrSubmitCode.Serialize(writer,m_strSubmitCode);
            XmlSerializer  xsrCorrectContent = new XmlSerializer(typeof(string));
            xsrCorrectContent.Serialize(writer,m_strCorrectContent);
            XmlSerializer  xsrAnnexCode = new XmlSerializer(typeof(string));
            xsrAnnexCode.Serialize(writer,m_strAnnexCode);
            XmlSerializer  xsrCorrectTime = new XmlSerializer(typeof(DateTime));
            xsrCorrectTime.Serialize(writer,m_CorrectTime);
            XmlSerializer  xsrFromCorrectTime = new XmlSerializer(typeof(DateTime));
            xsrFromCorrectTime.Serialize(writer,m_FromCorrectTime);
            XmlSerializer  xsrToCorrectTime = new XmlSerializer(typeof(DateTime));
            xsrToCorrectTime.Serialize(writer,m_ToCorrectTime);
            XmlSerializer  xsrIsUseful = new XmlSerializer(typeof(CoBooleanType));
            xsrIsUseful.Serialize(writer,m_IsUseful);
            XmlSerializer  xsrIsFail = new XmlSerializer(typeof(CoBooleanType));
            xsrIsFail.Serialize(writer,m_IsFail);
            XmlSerializer  xsrMakeMan = new XmlSerializer(typeof(string));
            xsrMakeMan.Serialize(writer,m_strMakeMan);
            XmlSerializer  xsrMakeTime = new XmlSerializer(typeof(DateTime));
            xsrMakeTime.Serialize(writer,m_MakeTime);
            XmlSerializer  xsrFromMakeTime = new XmlSerializer(typeof(DateTime));
            xsrFromMakeTime.Serialize(writer,m_FromMakeTime);
            XmlSerializer  xsrToMakeTime = new XmlSerializer(typeof(DateTime));
            xsrToMakeTime.Serialize(writer,m_ToMakeTime);
            XmlSerializer  xsrEditMan = new XmlSerializer(typeof(string));
            xsrEditMan.Serialize(writer,m_strEditMan);
            XmlSerializer  xsrEditTime = new XmlSerializer(typeof(DateTime));
            xsrEditTime.Serialize(writer,m_EditTime);
            XmlSerializer  xsrFromEditTime = new XmlSerializer(typeof(DateTime));
            xsrFromEditTime.Serialize(writer,m_FromEditTime);
            XmlSerializer  xsrToEditTime = new XmlSerializer(typeof(DateTime));
            xsrToEditTime.Serialize(writer,m_ToEditTime);
            XmlSerializer  xsrRemark = new XmlSerializer(typeof(string));
            xsrRemark.Serialize(writer,m_strRemark);
        }		

        /// <summary>
        /// 复制本实例。
        /// </summary>
        /// <returns>产生的复制品。</returns>
        public override object Clone()
        {
            // Cloning goes through the copy constructor, so the clone gets all 19 values exactly
            // as stored, with no trimming and no defaults applied.
            return new TBrHomeWorkCorrect(this);
        }

        #endregion


        #region 可重载方法

        /// <summary>
        /// 将对象保存到 JSON 元素哈希表。
        /// </summary>
        /// <param name="element">用于记录 JSON 格式的对象的元素的哈希表。</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // String fields go through JsonSetString under the same key names used by binary
            // serialization, so one naming scheme covers both formats.
            JsonSetString(element, "CorrectCode", m_strCorrectCode);
            JsonSetString(element, "StudHomeWorkCode", m_strStudHomeWorkCode);
            JsonSetString(element, "SubmitCode", m_strSubmitCode);
            JsonSetString(element, "CorrectContent", m_strCorrectContent);
            JsonSetString(element, "AnnexCode", m_strAnnexCode);
            // Times are written with JsonSetDateTime, including DateTime.MinValue for times never
            // set, so such values are written too.
            JsonSetDateTime(element, "CorrectTime", m_CorrectTime);
            JsonSetDateTime(element, "FromCorrectTime", m_FromCorrectTime);
            JsonSetDateTime(element, "ToCorrectTime", m_ToCorrectTime);
            // The three-state flags use the inherited JsonSetBooleanType helper, which
            // LoadFromJsonElement pairs with JsonGetBooleanType.
            JsonSetBooleanType(element, "IsUseful", m_IsUseful);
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
        /// Reads each field from the hashtable by the key SaveToJsonElement writes, using the
        /// matching typed getter; a value saved and loaded this way keeps its key and type pairing.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Loaded strings are assigned straight to the fields, so the trimming done by the
            // public setters does not apply here.
            m_strCorrectCode = JsonGetString(element, "CorrectCode");
            m_strStudHomeWorkCode = JsonGetString(element, "StudHomeWorkCode");
            m_strSubmitCode = JsonGetString(element, "SubmitCode");
            m_strCorrectContent = JsonGetString(element, "CorrectContent");
            m_strAnnexCode = JsonGetString(element, "AnnexCode");
            m_CorrectTime = JsonGetDateTime(element, "CorrectTime");
            m_FromCorrectTime = JsonGetDateTime(element, "FromCorrectTime");
            m_ToCorrectTime = JsonGetDateTime(element, "ToCorrectTime");
            // The flags are read with the helper matching how they were written, so a record saved
            // with Unknown is loaded with the same helper that wrote it.
            m_IsUseful = JsonGetBooleanType(element, "IsUseful");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Remark is read last, matching the order used by every other format in this class.
            m_strRemark = JsonGetString(element, "Remark");
        }

        #endregion
    }
}
