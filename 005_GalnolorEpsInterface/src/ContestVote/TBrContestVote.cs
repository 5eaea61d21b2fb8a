/*
 * Holds one contest vote record for passing between client and server, and turns it into and back
 * from three wire formats. Its fields carry four codes, a round number, the voter, an IsFail flag,
 * creator and editor data and a remark, and each of the three timestamps has a From/To pair beside
 * it. Constructors, Clone and the property setters fill the fields. Serialize/Deserialize,
 * XmlSerialize/XmlDeserialize and SaveToJsonElement/LoadFromJsonElement each write or read all
 * nineteen fields, and each load assigns fields directly, so setter trimming does not apply. The
 * two halves of each pair must use the same fields and keys, and the XML pair must also keep the
 * same order.
 */
using System;
using System.Xml;
using System.Security.Cryptography;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

/* 文件摘要：
 * 文件名称：TBrContestVote.cs
 * 摘　　要：操作大赛推选者表数据表的类实体文件。TBr开头表示数据表，
             该类只负责对数据表的添删改查的数据操作，表与表之间
             的逻辑控制不予负责。
 */

namespace Galnolor.EpsInterface.ContestVote
{
    /*
     *  大赛推选者表的操作类实体
     *  注意：
     *  对于大多数情况而言，该类不会直接访问，而是通过序列化的方式进行传送到服务端
     *  进行数据库的操作。
     *  该实体类只作为与数据之间的一个中介。
     */
    [Serializable()]
    public class TBrContestVote : TBoDatum
    {
        private string m_strVoteCode;                    // 推选编码 
        private string m_strActivityCode;                // 活动编码 
        private string m_strGroupCode;                   // 组别编码 
        private string m_strWorksCode;                   // 作品编码 
        private int m_nLevelSteps;                       // 晋级轮次 
        private string m_strVoteMan;                     // 投票人编号
        private DateTime m_VoteTime = DateTime.MinValue; // 投票时间时间 
        /// <summary>
        /// The From/To pairs are not touched by the default constructor, so these initializers are
        /// the only thing that starts them at DateTime.MinValue.
        /// </summary>
        private DateTime m_FromVoteTime = DateTime.MinValue;
        private DateTime m_ToVoteTime = DateTime.MinValue;
        /// <summary>
        /// CoBooleanType is used instead of bool, and the default constructor sets it to Unknown
        /// rather than a yes or no value.
        /// </summary>
        private CoBooleanType m_IsFail;                  // 是否喜欢（复活） 
        private string m_strMakeMan;                     // 制作人编码 
        private DateTime m_MakeTime = DateTime.MinValue; // 制作时间 
        private DateTime m_FromMakeTime = DateTime.MinValue;
        private DateTime m_ToMakeTime = DateTime.MinValue;
        private string m_strEditMan;                     // 修改人编码 
        private DateTime m_EditTime = DateTime.MinValue; // 修改时间 
        private DateTime m_FromEditTime = DateTime.MinValue;
        private DateTime m_ToEditTime = DateTime.MinValue;
        private string m_strRemark;                      // 备注 

