/*
 * Stores nine properties of a logged-on user: code and name, host IP and name, a manager flag, a
 * token, a user key, a random key and a user type. Each property getter and setter, and Clear,
 * brackets its access with BeginRead/EndRead or BeginWrite/EndWrite inherited from TCoRwObject.
 * The class implements ISerializable itself: GetObjectData writes each field under a fixed key and
 * the private constructor reads the same nine keys back, so the two lists must stay in step.
 * String setters pass the value through TCoStringAffair.TrimString before storing it.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;

namespace Galnolor.EpsInterface.User
{
    /// <summary>
    /// 检测登录系统的用户属性
    /// </summary>
    [Serializable]
    public sealed class TBoLogonUserProperty : TCoRwObject, ISerializable
    {
        /// <summary>
        /// These are the backing fields for the nine properties. The properties and Clear reach
        /// them inside BeginRead/EndRead or BeginWrite/EndWrite pairs, while the constructors and
        /// GetObjectData use them directly.
        /// </summary>
        private string m_strUserCode;
        private string m_strUserName;
        private string m_strHostIp;
        private string m_strHostName;
        /// <summary>
        /// This is a tri-state flag rather than a bool; Unknown is its value after construction and
        /// after Clear.
        /// </summary>
        private CoBooleanType m_IsManager;
        private string m_strUserToken;
        private string m_strUserKey;
        private string m_strRandomKey;
        private string m_strUserType;



        #region 构造器

        /// <summary>
        /// 缺省构造器。
        /// </summary>
        public TBoLogonUserProperty()
            : base()
        {
            // The strings start as empty strings and the flag as Unknown, the same state that
            // Clear restores.
            m_strUserCode = "";
            m_strUserName = "";
            m_strHostIp = "";
            m_strHostName = "";
            m_IsManager = CoBooleanType.Unknown;
            m_strUserToken = "";
            m_strUserKey = "";
            m_strRandomKey = "";
            m_strUserType = "";
        }

        /// <summary>
        ///序列化程序。
        /// </summary>
        /// <param name="info">SerializationInfo。</param>
        /// <param name="context">StreamingContext</param>
        private TBoLogonUserProperty(SerializationInfo info, StreamingContext context)
        {
            // The runtime calls this constructor during deserialization. Each key must match one
            // written by GetObjectData, since a missing key makes GetString or GetValue throw a
            // SerializationException.
            m_strUserCode = info.GetString("UserCode");
            m_strUserName = info.GetString("UserName");
            m_strHostIp = info.GetString("HostIp");
            m_strHostName = info.GetString("HostName");
            // The enum is read with GetValue and cast, which matches how GetObjectData stored it
            // with its own type.
            m_IsManager = (CoBooleanType)info.GetValue("IsManager", typeof(CoBooleanType));
            m_strUserToken = info.GetString("UserToken");
            m_strUserKey = info.GetString("UserKey");
            m_strRandomKey = info.GetString("RandomKey");
            m_strUserType = info.GetString("UserType");
        }

        #endregion

        

        /// <summary>
        /// 信息提取例程。
        /// </summary>
        /// <param name="info">SerializationInfo。</param>
        /// <param name="context">StreamingContext。</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These key names form the serialized format shared with the private constructor;
            // renaming one here without renaming it there breaks the round trip.
            info.AddValue("UserCode", m_strUserCode, typeof(string));
            info.AddValue("UserName", m_strUserName, typeof(string));
            info.AddValue("HostIp", m_strHostIp, typeof(string));
            info.AddValue("HostName", m_strHostName, typeof(string));
            info.AddValue("IsManager", m_IsManager, typeof(CoBooleanType));
            info.AddValue("UserToken", m_strUserToken, typeof(string));
            info.AddValue("UserKey", m_strUserKey, typeof(string));
            info.AddValue("RandomKey", m_strRandomKey, typeof(string));
            info.AddValue("UserType", m_strUserType, typeof(string));
             
        }


        public string UserCode
        {
            get
            {
                BeginRead();
                // The value is copied into a local before EndRead, so the returned string is the
                // one read within the bracketed section.
                string rtnValue = m_strUserCode;
                EndRead();
                return rtnValue;
            }
            set
            {
                BeginWrite();
                // Stores the result of TCoStringAffair.TrimString rather than the raw argument;
                // every string setter in this class does the same.
                m_strUserCode = TCoStringAffair.TrimString(value);
                EndWrite();
            }
        }

        public string UserName
        {
            get
            {
                BeginRead();
                string rtnValue = m_strUserName;
                EndRead();
                return rtnValue;
            }
            set
            {
                BeginWrite();
                m_strUserName = TCoStringAffair.TrimString(value);
                EndWrite();
            }
        }

        public string HostIp
        {
            get
            {
                BeginRead();
                string rtnValue = m_strHostIp;
                EndRead();
                return rtnValue;
            }
            set
            {
                BeginWrite();
                m_strHostIp = TCoStringAffair.TrimString(value);
                EndWrite();
            }
        }

        public string HostName
        {
            get
            {
                BeginRead();
                string rtnValue = m_strHostName;
                EndRead();
                return rtnValue;
            }
            set
            {
                BeginWrite();
                m_strHostName = TCoStringAffair.TrimString(value);
                EndWrite();
            }
        }

        public CoBooleanType IsManager
        {
            get
            {
                BeginRead();
                CoBooleanType rtnValue = m_IsManager;
                EndRead();
                return rtnValue;
            }
            set
            {
                BeginWrite();
                // The manager flag is stored unchanged, because it is not a string and gets no
                // TrimString call.
                m_IsManager = value;
                EndWrite();
            }
        }

        public string UserToken
        {
            get 
            {
                BeginRead();
                string rtnValue = m_strUserToken;                   
                EndRead();
                return rtnValue;
            }
            set 
            {
                BeginWrite();
                m_strUserToken = TCoStringAffair.TrimString(value);
                EndWrite();
            }
        }

        public string UserKey
        {
            get 
            {
                BeginRead();
                string rtnValue = m_strUserKey;                   
                EndRead();
                return rtnValue;
            }
            set 
            {
                BeginWrite();
                m_strUserKey = TCoStringAffair.TrimString(value);
                EndWrite();
            }
        }

        public string RandomKey
        {
            get
            {
                BeginRead();
                string rtnValue = m_strRandomKey;
                EndRead();
                return rtnValue;
            }
            set
            {
                BeginWrite();
                m_strRandomKey = TCoStringAffair.TrimString(value);
                EndWrite();
            }
        }

        public string UserType
        {
            get 
            {
                BeginRead();
                string rtnValue = m_strUserType;                   
                EndRead();
                return rtnValue;
            }
            set 
            {
                BeginWrite();
                m_strUserType = TCoStringAffair.TrimString(value);
                EndWrite();
            }
        }
        /// <summary>
        /// 将对象清空
        /// </summary>
        public void Clear()
        {
            // All nine resets run between a single BeginWrite and EndWrite, instead of one pair
            // per field.
            BeginWrite();

            // Resets to the exact values the default constructor assigns, so a cleared object
            // writes the same serialized values as a new one.
            m_strUserCode = "";
            m_strUserName = "";
            m_strHostIp = "";
            m_strHostName = "";
            m_IsManager = CoBooleanType.Unknown;
            m_strUserToken = "";
            m_strUserKey = "";
            m_strRandomKey = "";
            m_strUserType = "";

            EndWrite();
        }
    }
}
