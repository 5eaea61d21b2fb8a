using System;
using System.Xml;
using System.Runtime.Serialization;
using System.Text;
using System.Collections;
using System.Data;
using Galnolor.CoCommon ;
using Galnolor.CoDatabase ;
using Galnolor.CoBusiness ;

namespace Galnolor.EpsInterface.WSCCInstance
{
    /// <summary>
    /// Summary for TBrWSCCInstance.
    /// </summary>
    [Serializable]
    public class TBrWSCCInstance : TBoDatum
    {
        //
        // 字段
        //
        private string               m_strInstanceId    ;
        private string               m_strDeployId      ;
        private int                  m_nIp              ;
        private long                 m_lIpv             ;
        private long                 m_lSystemVersionNo ;
        private long                 m_lDatabaseVersionNo;
        private long                 m_lServerVersionNo ;
        private long                 m_lActionVersionNo ;
        private CoEnumerateInteger   m_Status           ;
        private CoBooleanType        m_IsInvalId        ;
        private DateTime             m_MakeTime         ;
        private DateTime             m_FromMakeTime     ;
        private DateTime             m_ToMakeTime       ;
        private string               m_strRemark        ;

        //
        // 构造函数
        //
        public TBrWSCCInstance()
        {
            m_strInstanceId     = String.Empty;
            m_strDeployId       = String.Empty;
            m_nIp               = int.MinValue;
            m_lIpv              = long.MinValue;
            m_lSystemVersionNo  = long.MinValue;
            m_lDatabaseVersionNo= long.MinValue;
            m_lServerVersionNo  = long.MinValue;
            m_lActionVersionNo  = long.MinValue;
            m_Status            = CoEnumerateInteger.Unknown;
            m_IsInvalId         = CoBooleanType.Unknown;
            m_MakeTime          = DateTime.MinValue;
            m_strRemark         = String.Empty;
        }

        public TBrWSCCInstance(TBrWSCCInstance reference)
        {
            if(reference == null) return;

            m_strInstanceId     = reference.InstanceId    ;
            m_strDeployId       = reference.DeployId      ;
            m_nIp               = reference.Ip            ;
            m_lIpv              = reference.Ipv           ;
            m_lSystemVersionNo  = reference.SystemVersionNo;
            m_lDatabaseVersionNo= reference.DatabaseVersionNo;
            m_lServerVersionNo  = reference.ServerVersionNo;
            m_lActionVersionNo  = reference.ActionVersionNo;
            m_Status            = reference.Status        ;
            m_IsInvalId         = reference.IsInvalId     ;
            m_MakeTime          = reference.MakeTime      ;
            m_FromMakeTime      = reference.FromMakeTime  ;
            m_ToMakeTime        = reference.ToMakeTime    ;
            m_strRemark         = reference.Remark        ;
        }

        protected TBrWSCCInstance(SerializationInfo info, StreamingContext context) : base(info, context) { }

        //
        // 属性
        //
        #region **InstanceId

        /// <summary>
        /// Set or get the <c>InstanceId</c> attribution of TBrWSCCInstance class.
        /// </summary>
        public string InstanceId
        {
            get { return m_strInstanceId; }
            set { m_strInstanceId = value.Trim(); }
        } // InstanceId

        #endregion

        #region **DeployId

        /// <summary>
        /// Set or get the <c>DeployId</c> attribution of TBrWSCCInstance class.
        /// </summary>
        public string DeployId
        {
            get { return m_strDeployId; }
            set { m_strDeployId = value.Trim(); }
        } // DeployId

        #endregion

        #region **Ip

        /// <summary>
        /// Set or get the <c>Ip</c> attribution of TBrWSCCInstance class.
        /// </summary>
        public int Ip
        {
            get { return m_nIp; }
            set { m_nIp = value; }
        } // Ip

        #endregion

        #region **Ipv

        /// <summary>
        /// Set or get the <c>Ipv</c> attribution of TBrWSCCInstance class.
        /// </summary>
        public long Ipv
        {
            get { return m_lIpv; }
            set { m_lIpv = value; }
        } // Ipv

        #endregion

        #region **SystemVersionNo

        /// <summary>
        /// Set or get the <c>SystemVersionNo</c> attribution of TBrWSCCInstance class.
        /// </summary>
        public long SystemVersionNo
        {
            get { return m_lSystemVersionNo; }
            set { m_lSystemVersionNo = value; }
        } // SystemVersionNo

        #endregion

        #region **DatabaseVersionNo

        /// <summary>
        /// Set or get the <c>DatabaseVersionNo</c> attribution of TBrWSCCInstance class.
        /// </summary>
        public long DatabaseVersionNo
        {
            get { return m_lDatabaseVersionNo; }
            set { m_lDatabaseVersionNo = value; }
        } // DatabaseVersionNo