        /// <summary>
        /// Gives every field a defined start: empty strings, DateTime.MinValue times, Unknown for
        /// IsFail and int.MinValue for LevelSteps, so a new object never holds null strings.
        /// </summary>
        public TBrContestVote() : base()
        {
            m_strVoteCode = string.Empty;
            m_strActivityCode = string.Empty;
            m_strGroupCode = string.Empty;
            m_strWorksCode = string.Empty;
            // int.MinValue rather than 0, so a fresh object's round number differs from a real
            // round such as 0 or 1.
            m_nLevelSteps = int.MinValue;
            m_strVoteMan = string.Empty;
            m_VoteTime = DateTime.MinValue;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        // Copy构造函数，用于快速复制对象
        public TBrContestVote(TBrContestVote reference) : base()
        {
            // With a null reference no values are copied and the default constructor's setup does
            // not run, so the fields keep only what their declarations give them.
            if (reference == null) return;
            // Values are read through the getters, which return the fields unchanged, so the copy
            // takes stored values as they are and nothing is trimmed again.
            m_strVoteCode = reference.VoteCode;
            m_strActivityCode = reference.ActivityCode;
            m_strGroupCode = reference.GroupCode;
            m_strWorksCode = reference.WorksCode;
            m_nLevelSteps = reference.LevelSteps;
            m_strVoteMan = reference.VoteMan;
            m_VoteTime = reference.VoteTime;
            m_FromVoteTime = reference.FromVoteTime;
            m_ToVoteTime = reference.ToVoteTime;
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
        /// Passes info and context on to the base constructor and sets no field of its own here.
        /// </summary>
        protected TBrContestVote(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /*
         * 公有属性及其方法
         * 主要是关于该类实体的数据属性设置
         */

        // 推选编码 
        public string VoteCode
        {
            get { return m_strVoteCode; }
            // Trim drops leading and trailing white space, so " V001 " is stored as "V001"; a null
            // value makes Trim throw NullReferenceException, so callers must pass a string. The
            // other string setters below behave the same way.
            set { m_strVoteCode = value.Trim(); }
        }

        // 活动编码 
        public string ActivityCode
        {
            get { return m_strActivityCode; }
            set { m_strActivityCode = value.Trim(); }
        }

        // 组别编码 
        public string GroupCode
        {
            get { return m_strGroupCode; }
            set { m_strGroupCode = value.Trim(); }
        }

        // 作品编码 
        public string WorksCode
        {
            get { return m_strWorksCode; }
            set { m_strWorksCode = value.Trim(); }
        }

        // 晋级轮次 
        public int LevelSteps
        {
            get { return m_nLevelSteps; }
            // Any int is accepted without checks, including negative values.
            set { m_nLevelSteps = value; }
        }

        // 投票人编号
        public string VoteMan
        {
            get { return m_strVoteMan; }
            set { m_strVoteMan = value.Trim(); }
        }

        // 投票时间时间 
        public DateTime VoteTime
        {
            get { return m_VoteTime; }
            // Stored as given, with no Kind conversion; DateTime.MinValue is the default when no
            // time is set.
            set { m_VoteTime = value; }
        }

        // 近似值（大于等于）
        public DateTime FromVoteTime
        {
            // Unlike VoteTime this is not set by the default constructor, and it is copied,
            // serialized and loaded by every method the same way as the other fields.
            get { return m_FromVoteTime; }
            set { m_FromVoteTime = value; }
        }

        // 近似值（小于等于）
        public DateTime ToVoteTime
        {
            get { return m_ToVoteTime; }
            set { m_ToVoteTime = value; }
        }

        // 是否喜欢（复活） 
        public CoBooleanType IsFail
        {
            // Any CoBooleanType value is accepted, including Unknown.
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }

        // 制作人编码 
        public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }

        // 制作时间 
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }
        // 近似值（大于等于）
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }
        // 近似值（小于等于）
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        // 修改人编码 
        public string EditMan
        {
            // Trims like the other code setters; EditTime is set on its own, and nothing here
            // links the two.
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }

