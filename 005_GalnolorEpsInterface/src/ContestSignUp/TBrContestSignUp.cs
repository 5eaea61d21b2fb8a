/*==============================================================*/
/* 文件说明：构建比赛报名单数据传输格式的业务数据对象实例                                       */
/*==============================================================*/

using System;
using System.Runtime.Serialization;
using System.Collections;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestSignUp
{
    /// <summary>
    /// 比赛报名单业务数据实体类
    /// </summary>
    [Serializable()]
    public class TBrContestSignUp : TBoDatum
    {
        /// <summary>
        /// Holds one contest sign-up record as twenty private fields and carries it through
        /// copying, binary serialization, XML serialization and JSON. Every format writes and reads
        /// the same twenty values in the same order: sign-up code through remark, with each From/To
        /// pair right after its time. Only the public string setters trim their input. The copy
        /// constructor, Deserialize, XmlDeserialize and LoadFromJsonElement all assign fields
        /// directly. Clone goes through the copy constructor. A field added to the class has to be
        /// added to the copy constructor and to all six serialize/deserialize methods, or it is
        /// silently dropped in that path.
        /// </summary>
        private string m_strSignUpCode;                          // 报名编码
        private string m_strActivityCode;                    // 赛事代码
        private CoEnumerateInteger m_UnitType;                  // 单位类型
        private string m_strUnitCode;                          // 所属单位
        private string m_strUserType;                // 工号类型
        private string m_strContestMan;                      // 报名人
        private CoEnumerateInteger m_SignUpStatus;              // 报名状态
        private string m_strGroupCode;                  // 所属组
        private string m_strSignUpDiscriere;              // 报名描述
        private string m_strCompetitionDiscriere;    //比赛描述
        private CoBooleanType m_IsFail;                           // 是否作废
        private string m_strMakeMan;                             // 建档人
        private System.DateTime m_MakeTime;                         // 建档时间
        /// <summary>
        /// m_FromMakeTime, m_ToMakeTime and the matching EditTime pair travel through every copy
        /// and serialization path just like MakeTime and EditTime. The default constructor does not
        /// assign them, so they start at default(DateTime), which equals DateTime.MinValue.
        /// </summary>
        private System.DateTime m_FromMakeTime;
        private System.DateTime m_ToMakeTime;
        private string m_strEditMan;                             // 修改人
        private System.DateTime m_EditTime;                         // 修改时间
        private System.DateTime m_FromEditTime;
        private System.DateTime m_ToEditTime;
        private string m_strRemark;                              // 备注

        /// <summary>
        /// Starts every string at string.Empty, so a fresh instance never returns null from a
        /// string getter. Sets the three status-like fields to Unknown and MakeTime/EditTime to
        /// DateTime.MinValue.
        /// </summary>
        public TBrContestSignUp()
        {
            m_strSignUpCode = string.Empty;
            m_strActivityCode = string.Empty;
            m_UnitType = CoEnumerateInteger.Unknown;
            m_strUnitCode = string.Empty;
            m_strUserType = string.Empty;
            m_strContestMan = string.Empty;
            m_SignUpStatus = CoEnumerateInteger.Unknown;
            m_strGroupCode = string.Empty;
            m_strSignUpDiscriere = string.Empty;
            m_strCompetitionDiscriere = string.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// Builds a field-by-field copy and is the constructor Clone relies on. Strings are
        /// immutable, so sharing them with the source is harmless.
        /// </summary>
        public TBrContestSignUp(TBrContestSignUp reference)
        {
            // A null source returns at once. None of the fields are assigned, so the string fields
            // stay null instead of string.Empty as in the default constructor.
            if (reference == null) return;

            // Reads through the public getters, which return the fields unchanged. Values are not
            // trimmed again here because the setters are bypassed.
            m_strSignUpCode = reference.SignUpCode;
            m_strActivityCode = reference.ActivityCode;
            m_UnitType = reference.UnitType;
            m_strUnitCode = reference.UnitCode;
            m_strUserType = reference.UserType;
            m_strContestMan = reference.ContestMan;
            m_SignUpStatus = reference.SignUpStatus;
            m_strGroupCode = reference.GroupCode;
            m_strSignUpDiscriere = reference.SignUpDiscriere;
            m_strCompetitionDiscriere = reference.CompetitionDiscriere;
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
        /// Passes the serialization data straight to TBoDatum. Nothing in this body reads any of
        /// the keys written by Serialize.
        /// </summary>
        protected TBrContestSignUp(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        #region 属性定义

        /// <summary>
        /// The setter stores the trimmed value, so " SU001 " is kept as "SU001". Passing null
        /// throws a NullReferenceException from Trim instead of clearing the field. Every other
        /// string property below behaves the same way.
        /// </summary>
        public string SignUpCode
        {
            get { return m_strSignUpCode; }
            set { m_strSignUpCode = value.Trim(); }
        }

        public string ActivityCode
        {
            get { return m_strActivityCode; }
            set { m_strActivityCode = value.Trim(); }
        }

        /// <summary>
        /// The non-string properties (UnitType, SignUpStatus, IsFail and all DateTime values) store
        /// the value as given, with no normalization.
        /// </summary>
        public CoEnumerateInteger UnitType
        {
            get { return m_UnitType; }
            set { m_UnitType = value; }
        }

        public string UnitCode
        {
            get { return m_strUnitCode; }
            set { m_strUnitCode = value.Trim(); }
        }

        public string UserType
        {
            get { return m_strUserType; }
            set { m_strUserType = value.Trim(); }
        }

        public string ContestMan
        {
            get { return m_strContestMan; }
            set { m_strContestMan = value.Trim(); }
        }

        public CoEnumerateInteger SignUpStatus
        {
            get { return m_SignUpStatus; }
            set { m_SignUpStatus = value; }
        }

        public string GroupCode
        {
            get { return m_strGroupCode; }
            set { m_strGroupCode = value.Trim(); }
        }

        public string SignUpDiscriere
        {
            get { return m_strSignUpDiscriere; }
            set { m_strSignUpDiscriere = value.Trim(); }
        }

        public string CompetitionDiscriere
        {
            get { return m_strCompetitionDiscriere; }
            set { m_strCompetitionDiscriere = value.Trim(); }
        }

        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }

        public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }

        public System.DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }

        /// <summary>
        /// The From/To pairs are plain DateTime values. Nothing here checks that From is earlier
        /// than To.
        /// </summary>
        public System.DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }

        public System.DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }

        public System.DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }

        public System.DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }

        public System.DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }

        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }
        #endregion

        #region Serializable and IXmlSerializable 成员
        /// <summary>
        /// Each key read here must match a key written by Serialize. SerializationInfo throws a
        /// SerializationException when a name is not present, so renaming a key on one side only
        /// breaks every round trip. Values come back exactly as stored and are not trimmed.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strSignUpCode = info.GetString("SignUpCode");
            m_strActivityCode = info.GetString("ActivityCode");
            // GetValue returns object, so the result is cast back to CoEnumerateInteger. The type
            // passed matches the one given to AddValue under the same key.
            m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
            m_strUnitCode = info.GetString("UnitCode");
            m_strUserType = info.GetString("UserType");
            m_strContestMan = info.GetString("ContestMan");
            m_SignUpStatus = (CoEnumerateInteger)info.GetValue("SignUpStatus", typeof(CoEnumerateInteger));
            m_strGroupCode = info.GetString("GroupCode");
            m_strSignUpDiscriere = info.GetString("SignUpDiscriere");
            m_strCompetitionDiscriere = info.GetString("CompetitionDiscriere");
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

        /// <summary>
        /// Writes all twenty fields under the same key names Deserialize reads. Each value carries
        /// an explicit type so the matching Get call on the reading side finds it.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("SignUpCode", m_strSignUpCode, typeof(string));
            info.AddValue("ActivityCode", m_strActivityCode, typeof(string));
            info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
            info.AddValue("UnitCode", m_strUnitCode, typeof(string));
            info.AddValue("UserType", m_strUserType, typeof(string));
            info.AddValue("ContestMan", m_strContestMan, typeof(string));
            info.AddValue("SignUpStatus", m_SignUpStatus, typeof(CoEnumerateInteger));
            info.AddValue("GroupCode", m_strGroupCode, typeof(string));
            info.AddValue("SignUpDiscriere", m_strSignUpDiscriere, typeof(string));
            info.AddValue("CompetitionDiscriere", m_strCompetitionDiscriere, typeof(string));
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
        /// Reads the fields strictly by position. Each XmlSerializer consumes the next element
        /// whose root name fits its type, and no field names exist in the XML, so this sequence
        /// must match XmlSerialize exactly. If the two sides disagree in order or in the type at
        /// any position, values land in the wrong fields or deserialization fails.
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            // A new XmlSerializer is created for every field. Consecutive fields of the same type
            // (for example three DateTime values in a row) are told apart only by their position.
            System.Xml.Serialization.XmlSerializer serializer;

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strSignUpCode = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strActivityCode = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            m_UnitType = (CoEnumerateInteger)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strUnitCode = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strUserType = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strContestMan = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            m_SignUpStatus = (CoEnumerateInteger)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strGroupCode = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strSignUpDiscriere = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strCompetitionDiscriere = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);

            // MakeTime, FromMakeTime and ToMakeTime are read as three consecutive DateTime
            // elements in that order, mirroring the writes in XmlSerialize.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_MakeTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_EditTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromEditTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToEditTime = (System.DateTime)serializer.Deserialize(reader);

            // Remark is the last element consumed. Anything the writer appends after it is not
            // read by this method.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes one element per field, with no wrapper or field names. The element order here
        /// defines the format XmlDeserialize depends on.
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            System.Xml.Serialization.XmlSerializer serializer;

            // XmlSerializer for string writes an element named after the type, so the output is a
            // run of sibling elements with repeated names. Only their order identifies which value
            // is which.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSignUpCode);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strActivityCode);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_UnitType);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strUnitCode);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strUserType);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strContestMan);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_SignUpStatus);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strGroupCode);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSignUpDiscriere);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strCompetitionDiscriere);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);

            // The DateTime values are written as XML dateTime text, including MinValue for times
            // that were never set.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRemark);
        }
        #endregion

        #region	复位操作
        /// <summary>
        /// Returns an independent TBrContestSignUp built by the copy constructor, so later changes
        /// to either object's fields do not affect the other.
        /// </summary>
        public override object Clone()
        {
            return new TBrContestSignUp(this);
        }
        #endregion

        #region Json序列化和反序列化

        /// <summary>
        /// Stores each field in the hashtable under the same names used as binary serialization
        /// keys. Enumerated, boolean and date values each use their own typed helper instead of
        /// JsonSetString.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // 保存属性值
            this.JsonSetString(element, "SignUpCode", m_strSignUpCode);
            // The keys written here must match those read by LoadFromJsonElement, because the two
            // methods are linked only by these string literals.
            this.JsonSetString(element, "ActivityCode", m_strActivityCode);
            this.JsonSetEnumerateInteger(element, "UnitType", this.m_UnitType);
            this.JsonSetString(element, "UnitCode", m_strUnitCode);
            this.JsonSetString(element, "UserType", m_strUserType);
            this.JsonSetString(element, "ContestMan", m_strContestMan);
            this.JsonSetEnumerateInteger(element, "SignUpStatus", this.m_SignUpStatus);
            this.JsonSetString(element, "GroupCode", m_strGroupCode);
            this.JsonSetString(element, "SignUpDiscriere", m_strSignUpDiscriere);
            this.JsonSetString(element, "CompetitionDiscriere", m_strCompetitionDiscriere);
            // IsFail is written with the CoBooleanType helper, so its Unknown state goes through
            // the same conversion as any other value.
            this.JsonSetBooleanType(element, "IsFail", m_IsFail);
            this.JsonSetString(element, "MakeMan", m_strMakeMan);
            this.JsonSetDateTime(element, "MakeTime", m_MakeTime);
            this.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            this.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            this.JsonSetString(element, "EditMan", m_strEditMan);
            this.JsonSetDateTime(element, "EditTime", m_EditTime);
            this.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            this.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            this.JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// Reads every field back by key, in the same order SaveToJsonElement writes them. Fields
        /// are assigned directly, so strings arriving with surrounding spaces keep them, unlike
        /// values set through the properties.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // 加载属性值
            this.m_strSignUpCode = this.JsonGetString(element, "SignUpCode");
            this.m_strActivityCode = this.JsonGetString(element, "ActivityCode");
            // UnitType and SignUpStatus use the enumerate-integer reader that pairs with
            // JsonSetEnumerateInteger on the write side.
            this.m_UnitType = this.JsonGetEnumerateInteger(element, "UnitType");
            this.m_strUnitCode = this.JsonGetString(element, "UnitCode");
            this.m_strUserType = this.JsonGetString(element, "UserType");
            this.m_strContestMan = this.JsonGetString(element, "ContestMan");
            this.m_SignUpStatus = this.JsonGetEnumerateInteger(element, "SignUpStatus");
            this.m_strGroupCode = this.JsonGetString(element, "GroupCode");
            this.m_strSignUpDiscriere = this.JsonGetString(element, "SignUpDiscriere");
            this.m_strCompetitionDiscriere = this.JsonGetString(element, "CompetitionDiscriere");
            this.m_IsFail = this.JsonGetBooleanType(element, "IsFail");
            this.m_strMakeMan = this.JsonGetString(element, "MakeMan");
            // All six DateTime fields go through JsonGetDateTime. The From/To pairs come back as
            // independent values, with no ordering enforced between them.
            this.m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
            this.m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
            this.m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
            this.m_strEditMan = this.JsonGetString(element, "EditMan");
            this.m_EditTime = this.JsonGetDateTime(element, "EditTime");
            this.m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
            this.m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
            this.m_strRemark = this.JsonGetString(element, "Remark");
        }
        #endregion
    }
}
