/*
 * Holds one record of fifteen fields, from user code and type through creator and editor stamps to
 * a remark and deletion flag, and carries all of them through every persistence hook it overrides
 * from TBoDatum. Binary serialization and JSON address each field by a string key, XML writes and
 * reads them as an unnamed sequence, and Clone goes through the copy constructor. Each of these
 * paths lists the same fields, so adding or removing one means changing all of them; in XML a
 * mismatch shifts every later value.
 */
namespace Galnolor.EpsInterface.UserSpaceComparison
{
    using System;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using Newtonsoft.Json.Linq;
    using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;


    #region TBrUserSpaceComparison 用户空间出来情况记录表
    [Serializable()]
    public class TBrUserSpaceComparison : TBoDatum
    {
        /// <summary>
        /// Gives every string field String.Empty and every flag Unknown, so string getters do not
        /// return null on a freshly built record. The four From/To time fields are not assigned and
        /// keep default(DateTime), which equals DateTime.MinValue, the same value MakeTime and
        /// EditTime get explicitly.
        /// </summary>
        public TBrUserSpaceComparison()
        {
            m_strCorrespondID = String.Empty;
            m_strUserCode = String.Empty;
            m_strUserType = String.Empty;
            m_SpaceType = CoEnumerateInteger.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
            m_IsDelete = CoBooleanType.Unknown;
        }

        /// <summary>
        /// Copies each field by reading the reference's getters, not its setters, so stored values
        /// are taken as they are without another Trim. With a null reference it returns at once,
        /// having assigned nothing: strings stay null and the other fields keep their type
        /// defaults, rather than the String.Empty and Unknown values the parameterless constructor
        /// sets.
        /// </summary>
        public TBrUserSpaceComparison(TBrUserSpaceComparison reference)
        {
            if (reference == null)
            {
                return;
            }
            m_strCorrespondID = reference.CorrespondID;
            m_strUserCode = reference.UserCode;
            m_strUserType = reference.UserType;
            m_SpaceType = reference.SpaceType;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            // The four From/To bounds are copied too, so a clone keeps them even though the
            // parameterless constructor never sets them.
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
            m_IsDelete = reference.IsDelete;
        }

        /// <summary>
        /// Restoring state from info is left entirely to the base constructor; this class adds no
        /// work of its own here.
        /// </summary>
        protected TBrUserSpaceComparison(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}

    #region 对象属性
        public String CorrespondID
        {
            get
            {
                return m_strCorrespondID;
            }
            set
            {
                // Trim strips surrounding whitespace, so "  E001 " is stored as "E001". Assigning
                // null throws NullReferenceException because Trim is called on it, and the same
                // holds for every string property below.
                m_strCorrespondID = value.Trim();
            }
        }

        public String UserCode
        {
            get
            {
                return m_strUserCode;
            }
            set
            {
                m_strUserCode = value.Trim();
            }
        }

        public String UserType
        {
            get
            {
                return m_strUserType;
            }
            set
            {
                m_strUserType = value.Trim();
            }
        }