        // 修改时间 
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }
        // 近似值（大于等于）
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }
        // 近似值（小于等于）
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }

        // 备注 
        public string Remark
        {
            get { return m_strRemark; }
            // Trimmed like the codes, so a remark that is only spaces becomes an empty string.
            set { m_strRemark = value.Trim(); }
        }

        /*
         * 公有方法
         */
        // 序列化函数
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each key must match the name used in Serialize; a missing key makes GetString or
            // GetDateTime throw SerializationException. Values go straight into the fields, so
            // strings from the stream are not trimmed.
            m_strVoteCode = info.GetString("VoteCode");
            m_strActivityCode = info.GetString("ActivityCode");
            m_strGroupCode = info.GetString("GroupCode");
            m_strWorksCode = info.GetString("WorksCode");
            m_nLevelSteps = info.GetInt32("LevelSteps");
            m_strVoteMan = info.GetString("VoteMan");
            m_VoteTime = info.GetDateTime("VoteTime");
            m_FromVoteTime = info.GetDateTime("FromVoteTime");
            m_ToVoteTime = info.GetDateTime("ToVoteTime");
            // GetValue returns object, so the enum is read with its type given and then cast back.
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
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each field is written with its declared type, and the key names here are the ones
            // Deserialize looks up, so renaming one side alone breaks the round trip.
            info.AddValue("VoteCode", m_strVoteCode, typeof(string)); 
            info.AddValue("ActivityCode", m_strActivityCode, typeof(string)); 
            info.AddValue("GroupCode", m_strGroupCode, typeof(string)); 
            info.AddValue("WorksCode", m_strWorksCode, typeof(string)); 
            info.AddValue("LevelSteps", m_nLevelSteps, typeof(int)); 
            info.AddValue("VoteMan", m_strVoteMan, typeof(string)); 
            info.AddValue("VoteTime", m_VoteTime, typeof(DateTime)); 
            info.AddValue("FromVoteTime", m_FromVoteTime, typeof(DateTime));
            info.AddValue("ToVoteTime", m_ToVoteTime, typeof(DateTime));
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
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads fields by position, not by name: each new XmlSerializer takes the next element
            // from the reader. The order below must match XmlSerialize exactly; for example,
            // swapping two string fields gives no error but puts each value in the other field.
            XmlSerializer s = null;
            s = new XmlSerializer(typeof(string));
            m_strVoteCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strActivityCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strGroupCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strWorksCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            // The serializer for int expects an int element here; if the writer put a string in
            // this place, Deserialize throws InvalidOperationException.
            m_nLevelSteps = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strVoteMan = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_VoteTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_FromVoteTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_ToVoteTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(CoBooleanType));
            // The enum is read by its XML name, so the CoBooleanType members must match the ones
            // present when the data was written.
            m_IsFail = (CoBooleanType)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strEditMan = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            // Remark is last, so any new field added here must also be added at the same place in
            // XmlSerialize.
            m_strRemark = (string)s.Deserialize(reader);
        }
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes one root element per field in a fixed order that XmlDeserialize reads back by
            // position; the element names alone do not say which field a string belongs to.
            XmlSerializer s = null;
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strVoteCode);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strActivityCode);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strGroupCode);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strWorksCode);
            s = new XmlSerializer(typeof(int));
            // LevelSteps is written even when it still holds int.MinValue from the default
            // constructor.
            s.Serialize(writer, m_nLevelSteps);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strVoteMan);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_VoteTime);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_FromVoteTime);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_ToVoteTime);
            s = new XmlSerializer(typeof(CoBooleanType));
            // Written as the enum's XML name, in the same place XmlDeserialize reads it.
            s.Serialize(writer, m_IsFail);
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

        // 拷贝对象
        public override object Clone()
        {
            // Clone relies on the copy constructor, so a field added to the class must also be
            // copied there or Clone will leave it out.
            return new TBrContestVote(this);
        }

        protected override void SaveToJsonElement(Hashtable element)
        {
            // The JSON keys match the binary serialization keys, and LoadFromJsonElement reads
            // them back by the same names, so a change to one key must be made in both methods.
            JsonSetString(element, "VoteCode", m_strVoteCode);
            JsonSetString(element, "ActivityCode", m_strActivityCode);
            JsonSetString(element, "GroupCode", m_strGroupCode);
            JsonSetString(element, "WorksCode", m_strWorksCode);
            // Integer and date fields go through their own typed helpers, not JsonSetString, so
            // the Load side must use the matching getters.
            JsonSetInteger(element, "LevelSteps", m_nLevelSteps);
            JsonSetString(element, "VoteMan", m_strVoteMan);
            JsonSetDateTime(element, "VoteTime", m_VoteTime);
            JsonSetDateTime(element, "FromVoteTime", m_FromVoteTime);
            JsonSetDateTime(element, "ToVoteTime", m_ToVoteTime);
            // IsFail has its own helper for CoBooleanType, matched by JsonGetBooleanType on load.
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

        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Fields are filled straight from the Hashtable by key, not through the setters, so
            // values are not trimmed here.
            m_strVoteCode = JsonGetString(element, "VoteCode");
            m_strActivityCode = JsonGetString(element, "ActivityCode");
            m_strGroupCode = JsonGetString(element, "GroupCode");
            m_strWorksCode = JsonGetString(element, "WorksCode");
            m_nLevelSteps = JsonGetInteger(element, "LevelSteps");
            m_strVoteMan = JsonGetString(element, "VoteMan");
            m_VoteTime = JsonGetDateTime(element, "VoteTime");
            m_FromVoteTime = JsonGetDateTime(element, "FromVoteTime");
            m_ToVoteTime = JsonGetDateTime(element, "ToVoteTime");
            // Read back with the getter that matches JsonSetBooleanType in SaveToJsonElement.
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
