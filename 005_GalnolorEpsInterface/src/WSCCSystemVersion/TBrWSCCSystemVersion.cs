/*
 * Holds one system version record and moves it through four representations using TBoDatum
 * overrides. The record has a version number and a database version number, a name, setup and
 * upgrade identifiers, three CoBooleanType flags, a make time with a from/to pair of times, and a
 * remark. Binary data goes through Serialize and Deserialize keyed by name, XML through
 * XmlSerialize and XmlDeserialize as an unnamed sequence of elements, JSON through
 * SaveToJsonElement and LoadFromJsonElement over a Hashtable, and Clone through the copy
 * constructor. The string property setters trim their input, but every load path writes the fields
 * directly, so loaded strings stay untrimmed. Each of these paths lists all twelve fields, so a
 * new field has to be added to every one of them and to the copy constructor.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

//====================================================
// TBrWSCCSystemVersion 类
// 版本 : 1.0.0.0 
// 日期 : 2023-8-22
//====================================================
namespace Galnolor.EpsInterface.WSCCSystemVersion
{
    [Serializable]
    public class TBrWSCCSystemVersion : TBoDatum
    {
        #region -----------------------属性变量-----------------------
        private long m_lVersionNo;              // 版本号
        private string m_strVersionName;        // 版本名称
        private long m_lDatabaseVersionNo;      // 数据库版本号
        private string m_strSetUpId;            // 安装程序编号
        private string m_strUpgradeId;          // 升级流程编号
        /// <summary>
        /// The three flags hold CoBooleanType rather than bool, so the Unknown value set by the
        /// default constructor stays distinct from a flag that was explicitly given a value.
        /// </summary>
        private CoBooleanType m_Published;      // 已发布
        private CoBooleanType m_Reboot;         // 需重启
        private CoBooleanType m_IsInvalId;      // 是否失效
        private DateTime m_MakeTime;            // 入库时间
        /// <summary>
        /// Together with m_ToMakeTime this pair is only stored, copied and serialized here; nothing
        /// in this class compares either bound with m_MakeTime or checks that From is not later
        /// than To.
        /// </summary>
        private DateTime m_FromMakeTime;        // 入库时间从
        private DateTime m_ToMakeTime;          // 入库时间至
        private string m_strRemark;             // 备注
        #endregion ----------------------属性变量----------------------

        #region -----------------------构造函数-----------------------	
        //构造函数
        public TBrWSCCSystemVersion()
        {
            // long.MinValue, CoBooleanType.Unknown and DateTime.MinValue serve as "not set" markers,
            // so 0 stays a real version number. FromMakeTime and ToMakeTime are not assigned here
            // and keep default(DateTime), which also equals DateTime.MinValue.
            m_lVersionNo = long.MinValue;
            // Strings start empty rather than null, so after default construction the string
            // getters never return null.
            m_strVersionName = string.Empty;
            m_lDatabaseVersionNo = long.MinValue;
            m_strSetUpId = string.Empty;
            m_strUpgradeId = string.Empty;
            m_Published = CoBooleanType.Unknown;
            m_Reboot = CoBooleanType.Unknown;
            m_IsInvalId = CoBooleanType.Unknown;
            m_MakeTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        //拷贝构造函数
        public TBrWSCCSystemVersion(TBrWSCCSystemVersion reference)
        {
            // A null reference leaves every field at its CLR default instead of the markers above:
            // the strings are null rather than empty, the longs are 0 rather than long.MinValue,
            // and the flags take the enum's zero value, which need not be Unknown.
            if (reference == null) return;

            // The getters return the stored values unchanged, so copying does not trim the strings
            // again; the copy shares the string instances, and strings are immutable.
            this.m_lVersionNo = reference.VersionNo;
            this.m_strVersionName = reference.VersionName;
            this.m_lDatabaseVersionNo = reference.DatabaseVersionNo;
            this.m_strSetUpId = reference.SetUpId;
            this.m_strUpgradeId = reference.UpgradeId;
            this.m_Published = reference.Published;
            this.m_Reboot = reference.Reboot;
            this.m_IsInvalId = reference.IsInvalId;
            this.m_MakeTime = reference.MakeTime;
            this.m_FromMakeTime = reference.FromMakeTime;
            this.m_ToMakeTime = reference.ToMakeTime;
            this.m_strRemark = reference.Remark;
        }

        //反序列化构造函数
        protected TBrWSCCSystemVersion(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion ----------------------构造函数-----------------------

        #region -----------------------属性-----------------------
        public long VersionNo
        {
            get { return m_lVersionNo; }
            set { m_lVersionNo = value; }
        }

        /// <summary>
        /// Trim() is called on the incoming value, so assigning null throws NullReferenceException;
        /// SetUpId, UpgradeId and Remark behave the same way. For example, " 1.2 " is stored as
        /// "1.2".
        /// </summary>
        public string VersionName
        {
            get { return m_strVersionName; }
            set { m_strVersionName = value.Trim(); }
        }

        public long DatabaseVersionNo
        {
            get { return m_lDatabaseVersionNo; }
            set { m_lDatabaseVersionNo = value; }
        }

        public string SetUpId
        {
            get { return m_strSetUpId; }
            set { m_strSetUpId = value.Trim(); }
        }

        public string UpgradeId
        {
            get { return m_strUpgradeId; }
            set { m_strUpgradeId = value.Trim(); }
        }

        public CoBooleanType Published
        {
            get { return m_Published; }
            set { m_Published = value; }
        }

        public CoBooleanType Reboot
        {
            get { return m_Reboot; }
            set { m_Reboot = value; }
        }

        public CoBooleanType IsInvalId
        {
            get { return m_IsInvalId; }
            set { m_IsInvalId = value; }
        }

        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }

        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }

        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }

        #endregion -----------------------属性-----------------------

        #region ------------------------- 序列化  --------------------------
        //反序列化
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each key must match the name written by Serialize. SerializationInfo throws
            // SerializationException for a missing key, so a key renamed on only one side breaks
            // reading.
            m_lVersionNo = info.GetInt64("VersionNo");
            m_strVersionName = info.GetString("VersionName");
            m_lDatabaseVersionNo = info.GetInt64("DatabaseVersionNo");
            m_strSetUpId = info.GetString("SetUpId");
            m_strUpgradeId = info.GetString("UpgradeId");
            // GetValue returns object, hence the cast; the requested type is the same
            // typeof(CoBooleanType) that Serialize passes to AddValue.
            m_Published = (CoBooleanType)(info.GetValue("Published", typeof(CoBooleanType)));
            m_Reboot = (CoBooleanType)(info.GetValue("Reboot", typeof(CoBooleanType)));
            m_IsInvalId = (CoBooleanType)(info.GetValue("IsInvalId", typeof(CoBooleanType)));
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strRemark = info.GetString("Remark");
        }

        //序列化
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // The key strings are the only link to Deserialize, which looks values up by name, so
            // the order of these calls does not matter here, unlike in the XML path.
            info.AddValue("VersionNo", m_lVersionNo, typeof(System.Int64));
            info.AddValue("VersionName", m_strVersionName, typeof(System.String));
            info.AddValue("DatabaseVersionNo", m_lDatabaseVersionNo, typeof(System.Int64));
            info.AddValue("SetUpId", m_strSetUpId, typeof(System.String));
            info.AddValue("UpgradeId", m_strUpgradeId, typeof(System.String));
            info.AddValue("Published", m_Published, typeof(CoBooleanType));
            info.AddValue("Reboot", m_Reboot, typeof(CoBooleanType));
            info.AddValue("IsInvalId", m_IsInvalId, typeof(CoBooleanType));
            info.AddValue("MakeTime", m_MakeTime, typeof(System.DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(System.DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(System.DateTime));
            info.AddValue("Remark", m_strRemark, typeof(System.String));
        }

        //XML反序列化
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Values are matched purely by position, because the reader is consumed one element at
            // a time with no field names. This sequence must stay identical to the one in
            // XmlSerialize. Each XmlSerializer expects its type's default root element, such as
            // <long> for Int64 or <string> for String, so an element of the wrong kind at the
            // current position makes Deserialize throw InvalidOperationException.
            XmlSerializer VersionNoSerializer = new XmlSerializer(typeof(System.Int64));
            m_lVersionNo = (System.Int64)VersionNoSerializer.Deserialize(reader);
            XmlSerializer VersionNameSerializer = new XmlSerializer(typeof(System.String));
            m_strVersionName = (System.String)VersionNameSerializer.Deserialize(reader);
            XmlSerializer DatabaseVersionNoSerializer = new XmlSerializer(typeof(System.Int64));
            m_lDatabaseVersionNo = (System.Int64)DatabaseVersionNoSerializer.Deserialize(reader);
            XmlSerializer SetUpIdSerializer = new XmlSerializer(typeof(System.String));
            m_strSetUpId = (System.String)SetUpIdSerializer.Deserialize(reader);
            XmlSerializer UpgradeIdSerializer = new XmlSerializer(typeof(System.String));
            m_strUpgradeId = (System.String)UpgradeIdSerializer.Deserialize(reader);
            XmlSerializer PublishedSerializer = new XmlSerializer(typeof(CoBooleanType));
            // For an enum, XmlSerializer reads an element named after the enum type, with the
            // member name as its text.
            m_Published = (CoBooleanType)PublishedSerializer.Deserialize(reader);
            XmlSerializer RebootSerializer = new XmlSerializer(typeof(CoBooleanType));
            m_Reboot = (CoBooleanType)RebootSerializer.Deserialize(reader);
            XmlSerializer IsInvalIdSerializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsInvalId = (CoBooleanType)IsInvalIdSerializer.Deserialize(reader);
            XmlSerializer MakeTimeSerializer = new XmlSerializer(typeof(System.DateTime));
            m_MakeTime = (System.DateTime)MakeTimeSerializer.Deserialize(reader);
            XmlSerializer FromMakeTimeSerializer = new XmlSerializer(typeof(System.DateTime));
            m_FromMakeTime = (System.DateTime)FromMakeTimeSerializer.Deserialize(reader);
            XmlSerializer ToMakeTimeSerializer = new XmlSerializer(typeof(System.DateTime));
            m_ToMakeTime = (System.DateTime)ToMakeTimeSerializer.Deserialize(reader);
            XmlSerializer RemarkSerializer = new XmlSerializer(typeof(System.String));
            m_strRemark = (System.String)RemarkSerializer.Deserialize(reader);
        }

        //XML序列化
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes twelve consecutive elements into the caller's writer. If two lines are
            // swapped here without the matching swap in XmlDeserialize, values go to the wrong
            // fields or reading fails. For example, swapping VersionNo and DatabaseVersionNo puts
            // both values in the wrong fields without any error, because both are <long>, while a
            // <string> where a <long> is expected throws.
            XmlSerializer VersionNoSerializer = new XmlSerializer(typeof(System.Int64));
            VersionNoSerializer.Serialize(writer, m_lVersionNo);
            XmlSerializer VersionNameSerializer = new XmlSerializer(typeof(System.String));
            VersionNameSerializer.Serialize(writer, m_strVersionName);
            XmlSerializer DatabaseVersionNoSerializer = new XmlSerializer(typeof(System.Int64));
            DatabaseVersionNoSerializer.Serialize(writer, m_lDatabaseVersionNo);
            XmlSerializer SetUpIdSerializer = new XmlSerializer(typeof(System.String));
            SetUpIdSerializer.Serialize(writer, m_strSetUpId);
            XmlSerializer UpgradeIdSerializer = new XmlSerializer(typeof(System.String));
            UpgradeIdSerializer.Serialize(writer, m_strUpgradeId);
            XmlSerializer PublishedSerializer = new XmlSerializer(typeof(CoBooleanType));
            PublishedSerializer.Serialize(writer, m_Published);
            XmlSerializer RebootSerializer = new XmlSerializer(typeof(CoBooleanType));
            RebootSerializer.Serialize(writer, m_Reboot);
            XmlSerializer IsInvalIdSerializer = new XmlSerializer(typeof(CoBooleanType));
            IsInvalIdSerializer.Serialize(writer, m_IsInvalId);
            XmlSerializer MakeTimeSerializer = new XmlSerializer(typeof(System.DateTime));
            MakeTimeSerializer.Serialize(writer, m_MakeTime);
            XmlSerializer FromMakeTimeSerializer = new XmlSerializer(typeof(System.DateTime));
            FromMakeTimeSerializer.Serialize(writer, m_FromMakeTime);
            XmlSerializer ToMakeTimeSerializer = new XmlSerializer(typeof(System.DateTime));
            ToMakeTimeSerializer.Serialize(writer, m_ToMakeTime);
            XmlSerializer RemarkSerializer = new XmlSerializer(typeof(System.String));
            RemarkSerializer.Serialize(writer, m_strRemark);
        }

        //克隆
        public override object Clone()
        {
            // The clone is a separate object filled by the copy constructor, so changing its
            // properties later does not affect this instance.
            TBrWSCCSystemVersion newInstance = new TBrWSCCSystemVersion(this);
            return newInstance;
        }

        //Json序列化
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            // The JSON keys mirror the property and binary key names. LoadFromJsonElement must
            // read each key with the getter that matches its setter here, for example JsonGetLong
            // for a value written by JsonSetLong.
            JsonSetLong(element, "VersionNo", m_lVersionNo);
            JsonSetString(element, "VersionName", m_strVersionName);
            JsonSetLong(element, "DatabaseVersionNo", m_lDatabaseVersionNo);
            JsonSetString(element, "SetUpId", m_strSetUpId);
            JsonSetString(element, "UpgradeId", m_strUpgradeId);
            JsonSetBooleanType(element, "Published", m_Published);
            JsonSetBooleanType(element, "Reboot", m_Reboot);
            JsonSetBooleanType(element, "IsInvalId", m_IsInvalId);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetString(element, "Remark", m_strRemark);
        }

        //Json反序列化
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            // Every field is assigned directly from the Hashtable instead of through the
            // properties, so strings loaded here are not trimmed.
            m_lVersionNo = JsonGetLong(element, "VersionNo");
            m_strVersionName = JsonGetString(element, "VersionName");
            m_lDatabaseVersionNo = JsonGetLong(element, "DatabaseVersionNo");
            m_strSetUpId = JsonGetString(element, "SetUpId");
            m_strUpgradeId = JsonGetString(element, "UpgradeId");
            m_Published = JsonGetBooleanType(element, "Published");
            m_Reboot = JsonGetBooleanType(element, "Reboot");
            m_IsInvalId = JsonGetBooleanType(element, "IsInvalId");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strRemark = JsonGetString(element, "Remark");
        }

        #endregion ------------------------- 序列化  --------------------------
    }
}
