using System;
using System.Xml;
using System.Runtime.Serialization;
using System.Text;
using System.Collections;
using System.Data;
using Galnolor.CoCommon ;
using Galnolor.CoDatabase ;
using Galnolor.CoBusiness ;

namespace Galnolor.EpsInterface.WSCCFunctionSuit
{
    /// <summary>
    /// Summary for TBrWSCCFunctionSuit.
    /// </summary>
    [Serializable]
    public class TBrWSCCFunctionSuit : TBoDatum
    {
        //
        // 字段
        //
        private string               m_strSuitId        ;
        private string               m_strDeployId      ;
        private string               m_strFolder        ;
        private CoBooleanType        m_IsInvalId        ;
        private DateTime             m_MakeTime         ;
        private DateTime             m_FromMakeTime     ;
        private DateTime             m_ToMakeTime       ;
        private string               m_strRemark        ;

        //
        // 构造函数
        //
        public TBrWSCCFunctionSuit()
        {
            m_strSuitId         = String.Empty;
            m_strDeployId       = String.Empty;
            m_strFolder         = String.Empty;
            m_IsInvalId         = CoBooleanType.Unknown;
            m_MakeTime          = DateTime.MinValue;
            m_strRemark         = String.Empty;
        }

        public TBrWSCCFunctionSuit(TBrWSCCFunctionSuit reference)
        {
            if(reference == null) return;

            m_strSuitId         = reference.SuitId        ;
            m_strDeployId       = reference.DeployId      ;
            m_strFolder         = reference.Folder        ;
            m_IsInvalId         = reference.IsInvalId     ;
            m_MakeTime          = reference.MakeTime      ;
            m_FromMakeTime      = reference.FromMakeTime  ;
            m_ToMakeTime        = reference.ToMakeTime    ;
            m_strRemark         = reference.Remark        ;
        }

        protected TBrWSCCFunctionSuit(SerializationInfo info, StreamingContext context) : base(info, context) { }

        //
        // 属性
        //
        #region **SuitId

        /// <summary>
        /// Set or get the <c>SuitId</c> attribution of TBrWSCCFunctionSuit class.
        /// </summary>
        public string SuitId
        {
            get { return m_strSuitId; }
            set { m_strSuitId = value.Trim(); }
        } // SuitId

        #endregion

        #region **DeployId

        /// <summary>
        /// Set or get the <c>DeployId</c> attribution of TBrWSCCFunctionSuit class.
        /// </summary>
        public string DeployId
        {
            get { return m_strDeployId; }
            set { m_strDeployId = value.Trim(); }
        } // DeployId

        #endregion

        #region **Folder

        /// <summary>
        /// Set or get the <c>Folder</c> attribution of TBrWSCCFunctionSuit class.
        /// </summary>
        public string Folder
        {
            get { return m_strFolder; }
            set { m_strFolder = value.Trim(); }
        } // Folder

        #endregion

        #region **IsInvalId

        /// <summary>
        /// Set or get the <c>IsInvalId</c> attribution of TBrWSCCFunctionSuit class.
        /// </summary>
        public CoBooleanType IsInvalId
        {
            get { return m_IsInvalId; }
            set { m_IsInvalId = value; }
        } // IsInvalId

        #endregion

        #region **MakeTime

        /// <summary>
        /// Set or get the <c>MakeTime</c> attribution of TBrWSCCFunctionSuit class.
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        } // MakeTime

        #endregion

        #region **FromMakeTime

        /// <summary>
        /// Set or get the <c>FromMakeTime</c> attribution of TBrWSCCFunctionSuit class.
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        } // FromMakeTime

        #endregion

        #region **ToMakeTime

        /// <summary>
        /// Set or get the <c>ToMakeTime</c> attribution of TBrWSCCFunctionSuit class.
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        } // ToMakeTime

        #endregion

        #region **Remark

        /// <summary>
        /// Set or get the <c>Remark</c> attribution of TBrWSCCFunctionSuit class.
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
            m_strSuitId         = (string)info.GetString("SuitId");
            m_strDeployId       = (string)info.GetString("DeployId");
            m_strFolder         = (string)info.GetString("Folder");
            m_IsInvalId         = (CoBooleanType)info.GetValue("IsInvalId", typeof(CoBooleanType));
            m_MakeTime          = info.GetDateTime("MakeTime");
            m_FromMakeTime      = info.GetDateTime("FromMakeTime");
            m_ToMakeTime        = info.GetDateTime("ToMakeTime");
            m_strRemark         = (string)info.GetString("Remark");
            
        } // Deserialize(SerializationInfo info, StreamingContext context)
        
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("SuitId"         , (object)m_strSuitId         , typeof(string));
            info.AddValue("DeployId"       , (object)m_strDeployId       , typeof(string));
            info.AddValue("Folder"         , (object)m_strFolder         , typeof(string));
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
            m_strSuitId         = (string)serializer.Deserialize(reader);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strDeployId       = (string)serializer.Deserialize(reader);
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strFolder         = (string)serializer.Deserialize(reader);
            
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
            serializer.Serialize(writer, m_strSuitId         );
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strDeployId       );
            
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strFolder         );
            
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
            return new TBrWSCCFunctionSuit(this);
        } // Clone()

        #endregion
        #region Json序列化反序列化函数

        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element       , "SuitId"           , m_strSuitId         );
            JsonSetString(element       , "DeployId"         , m_strDeployId       );
            JsonSetString(element       , "Folder"           , m_strFolder         );
            JsonSetBooleanType(element      , "IsInvalId"        , m_IsInvalId         );
            JsonSetDateTime(element     , "MakeTime"         , m_MakeTime          );
            JsonSetDateTime(element     , "FromMakeTime"     , m_FromMakeTime      );
            JsonSetDateTime(element     , "ToMakeTime"       , m_ToMakeTime        );
            JsonSetString(element       , "Remark"           , m_strRemark         );
        } // SaveToJsonElement(Hashtable element)

        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strSuitId          = JsonGetString(element       , "SuitId"           );
            m_strDeployId        = JsonGetString(element       , "DeployId"         );
            m_strFolder          = JsonGetString(element       , "Folder"           );
            m_IsInvalId          = JsonGetBooleanType(element      , "IsInvalId"        );
            m_MakeTime           = JsonGetDateTime(element     , "MakeTime"         );
            m_FromMakeTime       = JsonGetDateTime(element     , "FromMakeTime"     );
            m_ToMakeTime         = JsonGetDateTime(element     , "ToMakeTime"       );
            m_strRemark          = JsonGetString(element       , "Remark"           );
        } // LoadFromJsonElement(Hashtable element)
        
        #endregion
    } // class TBrWSCCFunctionSuit
} // namespace