        #endregion

        #region **ServerVersionNo

        /// <summary>
        /// Set or get the <c>ServerVersionNo</c> attribution of TBrWSCCInstance class.
        /// </summary>
        public long ServerVersionNo
        {
            get { return m_lServerVersionNo; }
            set { m_lServerVersionNo = value; }
        } // ServerVersionNo

        #endregion

        #region **ActionVersionNo

        /// <summary>
        /// Set or get the <c>ActionVersionNo</c> attribution of TBrWSCCInstance class.
        /// </summary>
        public long ActionVersionNo
        {
            get { return m_lActionVersionNo; }
            set { m_lActionVersionNo = value; }
        } // ActionVersionNo

        #endregion

        #region **Status

        /// <summary>
        /// Set or get the <c>Status</c> attribution of TBrWSCCInstance class.
        /// </summary>
        public CoEnumerateInteger Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        } // Status

        #endregion

        #region **IsInvalId

        /// <summary>
        /// Set or get the <c>IsInvalId</c> attribution of TBrWSCCInstance class.
        /// </summary>
        public CoBooleanType IsInvalId
        {
            get { return m_IsInvalId; }
            set { m_IsInvalId = value; }
        } // IsInvalId

        #endregion

        #region **MakeTime

        /// <summary>
        /// Set or get the <c>MakeTime</c> attribution of TBrWSCCInstance class.
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        } // MakeTime

        #endregion

        #region **FromMakeTime

        /// <summary>
        /// Set or get the <c>FromMakeTime</c> attribution of TBrWSCCInstance class.
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        } // FromMakeTime

        #endregion

        #region **ToMakeTime

        /// <summary>
        /// Set or get the <c>ToMakeTime</c> attribution of TBrWSCCInstance class.
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        } // ToMakeTime

        #endregion

        #region **Remark

        /// <summary>
        /// Set or get the <c>Remark</c> attribution of TBrWSCCInstance class.
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        } // Remark

        #endregion
        //
        // 函数
        //
        #region 序列化反序列化拷贝函数
        
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strInstanceId     = (string)info.GetString("InstanceId");
            m_strDeployId       = (string)info.GetString("DeployId");
            m_nIp               = (int)info.GetInt32("Ip");
            m_lIpv              = (long)info.GetInt64("Ipv");
            m_lSystemVersionNo  = (long)info.GetInt64("SystemVersionNo");
            m_lDatabaseVersionNo= (long)info.GetInt64("DatabaseVersionNo");
            m_lServerVersionNo  = (long)info.GetInt64("ServerVersionNo");
            m_lActionVersionNo  = (long)info.GetInt64("ActionVersionNo");
            m_Status            = (CoEnumerateInteger)info.GetValue("Status", typeof(CoEnumerateInteger));
            m_IsInvalId         = (CoBooleanType)info.GetValue("IsInvalId", typeof(CoBooleanType));
            m_MakeTime          = info.GetDateTime("MakeTime");
            m_FromMakeTime      = info.GetDateTime("FromMakeTime");
            m_ToMakeTime        = info.GetDateTime("ToMakeTime");
            m_strRemark         = (string)info.GetString("Remark");
            
        } // Deserialize(SerializationInfo info, StreamingContext context)
        
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("InstanceId"     , (object)m_strInstanceId     , typeof(string));
            info.AddValue("DeployId"       , (object)m_strDeployId       , typeof(string));
            info.AddValue("Ip"             , (object)m_nIp               , typeof(int));
            info.AddValue("Ipv"            , (object)m_lIpv              , typeof(long));
            info.AddValue("SystemVersionNo", (object)m_lSystemVersionNo  , typeof(long));
            info.AddValue("DatabaseVersionNo", (object)m_lDatabaseVersionNo, typeof(long));
            info.AddValue("ServerVersionNo", (object)m_lServerVersionNo  , typeof(long));
            info.AddValue("ActionVersionNo", (object)m_lActionVersionNo  , typeof(long));
            info.AddValue("Status"         , (object)m_Status            , typeof(CoEnumerateInteger));
            info.AddValue("IsInvalId"      , (object)m_IsInvalId         , typeof(CoBooleanType));
            info.AddValue("MakeTime"       , (object)m_MakeTime          , typeof(DateTime));
            info.AddValue("FromMakeTime"   , (object)m_FromMakeTime      , typeof(DateTime));
            info.AddValue("ToMakeTime"     , (object)m_ToMakeTime        , typeof(DateTime));
            info.AddValue("Remark"         , (object)m_strRemark         , typeof(string));
        } // Serialize(SerializationInfo info, StreamingContext context)
        
        protected override void XmlDeserialize(XmlReader reader)
        {
            System.Xml.Serialization.XmlSerializer serializer = null;
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strInstanceId     = (string)serializer.Deserialize(reader);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strDeployId       = (string)serializer.Deserialize(reader);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nIp               = (int)serializer.Deserialize(reader);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            m_lIpv              = (long)serializer.Deserialize(reader);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            m_lSystemVersionNo  = (long)serializer.Deserialize(reader);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            m_lDatabaseVersionNo= (long)serializer.Deserialize(reader);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            m_lServerVersionNo  = (long)serializer.Deserialize(reader);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            m_lActionVersionNo  = (long)serializer.Deserialize(reader);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            m_Status            = (CoEnumerateInteger)serializer.Deserialize(reader);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsInvalId         = (CoBooleanType)serializer.Deserialize(reader);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_MakeTime          = (DateTime)serializer.Deserialize(reader);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromMakeTime      = (DateTime)serializer.Deserialize(reader);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToMakeTime        = (DateTime)serializer.Deserialize(reader);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRemark         = (string)serializer.Deserialize(reader);
            
        } // XmlDeserialize(XmlReader reader)
        
        protected override void XmlSerialize(XmlWriter writer)
        {
            System.Xml.Serialization.XmlSerializer serializer = null;
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strInstanceId     );
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strDeployId       );
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nIp               );
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            serializer.Serialize(writer, m_lIpv              );
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            serializer.Serialize(writer, m_lSystemVersionNo  );
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            serializer.Serialize(writer, m_lDatabaseVersionNo);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            serializer.Serialize(writer, m_lServerVersionNo  );
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            serializer.Serialize(writer, m_lActionVersionNo  );
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_Status            );
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsInvalId         );
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime          );
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime      );
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime        );
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRemark         );
            
        } // XmlSerialize(XmlWriter writer)
        
        public override Object Clone()
        {
            return new TBrWSCCInstance(this);
        } // Clone()

        #endregion
        #region Json序列化反序列化函数

        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element       , "InstanceId"       , m_strInstanceId     );
            JsonSetString(element       , "DeployId"         , m_strDeployId       );
            JsonSetInteger(element      , "Ip"               , m_nIp               );
            JsonSetLong(element         , "Ipv"              , m_lIpv              );
            JsonSetLong(element         , "SystemVersionNo"  , m_lSystemVersionNo  );
            JsonSetLong(element         , "DatabaseVersionNo", m_lDatabaseVersionNo);
            JsonSetLong(element         , "ServerVersionNo"  , m_lServerVersionNo  );
            JsonSetLong(element         , "ActionVersionNo"  , m_lActionVersionNo  );
            JsonSetEnumerateInteger(element      , "Status"           , m_Status            );
            JsonSetBooleanType(element      , "IsInvalId"        , m_IsInvalId         );
            JsonSetDateTime(element     , "MakeTime"         , m_MakeTime          );
            JsonSetDateTime(element     , "FromMakeTime"     , m_FromMakeTime      );
            JsonSetDateTime(element     , "ToMakeTime"       , m_ToMakeTime        );
            JsonSetString(element       , "Remark"           , m_strRemark         );
        } // SaveToJsonElement(Hashtable element)

        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strInstanceId      = JsonGetString(element       , "InstanceId"       );
            m_strDeployId        = JsonGetString(element       , "DeployId"         );
            m_nIp                = JsonGetInteger(element      , "Ip"               );
            m_lIpv               = JsonGetLong(element         , "Ipv"              );
            m_lSystemVersionNo   = JsonGetLong(element         , "SystemVersionNo"  );
            m_lDatabaseVersionNo = JsonGetLong(element         , "DatabaseVersionNo");
            m_lServerVersionNo   = JsonGetLong(element         , "ServerVersionNo"  );
            m_lActionVersionNo   = JsonGetLong(element         , "ActionVersionNo"  );
            m_Status             = JsonGetEnumerateInteger(element      , "Status"           );
            m_IsInvalId          = JsonGetBooleanType(element      , "IsInvalId"        );
            m_MakeTime           = JsonGetDateTime(element     , "MakeTime"         );
            m_FromMakeTime       = JsonGetDateTime(element     , "FromMakeTime"     );
            m_ToMakeTime         = JsonGetDateTime(element     , "ToMakeTime"       );
            m_strRemark          = JsonGetString(element       , "Remark"           );
        } // LoadFromJsonElement(Hashtable element)
        
        #endregion
    } // class TBrWSCCInstance
} // namespace