        /// <summary>
        /// SpaceType, IsFail and IsDelete store whatever value is given, with no check of any kind.
        /// </summary>
        public CoEnumerateInteger SpaceType
        {
            get
            {
                return m_SpaceType;
            }
            set
            {
                m_SpaceType = value;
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

        public String MakeMan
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
        /// DateTime properties store values unchanged; DateTime.MinValue is what an unset time
        /// holds after either the parameterless constructor or a null copy.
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

        public String EditMan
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

        public String Remark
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

        public CoBooleanType IsDelete
        {
            get
            {
                return m_IsDelete;
            }
            set
            {
                m_IsDelete = value;
            }
        }
#endregion

        /// <summary>
        /// Reads each field back under the same key Serialize wrote, so the order of these lines
        /// does not matter, but each key string must match its counterpart exactly. A key absent
        /// from info makes the GetString, GetDateTime or GetValue call throw
        /// SerializationException.
        /// </summary>
        protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            #region 反序列化属性
            // Strings come back exactly as stored, without passing through the trimming setters.
            m_strCorrespondID = info.GetString("CorrespondID");
            m_strUserCode = info.GetString("UserCode");
            m_strUserType = info.GetString("UserType");
            m_SpaceType = (CoEnumerateInteger)info.GetValue("SpaceType", typeof(CoEnumerateInteger));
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
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
            #endregion
        }

        /// <summary>
        /// Writes every field under a key named after its property, with an explicit type so
        /// Deserialize can read it back with the matching typed getter or cast.
        /// </summary>
        protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            #region 序列化属性
            info.AddValue("CorrespondID", m_strCorrespondID, typeof(String));
            info.AddValue("UserCode", m_strUserCode, typeof(String));
            info.AddValue("UserType", m_strUserType, typeof(String));
            info.AddValue("SpaceType", m_SpaceType, typeof(CoEnumerateInteger));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(String));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(String));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(String));
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
            #endregion
        }

        /// <summary>
        /// Reads the fields as a plain sequence in exactly the order XmlSerialize writes them. No
        /// field names are in the stream, so swapping two lines here or there, or changing one
        /// method without the other, assigns values to the wrong fields or fails on a type mismatch
        /// from the first out-of-place element onward.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            #region Xml反序列化属性
            // A new XmlSerializer is built for each field on every call, and each one consumes a
            // single element from reader, which is what keeps the reads in step with the writes.
            XmlSerializer serializerjzm_strCorrespondID = new XmlSerializer(typeof(String));
            m_strCorrespondID = (String)serializerjzm_strCorrespondID.Deserialize(reader);
            XmlSerializer serializerjzm_strUserCode = new XmlSerializer(typeof(String));
            m_strUserCode = (String)serializerjzm_strUserCode.Deserialize(reader);
            XmlSerializer serializerjzm_strUserType = new XmlSerializer(typeof(String));
            m_strUserType = (String)serializerjzm_strUserType.Deserialize(reader);
            XmlSerializer serializerjzm_SpaceType = new XmlSerializer(typeof(CoEnumerateInteger));
            m_SpaceType = (CoEnumerateInteger)serializerjzm_SpaceType.Deserialize(reader);
            XmlSerializer serializerjzm_IsFail = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializerjzm_IsFail.Deserialize(reader);
            XmlSerializer serializerjzm_strMakeMan = new XmlSerializer(typeof(String));
            m_strMakeMan = (String)serializerjzm_strMakeMan.Deserialize(reader);
            XmlSerializer serializerjzm_MakeTime = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializerjzm_MakeTime.Deserialize(reader);
            XmlSerializer serializerjzm_FromMakeTime = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializerjzm_FromMakeTime.Deserialize(reader);
            XmlSerializer serializerjzm_ToMakeTime = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializerjzm_ToMakeTime.Deserialize(reader);
            XmlSerializer serializerjzm_strEditMan = new XmlSerializer(typeof(String));
            m_strEditMan = (String)serializerjzm_strEditMan.Deserialize(reader);
            XmlSerializer serializerjzm_EditTime = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializerjzm_EditTime.Deserialize(reader);
            XmlSerializer serializerjzm_FromEditTime = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializerjzm_FromEditTime.Deserialize(reader);
            XmlSerializer serializerjzm_ToEditTime = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializerjzm_ToEditTime.Deserialize(reader);
            XmlSerializer serializerjzm_strRemark = new XmlSerializer(typeof(String));
            m_strRemark = (String)serializerjzm_strRemark.Deserialize(reader);
            XmlSerializer serializerjzm_IsDelete = new XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)serializerjzm_IsDelete.Deserialize(reader);
            #endregion
        }

        /// <summary>
        /// Writes each field as its own element of the serializer's type (for strings, an element
        /// named string) in the fixed order XmlDeserialize expects. That order is the only record
        /// of which value belongs to which field.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            #region Xml序列化属性
            XmlSerializer serializerjzm_strCorrespondID = new XmlSerializer(typeof(String));
            serializerjzm_strCorrespondID.Serialize(writer, m_strCorrespondID);
            XmlSerializer serializerjzm_strUserCode = new XmlSerializer(typeof(String));
            serializerjzm_strUserCode.Serialize(writer, m_strUserCode);
            XmlSerializer serializerjzm_strUserType = new XmlSerializer(typeof(String));
            serializerjzm_strUserType.Serialize(writer, m_strUserType);
            XmlSerializer serializerjzm_SpaceType = new XmlSerializer(typeof(CoEnumerateInteger));
            serializerjzm_SpaceType.Serialize(writer, m_SpaceType);
            XmlSerializer serializerjzm_IsFail = new XmlSerializer(typeof(CoBooleanType));
            serializerjzm_IsFail.Serialize(writer, m_IsFail);
            XmlSerializer serializerjzm_strMakeMan = new XmlSerializer(typeof(String));
            serializerjzm_strMakeMan.Serialize(writer, m_strMakeMan);
            XmlSerializer serializerjzm_MakeTime = new XmlSerializer(typeof(DateTime));
            serializerjzm_MakeTime.Serialize(writer, m_MakeTime);
            XmlSerializer serializerjzm_FromMakeTime = new XmlSerializer(typeof(DateTime));
            serializerjzm_FromMakeTime.Serialize(writer, m_FromMakeTime);
            XmlSerializer serializerjzm_ToMakeTime = new XmlSerializer(typeof(DateTime));
            serializerjzm_ToMakeTime.Serialize(writer, m_ToMakeTime);
            XmlSerializer serializerjzm_strEditMan = new XmlSerializer(typeof(String));
            serializerjzm_strEditMan.Serialize(writer, m_strEditMan);
            XmlSerializer serializerjzm_EditTime = new XmlSerializer(typeof(DateTime));
            serializerjzm_EditTime.Serialize(writer, m_EditTime);
            XmlSerializer serializerjzm_FromEditTime = new XmlSerializer(typeof(DateTime));
            serializerjzm_FromEditTime.Serialize(writer, m_FromEditTime);
            XmlSerializer serializerjzm_ToEditTime = new XmlSerializer(typeof(DateTime));
            serializerjzm_ToEditTime.Serialize(writer, m_ToEditTime);
            XmlSerializer serializerjzm_strRemark = new XmlSerializer(typeof(String));
            serializerjzm_strRemark.Serialize(writer, m_strRemark);
            XmlSerializer serializerjzm_IsDelete = new XmlSerializer(typeof(CoBooleanType));
            serializerjzm_IsDelete.Serialize(writer, m_IsDelete);
            #endregion
        }

        /// <summary>
        /// Returns a new object built by the copy constructor, so the clone carries all fifteen
        /// fields, including the four From/To bounds.
        /// </summary>
        public override Object Clone()
        {
            return new TBrUserSpaceComparison(this);
        }

        /// <summary>
        /// Stores each field in the Hashtable under the same key used by binary serialization,
        /// through a typed helper for each kind of field. Entries are looked up by name, so their
        /// order does not matter.
        /// </summary>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            JsonSetString(element, "CorrespondID", m_strCorrespondID);
            JsonSetString(element, "UserCode", m_strUserCode);
            JsonSetString(element, "UserType", m_strUserType);
            JsonSetEnumerateInteger(element, "SpaceType", m_SpaceType);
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
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
        }

        /// <summary>
        /// Mirrors SaveToJsonElement: each field is taken from the key written there, using the
        /// helper of the same kind and bypassing the trimming setters. A key renamed on one side
        /// must be renamed on the other.
        /// </summary>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            m_strCorrespondID = JsonGetString(element, "CorrespondID");
            m_strUserCode = JsonGetString(element, "UserCode");
            m_strUserType = JsonGetString(element, "UserType");
            m_SpaceType = JsonGetEnumerateInteger(element, "SpaceType");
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
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
        }

    #region 私有变量
        /// <summary>
        /// Stored already trimmed when set through CorrespondID, but the deserialize, JSON and copy
        /// paths assign it directly.
        /// </summary>
        private String m_strCorrespondID;
        ///<summary>员工编号</summary>
        private String m_strUserCode;
        ///<summary>人员类型代码</summary>
        private String m_strUserType;
        ///<summary>对比类型</summary>
        private CoEnumerateInteger m_SpaceType;
        ///<summary>是否发送失败</summary>
        private CoBooleanType m_IsFail;
        ///<summary>创建员工编码</summary>
        private String m_strMakeMan;
        ///<summary>创建时间</summary>
        private DateTime m_MakeTime;
        /// <summary>
        /// FromMakeTime and ToMakeTime are assigned only through their properties, the copy
        /// constructor and the three load paths; the parameterless constructor leaves them at
        /// DateTime.MinValue.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        ///<summary>编辑员工编码</summary>
        private String m_strEditMan;
        ///<summary>编辑时间</summary>
        private DateTime m_EditTime;
        /// <summary>
        /// Handled the same way as the two MakeTime bounds above: never set by the parameterless
        /// constructor, but carried along in every copy and serialization path.
        /// </summary>
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        ///<summary>备注</summary>
        private String m_strRemark;
        ///<summary>逻辑删除标识</summary>
        private CoBooleanType m_IsDelete;
    #endregion
    }
    #endregion
}
