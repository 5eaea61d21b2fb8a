/*
 * Holds one reward-or-punishment entry from teacher personnel data: identifying codes, a
 * CoEnumerateInteger flag, a type code, a name, three dates, a summary and a remark. The same
 * eleven values travel through the binary serialization constructor and Deserialize, through
 * Serialize, through sequential XML elements and through a JSON Hashtable, always in the same
 * field order, with the binary and JSON paths sharing key names. String properties trim what is
 * assigned to them, but copies, deserialized values and JSON loads go straight into the fields
 * untrimmed. Clone builds a new instance through the copy constructor, which reads every value
 * from the source's getters.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    /// <summary>
    /// 教师人事管理中奖惩
    /// </summary>
    [Serializable]
    public class TBrTeacherPersonnelRewardsAndPunishment : TBoDatum
    {
        /// <summary>
        /// Every field below appears in each serialization path, so adding one means adding it to
        /// the constructors, Serialize, Deserialize, both XML methods and both JSON methods,
        /// keeping the XML order matched on both sides.
        /// </summary>
        private string m_strRewId;                                      //奖惩标识
        private string m_strTeacherCode;                           //教师编码
        private string m_strUnitCode;                                   //单位编码
        private CoEnumerateInteger m_RewFlag;                     //奖惩标志
        private string m_strRewTypeCode;                        //奖惩类别
        private string m_strRewName;                               //奖惩名称
        private DateTime m_RewTime;                                //奖惩时间
        private DateTime m_FromRewTime;                        //开始奖惩时间
        private DateTime m_ToRewTime;                            //终止奖惩时间
        private string m_strRewIntro;                               //奖惩简介
        private string m_strRemark;                                  //备注

        /// <summary>
        /// 构造
        /// </summary>
        public TBrTeacherPersonnelRewardsAndPunishment()
            : base()
        {
            // Every string field starts as String.Empty, so reading a string property on a fresh
            // instance returns an empty string, not null.
            m_strRewId = String.Empty;
            m_strTeacherCode = String.Empty;
            m_strUnitCode = String.Empty;
            m_RewFlag = CoEnumerateInteger.Unknown;
            m_strRewTypeCode = String.Empty;
            m_strRewName = String.Empty;
            // The from and to dates are not set here and keep default(DateTime), which equals
            // DateTime.MinValue, so all three dates start at the same value.
            m_RewTime = DateTime.MinValue;
            m_strRewIntro = String.Empty;
            m_strRemark = String.Empty;
        }

        /// <summary>
        /// 复制构造
        /// </summary>
        /// <param name="reference"></param>
        public TBrTeacherPersonnelRewardsAndPunishment(TBrTeacherPersonnelRewardsAndPunishment reference)
        {
            // This constructor has no this() chain, so only the base parameterless constructor
            // runs. On a null source it returns with every field at its type default (null
            // strings, default DateTime), not at the values the parameterless constructor of this
            // class assigns.
            if (reference == null)
            {
                return;
            }
            // Values are read through the source's getters and written to the fields directly, so
            // no Trim runs again. Because strings are immutable, sharing them leaves the two
            // instances independent.
            m_strRewId = reference.RewId;
            m_strTeacherCode = reference.TeacherCode;
            m_strUnitCode = reference.UnitCode;
            m_RewFlag = reference.RewFlag;
            m_strRewTypeCode = reference.RewTypeCode;
            m_strRewName = reference.RewName;
            m_RewTime = reference.RewTime;
            m_FromRewTime = reference.FromRewTime;
            m_ToRewTime = reference.ToRewTime;
            m_strRewIntro = reference.RewIntro;
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// 序列构造
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrTeacherPersonnelRewardsAndPunishment(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Reads the keys that Serialize writes, after the base constructor has consumed the
            // same info. A missing key makes GetString, GetDateTime or GetValue throw
            // SerializationException, so renaming a key in Serialize breaks reading data stored
            // under the old name.
            m_strRewId = info.GetString("RewId");
            m_strTeacherCode = info.GetString("TeacherCode");
            m_strUnitCode = info.GetString("UnitCode");
            // The flag is stored as a typed object, so it comes back through GetValue with its
            // type and then a cast.
            m_RewFlag = (CoEnumerateInteger)info.GetValue("RewFlag", typeof(CoEnumerateInteger));
            m_strRewTypeCode = info.GetString("RewTypeCode");
            m_strRewName = info.GetString("RewName");
            m_RewTime = info.GetDateTime("RewTime");
            m_FromRewTime = info.GetDateTime("FromRewTime");
            m_ToRewTime = info.GetDateTime("ToRewTime");
            m_strRewIntro = info.GetString("RewIntro");
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// 奖惩标识
        /// </summary>
        public string RewId
        {
            get { return m_strRewId; }
            // This and the other string setters call Trim on the incoming value, so assigning null
            // throws NullReferenceException and a blank value must be passed as String.Empty. For
            // example, " T001 " is stored as "T001".
            set { m_strRewId = value.Trim(); }
        }

        /// <summary>
        /// 教师编码
        /// </summary>
        public string TeacherCode
        {
            get { return m_strTeacherCode; }
            set { m_strTeacherCode = value.Trim(); }
        }

        /// <summary>
        /// 单位编码
        /// </summary>
        public string UnitCode
        {
            get { return m_strUnitCode; }
            set { m_strUnitCode = value.Trim(); }
        }

        /// <summary>
        /// 奖惩标志
        /// </summary>
        public CoEnumerateInteger RewFlag
        {
            get { return m_RewFlag; }
            // The flag and the three date setters store the value unchanged.
            set { m_RewFlag = value; }
        }

        /// <summary>
        /// 奖惩类别
        /// </summary>
        public string RewTypeCode
        {
            get { return m_strRewTypeCode; }
            set { m_strRewTypeCode = value.Trim(); }
        }

        /// <summary>
        /// 奖惩名称
        /// </summary>
        public string RewName
        {
            get { return m_strRewName; }
            set { m_strRewName = value.Trim(); }
        }

        /// <summary>
        /// 奖惩时间
        /// </summary>
        public DateTime RewTime
        {
            // RewTime, FromRewTime and ToRewTime are independent, and no setter compares the from
            // date with the to date.
            get { return m_RewTime; }
            set { m_RewTime = value; }
        }

        /// <summary>
        /// 开始奖惩时间
        /// </summary>
        public DateTime FromRewTime
        {
            get { return m_FromRewTime; }
            set { m_FromRewTime = value; }
        }

        /// <summary>
        /// 终止奖惩时间
        /// </summary>
        public DateTime ToRewTime
        {
            get { return m_ToRewTime; }
            set { m_ToRewTime = value; }
        }

        /// <summary>
        /// 奖惩简介
        /// </summary>
        public string RewIntro
        {
            get { return m_strRewIntro; }
            set { m_strRewIntro = value.Trim(); }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }

        #region 基本功能实现 ...
        /// <summary>
        /// 二进制反序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Mirrors the serialization constructor key for key, reassigning all eleven fields of
            // an existing instance. It must stay in step with Serialize.
            m_strRewId = info.GetString("RewId");
            m_strTeacherCode = info.GetString("TeacherCode");
            m_strUnitCode = info.GetString("UnitCode");
            m_RewFlag = (CoEnumerateInteger)info.GetValue("RewFlag", typeof(CoEnumerateInteger));
            m_strRewTypeCode = info.GetString("RewTypeCode");
            m_strRewName = info.GetString("RewName");
            m_RewTime = info.GetDateTime("RewTime");
            m_FromRewTime = info.GetDateTime("FromRewTime");
            m_ToRewTime = info.GetDateTime("ToRewTime");
            m_strRewIntro = info.GetString("RewIntro");
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// 二进制序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each value is added with its declared type, so the readers can fetch it under the
            // same key with the matching Get call. A key renamed here must be renamed in both
            // binary readers.
            info.AddValue("RewId", m_strRewId, typeof(string));
            info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
            info.AddValue("UnitCode", m_strUnitCode, typeof(string));
            info.AddValue("RewFlag", m_RewFlag, typeof(CoEnumerateInteger));
            info.AddValue("RewTypeCode", m_strRewTypeCode, typeof(string));
            info.AddValue("RewName", m_strRewName, typeof(string));
            info.AddValue("RewTime", m_RewTime, typeof(DateTime));
            info.AddValue("FromRewTime", m_FromRewTime, typeof(DateTime));
            info.AddValue("ToRewTime", m_ToRewTime, typeof(DateTime));
            info.AddValue("RewIntro", m_strRewIntro, typeof(string));
            info.AddValue("Remark", m_strRemark, typeof(string));
        }

        /// <summary>
        /// XML反序列化
        /// </summary>
        /// <param name="reader"></param>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            // Reads eleven consecutive XML elements, one per field, each through a new
            // XmlSerializer for that field's type. Nothing is matched by name, so the reads must
            // follow exactly the order in which XmlSerialize writes the elements. A string
            // serializer that meets a dateTime element throws InvalidOperationException.
            System.Xml.Serialization.XmlSerializer serrewid = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRewId = (string)serrewid.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serteachercode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strTeacherCode = (string)serteachercode.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serunitcode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strUnitCode = (string)serunitcode.Deserialize(reader);
            // The flag is read with a serializer built for CoEnumerateInteger, matching the one
            // XmlSerialize uses for it.
            System.Xml.Serialization.XmlSerializer serrewflag = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            m_RewFlag = (CoEnumerateInteger)serrewflag.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serrewtypecode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRewTypeCode = (string)serrewtypecode.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serrewname = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRewName = (string)serrewname.Deserialize(reader);
            // Three DateTime reads follow in a row, each expecting a dateTime element, so a
            // missing element shifts every later read.
            System.Xml.Serialization.XmlSerializer serrewtime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_RewTime = (DateTime)serrewtime.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serfromrewtime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromRewTime = (DateTime)serfromrewtime.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer sertorewtime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToRewTime = (DateTime)sertorewtime.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serrewintro = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRewIntro = (string)serrewintro.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serremark = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRemark = (string)serremark.Deserialize(reader);
        }

        /// <summary>
        /// XML序列化
        /// </summary>
        /// <param name="writer"></param>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            // Writes each field as its own root element through a fresh XmlSerializer, in the
            // order XmlDeserialize reads them back. Moving one pair of lines here requires the
            // same move there.
            System.Xml.Serialization.XmlSerializer serrewid = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serrewid.Serialize(writer, m_strRewId);
            System.Xml.Serialization.XmlSerializer serteachercode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serteachercode.Serialize(writer, m_strTeacherCode);
            System.Xml.Serialization.XmlSerializer serunitcode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serunitcode.Serialize(writer, m_strUnitCode);
            System.Xml.Serialization.XmlSerializer serrewflag = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            serrewflag.Serialize(writer, m_RewFlag);
            System.Xml.Serialization.XmlSerializer serrewtypecode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serrewtypecode.Serialize(writer, m_strRewTypeCode);
            System.Xml.Serialization.XmlSerializer serrewname = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serrewname.Serialize(writer, m_strRewName);
            System.Xml.Serialization.XmlSerializer serrewtime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serrewtime.Serialize(writer, m_RewTime);
            System.Xml.Serialization.XmlSerializer serfromrewtime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serfromrewtime.Serialize(writer, m_FromRewTime);
            System.Xml.Serialization.XmlSerializer sertorewtime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            sertorewtime.Serialize(writer, m_ToRewTime);
            System.Xml.Serialization.XmlSerializer serrewintro = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serrewintro.Serialize(writer, m_strRewIntro);
            System.Xml.Serialization.XmlSerializer serremark = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serremark.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Cloning goes entirely through the copy constructor, so a field left out of that
            // constructor is not carried into the clone.
            return new TBrTeacherPersonnelRewardsAndPunishment(this);
        }
        #endregion

        #region 脚本接口 ...
        /// <summary>
        ///  序列化
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Writes the eleven values into the Hashtable under the same key names the binary path
            // uses, with typed helpers for the flag and the dates.
            JsonSetString(element, "RewId", m_strRewId);
            JsonSetString(element, "TeacherCode", m_strTeacherCode);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetEnumerateInteger(element, "RewFlag", m_RewFlag);
            JsonSetString(element, "RewTypeCode", m_strRewTypeCode);
            JsonSetString(element, "RewName", m_strRewName);
            JsonSetDateTime(element, "RewTime", m_RewTime);
            JsonSetDateTime(element, "FromRewTime", m_FromRewTime);
            JsonSetDateTime(element, "ToRewTime", m_ToRewTime);
            JsonSetString(element, "RewIntro", m_strRewIntro);
            JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads back the keys that SaveToJsonElement writes, using the matching typed helpers.
            // Values land in the fields directly, so strings loaded from JSON are not trimmed.
            m_strRewId = JsonGetString(element, "RewId");
            m_strTeacherCode = JsonGetString(element, "TeacherCode");
            m_strUnitCode = JsonGetString(element, "UnitCode");
            m_RewFlag = JsonGetEnumerateInteger(element, "RewFlag");
            m_strRewTypeCode = JsonGetString(element, "RewTypeCode");
            m_strRewName = JsonGetString(element, "RewName");
            m_RewTime = JsonGetDateTime(element, "RewTime");
            m_FromRewTime = JsonGetDateTime(element, "FromRewTime");
            m_ToRewTime = JsonGetDateTime(element, "ToRewTime");
            m_strRewIntro = JsonGetString(element, "RewIntro");
            m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion
    }
}
