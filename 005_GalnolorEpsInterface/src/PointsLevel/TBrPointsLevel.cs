using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.Text;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PointsLevel
{
    /// <summary>
    /// 积分等级表实体类
    /// </summary>
    [Serializable]
    public class TBrPointsLevel : TBoDatum
    {
        //LevelCode string[18] NOT NULL 
        private string    m_strLevelCode;
        //LevelName string[64] NOT NULL 
        private string    m_strLevelName;
        //LevelAlias string[64] NOT NULL 
        private string    m_strLevelAlias;
        //StartIntegral decimal NOT NULL 
        private decimal    m_decStartIntegral;
        //FromStartIntegral decimal NOT NULL 
        private decimal    m_decFromStartIntegral;
        //ToStartIntegral decimal NOT NULL 
        private decimal    m_decToStartIntegral;
        //EndIntegral decimal NOT NULL 
        private decimal    m_decEndIntegral;
        //FromEndIntegral decimal NOT NULL 
        private decimal    m_decFromEndIntegral;
        //ToEndIntegral decimal NOT NULL 
        private decimal    m_decToEndIntegral;
        //Level integer(4) NOT NULL 
        private int    m_nLevel;
        //FromLevel integer(4) NOT NULL 
        private int    m_nFromLevel;
        //ToLevel integer(4) NOT NULL 
        private int    m_nToLevel;
        //LevelDifferent decimal NOT NULL 
        private decimal    m_decLevelDifferent;
        //FromLevelDifferent decimal NOT NULL 
        private decimal    m_decFromLevelDifferent;
        //ToLevelDifferent decimal NOT NULL 
        private decimal    m_decToLevelDifferent;
        //IsFail CoBooleanType integer(2) NOT NULL 
        private CoBooleanType    m_IsFail;
        //MakeMan string[18] NOT NULL 
        private string    m_strMakeMan;
        //MakeTime date NOT NULL 
        private DateTime    m_MakeTime;
        //FromMakeTime date NOT NULL 
        private DateTime    m_FromMakeTime;
        //ToMakeTime date NOT NULL 
        private DateTime    m_ToMakeTime;
        //EditMan string[18] NOT NULL 
        private string    m_strEditMan;
        //EditTime date NOT NULL 
        private DateTime    m_EditTime;
        //FromEditTime date NOT NULL 
        private DateTime    m_FromEditTime;
        //ToEditTime date NOT NULL 
        private DateTime    m_ToEditTime;
        //Remark string[128] NOT NULL 
        private string    m_strRemark;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrPointsLevel()
        {
            
            //LevelCode string[18] NOT NULL 
            m_strLevelCode = String.Empty;
            //LevelName string[64] NOT NULL 
            m_strLevelName = String.Empty;
            //LevelAlias string[64] NOT NULL 
            m_strLevelAlias = String.Empty;
            //StartIntegral decimal NOT NULL 
            m_decStartIntegral = decimal.MinValue;
            // Decimal search bounds start at decimal.MinValue like the value itself, so a bound
            // that is never set still compares below every real score.
            m_decFromStartIntegral = decimal.MinValue;
            m_decToStartIntegral = decimal.MinValue;
            //EndIntegral decimal NOT NULL 
            m_decEndIntegral = decimal.MinValue;
            m_decFromEndIntegral = decimal.MinValue;
            m_decToEndIntegral = decimal.MinValue;
            //Level integer(4) NOT NULL 
            m_nLevel = int.MinValue;
            // Integer level bounds start at int.MinValue, matching Level, so the same initial
            // value applies to the value and both of its bounds.
            m_nFromLevel = int.MinValue;
            m_nToLevel = int.MinValue;
            //LevelDifferent decimal NOT NULL 
            m_decLevelDifferent = decimal.MinValue;
            m_decFromLevelDifferent = decimal.MinValue;
            m_decToLevelDifferent = decimal.MinValue;
            //IsFail CoBooleanType integer(2) NOT NULL 
            m_IsFail = CoBooleanType.Unknown;
            //MakeMan string[18] NOT NULL 
            m_strMakeMan = String.Empty;
            //MakeTime date NOT NULL 
            m_MakeTime = DateTime.MinValue;
            //EditMan string[18] NOT NULL 
            m_strEditMan = String.Empty;
            //EditTime date NOT NULL 
            m_EditTime = DateTime.MinValue;
            //Remark string[128] NOT NULL 
            m_strRemark = String.Empty;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">引用对象</param>
        public TBrPointsLevel(TBrPointsLevel reference)
        {
            // This constructor does not chain to the parameterless one, so with a null reference
            // every string field stays null and every number stays zero, not String.Empty and
            // MinValue.
            if (reference == null)
            {
                return;
            }

            //LevelCode string[18] NOT NULL 
            m_strLevelCode = reference.LevelCode;
            //LevelName string[64] NOT NULL 
            m_strLevelName = reference.LevelName;
            //LevelAlias string[64] NOT NULL 
            m_strLevelAlias = reference.LevelAlias;
            //StartIntegral decimal NOT NULL 
            m_decStartIntegral = reference.StartIntegral;
            m_decFromStartIntegral = reference.FromStartIntegral;
            m_decToStartIntegral = reference.ToStartIntegral;
            //EndIntegral decimal NOT NULL 
            m_decEndIntegral = reference.EndIntegral;
            m_decFromEndIntegral = reference.FromEndIntegral;
            m_decToEndIntegral = reference.ToEndIntegral;
            //Level integer(4) NOT NULL 
            m_nLevel = reference.Level;
            m_nFromLevel = reference.FromLevel;
            m_nToLevel = reference.ToLevel;
            //LevelDifferent decimal NOT NULL 
            m_decLevelDifferent = reference.LevelDifferent;
            m_decFromLevelDifferent = reference.FromLevelDifferent;
            m_decToLevelDifferent = reference.ToLevelDifferent;
            //IsFail CoBooleanType integer(2) NOT NULL 
            m_IsFail = reference.IsFail;
            //MakeMan string[18] NOT NULL 
            m_strMakeMan = reference.MakeMan;
            //MakeTime date NOT NULL 
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            //EditMan string[18] NOT NULL 
            m_strEditMan = reference.EditMan;
            //EditTime date NOT NULL 
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            //Remark string[128] NOT NULL 
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">流上下文环境</param>
        protected TBrPointsLevel(SerializationInfo info, StreamingContext context) : base(info, context)
        {

            //LevelCode string[18] NOT NULL 
            m_strLevelCode = info.GetString("LevelCode");
            //LevelName string[64] NOT NULL 
            m_strLevelName = info.GetString("LevelName");
            //LevelAlias string[64] NOT NULL 
            m_strLevelAlias = info.GetString("LevelAlias");
            //StartIntegral decimal NOT NULL 
            m_decStartIntegral = info.GetDecimal("StartIntegral");
            // Key names must match those written in Serialize exactly. A key missing from the
            // stream makes GetDecimal throw, so old streams without the bound keys cannot be read.
            m_decFromStartIntegral = info.GetDecimal("FromStartIntegral");
            m_decToStartIntegral = info.GetDecimal("ToStartIntegral");
            //EndIntegral decimal NOT NULL 
            m_decEndIntegral = info.GetDecimal("EndIntegral");
            m_decFromEndIntegral = info.GetDecimal("FromEndIntegral");
            m_decToEndIntegral = info.GetDecimal("ToEndIntegral");
            //Level integer(4) NOT NULL 
            m_nLevel = info.GetInt32("Level");
            m_nFromLevel = info.GetInt32("FromLevel");
            m_nToLevel = info.GetInt32("ToLevel");
            //LevelDifferent decimal NOT NULL 
            m_decLevelDifferent = info.GetDecimal("LevelDifferent");
            m_decFromLevelDifferent = info.GetDecimal("FromLevelDifferent");
            m_decToLevelDifferent = info.GetDecimal("ToLevelDifferent");
            //IsFail CoBooleanType integer(2) NOT NULL 
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            //MakeMan string[18] NOT NULL 
            m_strMakeMan = info.GetString("MakeMan");
            //MakeTime date NOT NULL 
            m_MakeTime = info.GetDateTime("MakeTime");
            // GetDateTime throws when the key is absent, so every one of these six time keys has
            // to be present in the stream.
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            //EditMan string[18] NOT NULL 
            m_strEditMan = info.GetString("EditMan");
            //EditTime date NOT NULL 
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            //Remark string[128] NOT NULL 
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// LevelCode string[18] NOT NULL
        /// </summary>
        public string LevelCode
        {
            get
            {
                return m_strLevelCode;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_strLevelCode = value.Trim();
            }
        }

        /// <summary>
        /// LevelName string[64] NOT NULL
        /// </summary>
        public string LevelName
        {
            get
            {
                return m_strLevelName;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_strLevelName = value.Trim();
            }
        }

        /// <summary>
        /// LevelAlias string[64] NOT NULL
        /// </summary>
        public string LevelAlias
        {
            get
            {
                return m_strLevelAlias;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_strLevelAlias = value.Trim();
            }
        }

        /// <summary>
        /// StartIntegral decimal NOT NULL
        /// </summary>
        public decimal StartIntegral
        {
            get
            {
                return m_decStartIntegral;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_decStartIntegral = value;
            }
        }

        /// <summary>
        /// FromStartIntegral decimal NOT NULL
        /// </summary>
        public decimal FromStartIntegral
        {
            get
            {
                return m_decFromStartIntegral;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_decFromStartIntegral = value;
            }
        }

        /// <summary>
        /// ToStartIntegral decimal NOT NULL
        /// </summary>
        public decimal ToStartIntegral
        {
            get
            {
                return m_decToStartIntegral;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_decToStartIntegral = value;
            }
        }

        /// <summary>
        /// EndIntegral decimal NOT NULL
        /// </summary>
        public decimal EndIntegral
        {
            get
            {
                return m_decEndIntegral;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_decEndIntegral = value;
            }
        }

        /// <summary>
        /// FromEndIntegral decimal NOT NULL
        /// </summary>
        public decimal FromEndIntegral
        {
            get
            {
                return m_decFromEndIntegral;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_decFromEndIntegral = value;
            }
        }

        /// <summary>
        /// ToEndIntegral decimal NOT NULL
        /// </summary>
        public decimal ToEndIntegral
        {
            get
            {
                return m_decToEndIntegral;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_decToEndIntegral = value;
            }
        }

        /// <summary>
        /// Level integer NOT NULL
        /// </summary>
        public int Level
        {
            get
            {
                return m_nLevel;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_nLevel = value;
            }
        }

        /// <summary>
        /// FromLevel integer NOT NULL
        /// </summary>
        public int FromLevel
        {
            get
            {
                return m_nFromLevel;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_nFromLevel = value;
            }
        }

        /// <summary>
        /// ToLevel integer NOT NULL
        /// </summary>
        public int ToLevel
        {
            get
            {
                return m_nToLevel;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_nToLevel = value;
            }
        }

        /// <summary>
        /// LevelDifferent decimal NOT NULL
        /// </summary>
        public decimal LevelDifferent
        {
            get
            {
                return m_decLevelDifferent;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_decLevelDifferent = value;
            }
        }

        /// <summary>
        /// FromLevelDifferent decimal NOT NULL
        /// </summary>
        public decimal FromLevelDifferent
        {
            get
            {
                return m_decFromLevelDifferent;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_decFromLevelDifferent = value;
            }
        }

        /// <summary>
        /// ToLevelDifferent decimal NOT NULL
        /// </summary>
        public decimal ToLevelDifferent
        {
            get
            {
                return m_decToLevelDifferent;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_decToLevelDifferent = value;
            }
        }

        /// <summary>
        /// IsFail CoBooleanType integer(2) NOT NULL
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_IsFail = value;
            }
        }

        /// <summary>
        /// MakeMan string[18] NOT NULL
        /// </summary>
        public string MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_strMakeMan = value.Trim();
            }
        }

        /// <summary>
        /// MakeTime date NOT NULL
        /// </summary>
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_MakeTime = value;
            }
        }

        /// <summary>
        /// FromMakeTime date NOT NULL
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_FromMakeTime = value;
            }
        }

        /// <summary>
        /// ToMakeTime date NOT NULL
        /// </summary>
        public DateTime ToMakeTime
        {
            get
            {
                return m_ToMakeTime;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_ToMakeTime = value;
            }
        }

        /// <summary>
        /// EditMan string[18] NOT NULL
        /// </summary>
        public string EditMan
        {
            get
            {
                return m_strEditMan;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_strEditMan = value.Trim();
            }
        }

        /// <summary>
        /// EditTime date NOT NULL
        /// </summary>
        public DateTime EditTime
        {
            get
            {
                return m_EditTime;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_EditTime = value;
            }
        }

        /// <summary>
        /// FromEditTime date NOT NULL
        /// </summary>
        public DateTime FromEditTime
        {
            get
            {
                return m_FromEditTime;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_FromEditTime = value;
            }
        }

        /// <summary>
        /// ToEditTime date NOT NULL
        /// </summary>
        public DateTime ToEditTime
        {
            get
            {
                return m_ToEditTime;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_ToEditTime = value;
            }
        }

        /// <summary>
        /// Remark string[128] NOT NULL
        /// </summary>
        public string Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {
                //没有主将验证，设置内部变量，以免产生堆栈溢出
                m_strRemark = value.Trim();
            }
        }
        /// <summary>
        /// Mirrors the serialization constructor key for key. Both must keep the same names as
        /// Serialize, or round trips fail with a missing-key exception.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {

            //LevelCode string[18] NOT NULL 
            m_strLevelCode = info.GetString("LevelCode");
            //LevelName string[64] NOT NULL 
            m_strLevelName = info.GetString("LevelName");
            //LevelAlias string[64] NOT NULL 
            m_strLevelAlias = info.GetString("LevelAlias");
            //StartIntegral decimal NOT NULL 
            m_decStartIntegral = info.GetDecimal("StartIntegral");
            m_decFromStartIntegral = info.GetDecimal("FromStartIntegral");
            m_decToStartIntegral = info.GetDecimal("ToStartIntegral");
            //EndIntegral decimal NOT NULL 
            m_decEndIntegral = info.GetDecimal("EndIntegral");
            m_decFromEndIntegral = info.GetDecimal("FromEndIntegral");
            m_decToEndIntegral = info.GetDecimal("ToEndIntegral");
            //Level integer(4) NOT NULL 
            m_nLevel = info.GetInt32("Level");
            m_nFromLevel = info.GetInt32("FromLevel");
            m_nToLevel = info.GetInt32("ToLevel");
            //LevelDifferent decimal NOT NULL 
            m_decLevelDifferent = info.GetDecimal("LevelDifferent");
            m_decFromLevelDifferent = info.GetDecimal("FromLevelDifferent");
            m_decToLevelDifferent = info.GetDecimal("ToLevelDifferent");
            //IsFail CoBooleanType integer(2) NOT NULL 
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            //MakeMan string[18] NOT NULL 
            m_strMakeMan = info.GetString("MakeMan");
            //MakeTime date NOT NULL 
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            //EditMan string[18] NOT NULL 
            m_strEditMan = info.GetString("EditMan");
            //EditTime date NOT NULL 
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            //Remark string[128] NOT NULL 
            m_strRemark = info.GetString("Remark");
        }
        /// <summary>
        /// Writes every value and every From/To bound, so a binary round trip keeps the search
        /// ranges intact.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            
            //LevelCode string[18] NOT NULL 
            info.AddValue("LevelCode", m_strLevelCode, typeof(string));
            //LevelName string[64] NOT NULL 
            info.AddValue("LevelName", m_strLevelName, typeof(string));
            //LevelAlias string[64] NOT NULL 
            info.AddValue("LevelAlias", m_strLevelAlias, typeof(string));
            //StartIntegral decimal NOT NULL 
            info.AddValue("StartIntegral", m_decStartIntegral, typeof(decimal));
            info.AddValue("FromStartIntegral", m_decFromStartIntegral, typeof(decimal));
            info.AddValue("ToStartIntegral", m_decToStartIntegral, typeof(decimal));
            //EndIntegral decimal NOT NULL 
            info.AddValue("EndIntegral", m_decEndIntegral, typeof(decimal));
            info.AddValue("FromEndIntegral", m_decFromEndIntegral, typeof(decimal));
            info.AddValue("ToEndIntegral", m_decToEndIntegral, typeof(decimal));
            //Level integer(4) NOT NULL 
            info.AddValue("Level", m_nLevel, typeof(int));
            info.AddValue("FromLevel", m_nFromLevel, typeof(int));
            info.AddValue("ToLevel", m_nToLevel, typeof(int));
            //LevelDifferent decimal NOT NULL 
            info.AddValue("LevelDifferent", m_decLevelDifferent, typeof(decimal));
            info.AddValue("FromLevelDifferent", m_decFromLevelDifferent, typeof(decimal));
            info.AddValue("ToLevelDifferent", m_decToLevelDifferent, typeof(decimal));
            //IsFail CoBooleanType integer(2) NOT NULL 
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            //MakeMan string[18] NOT NULL 
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            //MakeTime date NOT NULL 
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            //EditMan string[18] NOT NULL 
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            //EditTime date NOT NULL 
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            //Remark string[128] NOT NULL 
            info.AddValue("Remark", m_strRemark, typeof(string));
        }
        /// <summary>
        /// Values are read strictly in sequence from the reader with no names matched, so this
        /// order must stay identical to XmlSerialize. Inserting or swapping a field shifts every
        /// later value into the wrong member or makes the cast fail.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {

            XmlSerializer serializer;

            //LevelCode string[18] NOT NULL 
            serializer = new XmlSerializer(typeof(string));
            m_strLevelCode = (string)serializer.Deserialize(reader);
            //LevelName string[64] NOT NULL 
            serializer = new XmlSerializer(typeof(string));
            m_strLevelName = (string)serializer.Deserialize(reader);
            //LevelAlias string[64] NOT NULL 
            serializer = new XmlSerializer(typeof(string));
            m_strLevelAlias = (string)serializer.Deserialize(reader);
            //StartIntegral decimal NOT NULL 
            serializer = new XmlSerializer(typeof(decimal));
            // Each decimal is read by position. Start, From and To follow one another, so the
            // third decimal read always lands in ToStartIntegral.
            m_decStartIntegral = (decimal)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decFromStartIntegral = (decimal)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decToStartIntegral = (decimal)serializer.Deserialize(reader);
            //EndIntegral decimal NOT NULL 
            serializer = new XmlSerializer(typeof(decimal));
            m_decEndIntegral = (decimal)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decFromEndIntegral = (decimal)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decToEndIntegral = (decimal)serializer.Deserialize(reader);
            //Level integer(4) NOT NULL 
            serializer = new XmlSerializer(typeof(int));
            m_nLevel = (int)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(int));
            m_nFromLevel = (int)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(int));
            m_nToLevel = (int)serializer.Deserialize(reader);
            //LevelDifferent decimal NOT NULL 
            serializer = new XmlSerializer(typeof(decimal));
            m_decLevelDifferent = (decimal)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decFromLevelDifferent = (decimal)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decToLevelDifferent = (decimal)serializer.Deserialize(reader);
            //IsFail CoBooleanType integer(2) NOT NULL 
            serializer = new XmlSerializer(typeof(CoBooleanType));
            // CoBooleanType is read through its own XmlSerializer. Its stored form must match what
            // XmlSerialize wrote for the same type.
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            //MakeMan string[18] NOT NULL 
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
            //MakeTime date NOT NULL 
            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            //EditMan string[18] NOT NULL 
            serializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);
            //EditTime date NOT NULL 
            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            //Remark string[128] NOT NULL 
            serializer = new XmlSerializer(typeof(string));
            m_strRemark = (string)serializer.Deserialize(reader);
        }
        /// <summary>
        /// The write order here defines the XML layout that XmlDeserialize reads back. Any change
        /// must be made in both methods at the same position.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            
            XmlSerializer serializer;

            //LevelCode string[18] NOT NULL 
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strLevelCode);
            //LevelName string[64] NOT NULL 
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strLevelName);
            //LevelAlias string[64] NOT NULL 
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strLevelAlias);
            //StartIntegral decimal NOT NULL 
            serializer = new XmlSerializer(typeof(decimal));
            // A new XmlSerializer is built for every value, even when the type repeats; each call
            // writes one separate element.
            serializer.Serialize(writer, m_decStartIntegral);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decFromStartIntegral);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decToStartIntegral);
            //EndIntegral decimal NOT NULL 
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decEndIntegral);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decFromEndIntegral);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decToEndIntegral);
            //Level integer(4) NOT NULL 
            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nLevel);
            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nFromLevel);
            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nToLevel);
            //LevelDifferent decimal NOT NULL 
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decLevelDifferent);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decFromLevelDifferent);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decToLevelDifferent);
            //IsFail CoBooleanType integer(2) NOT NULL 
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            //MakeMan string[18] NOT NULL 
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
            //MakeTime date NOT NULL 
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            //EditMan string[18] NOT NULL 
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);
            //EditTime date NOT NULL 
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            //Remark string[128] NOT NULL 
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆出的对象</returns>
        public override object Clone()
        {
            // Cloning goes through the copy constructor.
            return new TBrPointsLevel(this);
        }

        /// <summary>
        /// 保存到Json对象
        /// </summary>
        /// <param name="element">Json对象</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            //LevelCode string[18] NOT NULL 
            JsonSetString(element, "LevelCode", m_strLevelCode);
            //LevelName string[64] NOT NULL 
            JsonSetString(element, "LevelName", m_strLevelName);
            //LevelAlias string[64] NOT NULL 
            JsonSetString(element, "LevelAlias", m_strLevelAlias);
            //StartIntegral decimal NOT NULL 
            JsonSetDecimal(element, "StartIntegral", m_decStartIntegral);
            // JSON keys use the same names as binary serialization; LoadFromJsonElement must read
            // the same keys for a round trip to hold.
            JsonSetDecimal(element, "FromStartIntegral", m_decFromStartIntegral);
            JsonSetDecimal(element, "ToStartIntegral", m_decToStartIntegral);
            //EndIntegral decimal NOT NULL 
            JsonSetDecimal(element, "EndIntegral", m_decEndIntegral);
            JsonSetDecimal(element, "FromEndIntegral", m_decFromEndIntegral);
            JsonSetDecimal(element, "ToEndIntegral", m_decToEndIntegral);
            //Level integer(4) NOT NULL 
            JsonSetInteger(element, "Level", m_nLevel);
            JsonSetInteger(element, "FromLevel", m_nFromLevel);
            JsonSetInteger(element, "ToLevel", m_nToLevel);
            //LevelDifferent decimal NOT NULL 
            JsonSetDecimal(element, "LevelDifferent", m_decLevelDifferent);
            JsonSetDecimal(element, "FromLevelDifferent", m_decFromLevelDifferent);
            JsonSetDecimal(element, "ToLevelDifferent", m_decToLevelDifferent);
            //IsFail CoBooleanType integer(2) NOT NULL 
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            //MakeMan string[18] NOT NULL 
            JsonSetString(element, "MakeMan", m_strMakeMan);
            //MakeTime date NOT NULL 
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            //EditMan string[18] NOT NULL 
            JsonSetString(element, "EditMan", m_strEditMan);
            //EditTime date NOT NULL 
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            //Remark string[128] NOT NULL 
            JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// 从Json对象加载
        /// </summary>
        /// <param name="element">Json对象</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            //LevelCode string[18] NOT NULL 
            m_strLevelCode = JsonGetString(element, "LevelCode");
            //LevelName string[64] NOT NULL 
            m_strLevelName = JsonGetString(element, "LevelName");
            //LevelAlias string[64] NOT NULL 
            m_strLevelAlias = JsonGetString(element, "LevelAlias");
            //StartIntegral decimal NOT NULL 
            m_decStartIntegral = JsonGetDecimal(element, "StartIntegral");
            // The bounds are loaded from their own keys, so a JSON round trip keeps the ranges.
            m_decFromStartIntegral = JsonGetDecimal(element, "FromStartIntegral");
            m_decToStartIntegral = JsonGetDecimal(element, "ToStartIntegral");
            //EndIntegral decimal NOT NULL 
            m_decEndIntegral = JsonGetDecimal(element, "EndIntegral");
            m_decFromEndIntegral = JsonGetDecimal(element, "FromEndIntegral");
            m_decToEndIntegral = JsonGetDecimal(element, "ToEndIntegral");
            //Level integer(4) NOT NULL 
            m_nLevel = JsonGetInteger(element, "Level");
            m_nFromLevel = JsonGetInteger(element, "FromLevel");
            m_nToLevel = JsonGetInteger(element, "ToLevel");
            //LevelDifferent decimal NOT NULL 
            m_decLevelDifferent = JsonGetDecimal(element, "LevelDifferent");
            m_decFromLevelDifferent = JsonGetDecimal(element, "FromLevelDifferent");
            m_decToLevelDifferent = JsonGetDecimal(element, "ToLevelDifferent");
            //IsFail CoBooleanType integer(2) NOT NULL 
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            //MakeMan string[18] NOT NULL 
            m_strMakeMan = JsonGetString(element, "MakeMan");
            //MakeTime date NOT NULL 
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            //EditMan string[18] NOT NULL 
            m_strEditMan = JsonGetString(element, "EditMan");
            //EditTime date NOT NULL 
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            //Remark string[128] NOT NULL 
            m_strRemark = JsonGetString(element, "Remark");
        }
    }
}
