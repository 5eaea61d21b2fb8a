/*
 * Holds one user's authentication record (code, type, state, password, recovery question and
 * answer, email, dates, nickname, number and a privater list) and converts it to and from JSON
 * text. Json builds a Hashtable through JsonElement, using the key constants below, and encodes
 * it. JsonParse decodes text into a Hashtable and passes it to JsonParseElement, which rebuilds an
 * instance through the property setters, so parsed strings get the same handling as direct
 * assignments. The copy constructor and Clone share one path and take a clone of the privater list
 * rather than its reference.
 */
using System;
using Galnolor.CoCommon;
using System.Collections;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.SoAuthenticService
{
    /// <summary>
    /// 用户的身份属性信息
    /// </summary>
    public class TSoAuthUserInfo : ICloneable
    {


        /// <summary>
        /// These key names are shared by JsonElement and JsonParseElement. Renaming one changes the
        /// written format, and text written under the old key then fails to parse.
        /// </summary>
        private const string JSON_USERCODE      = "Code";
        private const string JSON_USERTYPE      = "Type";
        private const string JSON_REGISTERTIME  = "Register";
        private const string JSON_USERSTATE     = "State";
        private const string JSON_PASSWORD      = "Password";
        private const string JSON_QUESTION      = "Question";
        private const string JSON_ANSWER        = "Answer";
        private const string JSON_EMAIL         = "Email";
        private const string JSON_DUETIME       = "Due";
        private const string JSON_ENTITYCODE    = "Entity";
        private const string JSON_NICKNAME      = "Nickname";
        private const string JSON_USERNUMBER    = "Number";
        private const string JSON_PRIVATERS     = "Privaters";

        /// <summary>
        /// 在数据库中的ID
        /// </summary>
        private string m_strUserCode;
        /// <summary>
        /// 用户类型
        /// </summary>
        private string m_strUserType;
        /// <summary>
        /// 注册日期
        /// </summary>
        private DateTime m_dtRegisterTime;
        /// <summary>
        /// 用户状态
        /// </summary>
        private SoAuthUserState m_UserState;
        /// <summary>
        /// 返回设置文本类型口令
        /// </summary>
        private string m_strPassword;
        /// <summary>
        /// 返回设置你的问题
        /// </summary>
        private string m_strQuestion;
        /// <summary>
        /// 返回设置你的回答
        /// </summary>
        private string m_strAnswer;
        /// <summary>
        /// 返回设置电子邮箱地址
        /// </summary>
        private string m_strEmail;
        /// <summary>
        /// 用户账户的有效期限
        /// </summary>
        private DateTime m_dtDueTime;
        /// <summary>
        /// 个人信息实体的Code, 当存在个人信息系统且需通过它获取个人信息时
        /// </summary>
        private string m_strEntityCode;
        /// <summary>
        /// 用户昵称
        /// </summary>
        private string m_strNickname;
        /// <summary>
        /// 用户Number编号信息
        /// </summary>
        private int m_nUserNumber;

        /// <summary>
        /// The list is created in the constructors and exposed only through a getter. Callers can
        /// change its contents but cannot replace it, and JsonParseElement relies on this by adding
        /// into it.
        /// </summary>
        private TSoAuthPrivaters m_Privaters;



        /// <summary>
        /// The defaults mean "not set": empty strings, DateTime.MinValue for both dates, Unknown
        /// state and int.MinValue for the number. A new instance reports IsIllegal as true because
        /// its user code is empty.
        /// </summary>
        public TSoAuthUserInfo()
        {
            this.m_strUserCode  = "";
            this.m_strUserType  = "";
            this.m_dtRegisterTime   = DateTime.MinValue;
            this.m_UserState        = SoAuthUserState.Unknown;

            this.m_strPassword  = "";
            this.m_strQuestion  = "";
            this.m_strAnswer    = "";
            this.m_strEmail     = "";
            this.m_dtDueTime    = DateTime.MinValue;
            this.m_strEntityCode= "";
            this.m_strNickname  = "";
            this.m_nUserNumber  = int.MinValue;
            
            // After construction the list is never null, which JsonElement, IsIllegal and the copy
            // constructor depend on.
            this.m_Privaters    = new TSoAuthPrivaters();
        }
        /// <summary>
        /// Reads refer's getters, which return stored values without passing them through the
        /// setters again. refer must not be null.
        /// </summary>
        public TSoAuthUserInfo(TSoAuthUserInfo refer) 
        {
            this.m_strUserCode  = refer.UserCode;
            this.m_strUserType  = refer.UserType;
            this.m_dtRegisterTime = refer.RegisterTime;
            this.m_UserState    = refer.UserState;
            
            this.m_strPassword  = refer.Password;
            this.m_strQuestion  = refer.Question;
            this.m_strAnswer    = refer.Answer;
            this.m_strEmail     = refer.Email;
            this.m_dtDueTime    = refer.DueTime;
            this.m_strEntityCode= refer.EntityCode;
            this.m_strNickname  = refer.Nickname;
            this.m_nUserNumber  = refer.UserNumber;

            // Stores a clone rather than refer's list object, so the two instances do not hold the
            // same list.
            this.m_Privaters    = (TSoAuthPrivaters)refer.m_Privaters.Clone();
        }

        /// <summary>
        /// 在数据库中的ID
        /// </summary>
        public string UserCode
        {
            get { return this.m_strUserCode; }
            // Every string setter except Password routes the value through
            // TCoStringAffair.TrimString, so the stored value can differ from the one assigned.
            set { this.m_strUserCode = TCoStringAffair.TrimString(value);  }
        }
        /// <summary>
        /// 用户类型
        /// </summary>
        public string UserType
        {
            get { return this.m_strUserType; }
            set { this.m_strUserType = TCoStringAffair.TrimString(value); }
        }
        /// <summary>
        /// 注册日期
        /// </summary>
        public DateTime RegisterTime
        {
            get { return this.m_dtRegisterTime; }
            set { this.m_dtRegisterTime = value; }       
        }
        /// <summary>
        /// 用户状态
        /// </summary>
        public SoAuthUserState UserState
        {
            get { return this.m_UserState; }
            set { this.m_UserState = value; }
        }
        /// <summary>
        /// 返回设置文本类型口令
        /// </summary>
        public string Password
        {
            get { return this.m_strPassword; }
            // Password goes through NullString instead of TrimString, so it is handled differently
            // from the other string fields.
            set { this.m_strPassword = TCoStringAffair.NullString(value); }
        }
        /// <summary>
        /// 返回设置你的问题
        /// </summary>
        public string Question
        {
            get { return this.m_strQuestion; }
            set { this.m_strQuestion = TCoStringAffair.TrimString(value);   }
        }
        /// <summary>
        /// 返回设置你的回答
        /// </summary>
        public string Answer
        {
            get { return this.m_strAnswer; }
            set { this.m_strAnswer = TCoStringAffair.TrimString(value);     }
        }
        /// <summary>
        /// 返回设置电子邮箱地址
        /// </summary>
        public string Email
        {
            get { return this.m_strEmail; }
            set { this.m_strEmail = TCoStringAffair.TrimString(value);      }
        }
        /// <summary>
        /// 用户账户的有效期限
        /// </summary>
        public DateTime DueTime
        {
            get { return this.m_dtDueTime; }
            set { this.m_dtDueTime = value; }
        }
        /// <summary>
        /// 个人信息实体的Code, 当存在个人信息系统且需通过它获取个人信息时
        /// </summary>
        public string EntityCode
        {
            get { return this.m_strEntityCode; }
            set { this.m_strEntityCode = TCoStringAffair.TrimString(value);  }
        }
        /// <summary>
        /// 用户昵称
        /// </summary>
        public string Nickname
        {
            get { return this.m_strNickname; }
            set { this.m_strNickname = TCoStringAffair.TrimString(value); }    
    
        }
        /// <summary>
        /// 用户Number编号信息
        /// </summary>
        public int UserNumber
        {
            get { return this.m_nUserNumber; }
            set { this.m_nUserNumber = value; }
        }
        /// <summary>
        /// 用户的Privater信息列表
        /// </summary>
        public TSoAuthPrivaters Privaters
        {
            get { return this.m_Privaters; }
        }



        /// <summary>
        /// 以Json的Element形式返回。
        /// </summary>
        public Hashtable JsonElement()
        {
            // Every value is stored as a string except Privaters, which holds the nested element
            // from m_Privaters.JsonElement(). Both dates are converted with DateTime.MinValue
            // passed as the default. The state is written as its integer, so an underlying value
            // of 2 becomes "2". Hashtable.Add throws on a duplicate key, so the constants must
            // stay distinct.
            Hashtable ht = new Hashtable();
            ht.Add(JSON_USERCODE,     m_strUserCode);
            ht.Add(JSON_USERTYPE,     m_strUserType);
            ht.Add(JSON_REGISTERTIME, TCoJsonHelper.JsonDateTimeToString(m_dtRegisterTime, DateTime.MinValue));
            ht.Add(JSON_USERSTATE,    ((int)m_UserState).ToString());
            ht.Add(JSON_PASSWORD,     m_strPassword);
            ht.Add(JSON_QUESTION,     m_strQuestion);
            ht.Add(JSON_ANSWER,       m_strAnswer);
            ht.Add(JSON_EMAIL,        m_strEmail);
            ht.Add(JSON_DUETIME,      TCoJsonHelper.JsonDateTimeToString(m_dtDueTime, DateTime.MinValue));
            ht.Add(JSON_ENTITYCODE,   m_strEntityCode);
            ht.Add(JSON_NICKNAME,     m_strNickname);
            ht.Add(JSON_USERNUMBER,   m_nUserNumber.ToString());
            ht.Add(JSON_PRIVATERS,    m_Privaters.JsonElement());

            return ht;
        }
        /// <summary>
        /// 解析Json中的Element格式的用户信息.
        /// </summary>
        public static TSoAuthUserInfo JsonParseElement(Hashtable element)
        {
            // Starts from the defaults and overwrites every field. A missing key yields null from
            // the Hashtable indexer, and that null is then passed to the setter or converter.
            TSoAuthUserInfo ui = new TSoAuthUserInfo();

            ui.UserCode     = (string)element[JSON_USERCODE];
            ui.UserType     = (string)element[JSON_USERTYPE];
            ui.RegisterTime = TCoJsonHelper.JsonStringToDateTime((string)element[JSON_REGISTERTIME], DateTime.MinValue);
            // int.Parse throws if the key is missing or its text is not numeric. The parsed number
            // is cast to the enum without checking that it is a defined member.
            ui.UserState    = (SoAuthUserState)int.Parse((string)element[JSON_USERSTATE]);
            ui.Password     = (string)element[JSON_PASSWORD];
            ui.Question     = (string)element[JSON_QUESTION];
            ui.Answer       = (string)element[JSON_ANSWER];
            ui.Email        = (string)element[JSON_EMAIL];
            ui.DueTime      = TCoJsonHelper.JsonStringToDateTime((string)element[JSON_DUETIME], DateTime.MinValue);
            ui.EntityCode   = (string)element[JSON_ENTITYCODE];
            ui.Nickname     = (string)element[JSON_NICKNAME];
            // The default int.MinValue round-trips: JsonElement writes it as "-2147483648" and
            // int.Parse reads it back.
            ui.UserNumber   = int.Parse((string)element[JSON_USERNUMBER]);
            // The cast throws InvalidCastException if the stored value is not an ArrayList.
            // Privaters has no setter, so the parsed entries are copied one by one into the list
            // the constructor created.
            TSoAuthPrivaters ap = TSoAuthPrivaters.JsonParseElement((ArrayList)element[JSON_PRIVATERS]);
            for (int i=0; i<ap.Count; i++)
                ui.Privaters.Add(ap[i]);

            return ui;
        }
        /// <summary>
        /// 返回用户信息的Json描述。
        /// </summary>
        public string Json()
        {
            Hashtable hashTable = this.JsonElement();

            // Encodes the whole nested Hashtable, including the privater element, as one JSON
            // text.
            return JSON.JsonEncode(hashTable);
        }
        /// <summary>
        /// 从Json语句解析一个用户信息对象。
        /// </summary>
        public static TSoAuthUserInfo JsonParse(string strJson)
        {
            // The cast throws InvalidCastException when the decoded value is not a Hashtable.
            Hashtable hashTable = (Hashtable)JSON.JsonDecode(strJson);

            return JsonParseElement(hashTable);
        }
        /// <summary>
        /// 返回本对象是否不规范
        /// </summary>
        public bool IsIllegal()
        {
            // True when the user code is empty or the privater list reports itself illegal. No
            // other field is consulted.
            return (m_strUserCode.Length == 0) || this.m_Privaters.IsIllegal();
        }

        #region ICloneable 成员

        /// <summary>
        /// Virtual, and returns a new instance built by the copy constructor, with its own cloned
        /// privater list.
        /// </summary>
        public virtual object Clone()
        {
            return new TSoAuthUserInfo(this);
        }

        #endregion
    }
}
