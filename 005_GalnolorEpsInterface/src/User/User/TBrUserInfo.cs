/*
 * Holds one user record of five values: a user id, a three-state manager flag of CoBooleanType, a
 * description and a pair of from and to user ids. The same five private fields are read and
 * written by each path the TBoDatum base drives. These are the serialization constructor with
 * Serialize and Deserialize keyed by name, XmlSerialize and XmlDeserialize as five unnamed values
 * in fixed order, and SaveToJsonElement and LoadFromJsonElement through a Hashtable. A new field
 * has to be added to all of these paths and to both constructors.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.User.User
{
    /// <summary>
    /// TBrUserInfo 的摘要说明。
    /// </summary>
    [Serializable]
    public class TBrUserInfo : TBoDatum
    {
        #region Constructors 构造方法
        /// <summary>
        /// Strings start empty rather than null and the flag starts as Unknown, so the getters
        /// return empty strings until a value is set.
        /// </summary>
        public TBrUserInfo()
            : base()
        {
            m_strUserId = string.Empty;                                      //用户编号
            m_IsManager = CoBooleanType.Unknown;                            //是否业务管理员
            m_strDescribe = string.Empty;                                    //授权信息
            m_strFromUserId = string.Empty;                                  //操作用户编号
            m_strToUserId = string.Empty;                                    //被操作用户编号
        }

        /// <summary>
        /// Does not chain to this(), so with a null source every string stays null and the flag
        /// keeps its enum default. Values are copied through the getters as stored, with no second
        /// trim.
        /// </summary>
        public TBrUserInfo(TBrUserInfo reference)
        {
            if (reference == null) return;
            m_strUserId = reference.UserId;                                  //用户编号
            m_IsManager = reference.IsManager;                               //是否业务管理员
            m_strDescribe = reference.Describe;                              //授权信息
            m_strFromUserId = reference.FromUserId;                          //操作用户编号
            m_strToUserId = reference.ToUserId;                              //被操作用户编号
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrUserInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor runs first, then the same five keys that Serialize writes are
            // read back. SerializationInfo throws SerializationException if any key is missing.
            m_strUserId = info.GetString("UserId");                          //用户编号
            m_IsManager = (CoBooleanType)info.GetValue("IsManager", typeof(CoBooleanType));//是否业务管理员
            m_strDescribe = info.GetString("Describe");                      //授权信息
            m_strFromUserId = info.GetString("FromUserId");                  //操作用户编号
            m_strToUserId = info.GetString("ToUserId");                      //被操作用户编号
        }
        #endregion

        #region Properties 属性
        /// <summary>
        /// 用户编号
        /// </summary>
        public String UserId
        {
            // Trims leading and trailing white space, so " u01 " is stored as "u01", and a null
            // value throws NullReferenceException. The serialization, XML and JSON loaders write
            // the field directly and skip this trim.
            set { m_strUserId = value.Trim(); }
            get { return m_strUserId; }
        }
        /// <summary>
        /// 是否业务管理员
        /// </summary>
        public CoBooleanType IsManager
        {
            set { m_IsManager = value; }
            get { return m_IsManager; }
        }
        /// <summary>
        /// 授权信息
        /// </summary>
        public String Describe
        {
            // Trims like UserId, and a null value throws the same way.
            set { m_strDescribe = value.Trim(); }
            get { return m_strDescribe; }
        }
        /// <summary>
        /// 操作用户编号
        /// </summary>
        public String FromUserId
        {
            // Trimmed on set; the copy constructor and the loaders assign the field directly
            // instead.
            set { m_strFromUserId = value.Trim(); }
            get { return m_strFromUserId; }
        }
        /// <summary>
        /// 被操作用户编号
        /// </summary>
        public String ToUserId
        {
            // Trimmed on set, with the same null behaviour as the other string setters.
            set { m_strToUserId = value.Trim(); }
            get { return m_strToUserId; }
        }
        #endregion

        #region Implementable Methods 实现基类中的抽象方法
        #region IExchangeable interface 成员
        /// <summary>
        /// Reads the same keys, in the same way, as the serialization constructor; the names must
        /// stay equal to those used in Serialize.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strUserId = info.GetString("UserId");                          //用户编号
            m_IsManager = (CoBooleanType)info.GetValue("IsManager", typeof(CoBooleanType));//是否业务管理员
            m_strDescribe = info.GetString("Describe");                      //授权信息
            m_strFromUserId = info.GetString("FromUserId");                  //操作用户编号
            m_strToUserId = info.GetString("ToUserId");                      //被操作用户编号
        }

        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // These key names are what the serialization constructor and Deserialize read back, so
            // renaming one here breaks loading of data written before the change.
            info.AddValue("UserId", m_strUserId, typeof(String));            //用户编号
            info.AddValue("IsManager", m_IsManager, typeof(CoBooleanType));  //是否业务管理员
            info.AddValue("Describe", m_strDescribe, typeof(String));        //授权信息
            info.AddValue("FromUserId", m_strFromUserId, typeof(String));    //操作用户编号
            info.AddValue("ToUserId", m_strToUserId, typeof(String));        //被操作用户编号
        }

        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads five values by position. The four strings all serialize under the same string
            // root element, so only their order tells them apart, and this sequence must match
            // XmlSerialize exactly: string, CoBooleanType, then three strings.
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(string));
            m_strUserId = (String)serializer.Deserialize(reader);            //用户编号
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsManager = (CoBooleanType)serializer.Deserialize(reader);     //是否业务管理员
            serializer = new XmlSerializer(typeof(string));
            m_strDescribe = (String)serializer.Deserialize(reader);          //授权信息
            serializer = new XmlSerializer(typeof(string));
            m_strFromUserId = (String)serializer.Deserialize(reader);        //操作用户编号
            serializer = new XmlSerializer(typeof(string));
            m_strToUserId = (String)serializer.Deserialize(reader);          //被操作用户编号
        }

        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes each value as its own element through XmlSerializer, in the order
            // XmlDeserialize reads them back.
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strUserId);                       //用户编号
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsManager);                       //是否业务管理员
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strDescribe);                     //授权信息
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strFromUserId);                   //操作用户编号
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strToUserId);                     //被操作用户编号
        }

        /// <summary>
        /// Goes through the copy constructor, so the result is a separate TBrUserInfo with the same
        /// five values.
        /// </summary>
        public override Object Clone()
        {
            return new TBrUserInfo(this);
        }
        #endregion

        #region IDataStore interface 成员
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Uses the same key names as binary serialization; the flag goes through the inherited
            // JsonSetBooleanType helper and the strings through JsonSetString.
            JsonSetString(element, "UserId", m_strUserId);                   //用户编号
            JsonSetBooleanType(element, "IsManager", m_IsManager);           //是否业务管理员
            JsonSetString(element, "Describe", m_strDescribe);               //授权信息
            JsonSetString(element, "FromUserId", m_strFromUserId);           //操作用户编号
            JsonSetString(element, "ToUserId", m_strToUserId);               //被操作用户编号
        }

        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads the keys SaveToJsonElement writes and assigns fields directly, so loaded
            // strings are not trimmed.
            m_strUserId = JsonGetString(element, "UserId");                  //用户编号
            m_IsManager = JsonGetBooleanType(element, "IsManager");          //是否业务管理员
            m_strDescribe = JsonGetString(element, "Describe");              //授权信息
            m_strFromUserId = JsonGetString(element, "FromUserId");          //操作用户编号
            m_strToUserId = JsonGetString(element, "ToUserId");              //被操作用户编号
        }
        #endregion
        #endregion

        #region private methods 私有的成员
        /// <summary>
        /// Backing fields shared by the constructors, the three serialization paths and Clone.
        /// </summary>
        private String m_strUserId;                                          //用户编号
        private CoBooleanType m_IsManager;                                   //是否业务管理员
        private String m_strDescribe;                                        //授权信息
        private String m_strFromUserId;                                      //操作用户编号
        private String m_strToUserId;                                        //被操作用户编号
        #endregion
    }
}
