/*
 * Holds one sign-up condition record: a condition code, a group code, two three-state flags, a
 * description, maker and editor names with their times, paired From/To bounds for both times, and
 * a remark. The public properties trim every string they are given and store the other values as
 * they are. The record moves through four channels, each covering all 14 fields under the same
 * property names: binary serialization by key, XML as a fixed sequence of values, JSON through a
 * Hashtable, and cloning through the copy constructor.
 */
namespace Galnolor.EpsInterface.ContestSignUpCond
{
	using System;
	using System.Text;
	using System.Collections;
	using System.Runtime.Serialization;
	
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;
	using Galnolor.CoBusiness;

	/// <summary>
	/// 报名条件
	/// </summary>
	[Serializable]
	///<exclude/>
	public class TBrContestSignUpCond : TBoDatum
	{
	    #region 构造函数

	    /// <summary>
		/// 初始化<c>TBrContestSignUpCond</c>的新实例
		/// </summary>
		public TBrContestSignUpCond()
		{
            	
			// The parameterless constructor fills 10 of the 14 fields: strings become empty, the
			// two flags become Unknown, and the two main times become DateTime.MinValue.
			m_strConditionCode = string.Empty;
            	
			m_strGroupCode = string.Empty;
            	
			// Unknown is the starting state for both flags, so a new record reports neither yes
			// nor no until a caller sets one.
			m_IsAll = CoBooleanType.Unknown;
            	
			m_strConditionDescription = string.Empty;
            	
			m_IsFail = CoBooleanType.Unknown;
            	
			m_strMakeMan = string.Empty;
            	
			// The four From/To fields are never assigned here, so they keep default(DateTime);
			// that value equals DateTime.MinValue, which makes all six time fields start out the
			// same.
			m_MakeTime = DateTime.MinValue;
            	
			m_strEditMan = string.Empty;
            	
			m_EditTime = DateTime.MinValue;
            	
			m_strRemark = string.Empty;
            	
		}

		/// <summary>
		/// 初始化<c>TBrContestSignUpCond</c>的新实例<c>TBrContestSignUpCond</c>
		/// </summary>
		/// <param name="reference">引用<c>TBrContestSignUpCond</c></param>
		public TBrContestSignUpCond(TBrContestSignUpCond reference)
		{
			// If the reference is null, the constructor returns at once and assigns nothing, so
			// the string fields stay null rather than empty and the other fields keep their type
			// defaults.
			if (reference == null) return;
			// Values are read through the public getters, which return the fields unchanged.
			// Sharing the string references is harmless because strings are immutable, and the
			// remaining fields are value types that are copied.
			m_strConditionCode = reference.ConditionCode;
			m_strGroupCode = reference.GroupCode;
			m_IsAll = reference.IsAll;
			m_strConditionDescription = reference.ConditionDescription;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// The range bounds are copied along with the main times, so a clone keeps any range
			// set on the source. Only base-class state that the base constructor sets is brought
			// over; nothing else from the base is copied here.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
		}

		/// <summary>
		/// 用该实例将被充满的<c>SerializationInfo</c>数据初始化<c>TBrContestSignUpCond</c>的新实例
		/// <param name="info">SerializationInfo对象</param>
		/// <param name="context">StreamingContext对象</param>
		/// </summary>
		protected TBrContestSignUpCond(SerializationInfo info, StreamingContext context) : base(info, context) {}
	    #endregion

	#region 属性

	    /// <summary>
	    /// 编码
	    /// </summary>
	    public string ConditionCode
	    {
            set 
            {
                // The setter trims leading and trailing white space, so "  A01 " is stored as
                // "A01". Assigning null throws a NullReferenceException at the Trim call.
                m_strConditionCode = value.Trim();
            }
	        get 
	        {
                return m_strConditionCode;
	        }
	    }
    	
	    /// <summary>
	    /// 报名分组编码
	    /// </summary>
	    public string GroupCode
	    {
            set 
            {
                // The group code is trimmed the same way, so " G2" and "G2 " both become "G2". A
                // null value throws.
                m_strGroupCode = value.Trim();
            }
	        get 
	        {
                return m_strGroupCode;
	        }
	    }
    	
	    /// <summary>
	    /// 符合全部条件
	    /// </summary>
	    public CoBooleanType IsAll
	    {
            set 
            {
                // Any CoBooleanType value is accepted and stored as given, with no check and no
                // conversion.
                m_IsAll = value;
            }
	        get 
	        {
                return m_IsAll;
	        }
	    }
    	
	    /// <summary>
	    /// 条件说明
	    /// </summary>
	    public string ConditionDescription
	    {
            set 
            {
                // The description is trimmed only at its ends, so white space inside the text is
                // kept.
                m_strConditionDescription = value.Trim();
            }
	        get 
	        {
                return m_strConditionDescription;
	        }
	    }
    	
	    /// <summary>
	    /// 条件是否为负条件
	    /// </summary>
	    public CoBooleanType IsFail
	    {
            set 
            {
                // Like IsAll, this flag is stored unchanged, and a new record starts it at
                // Unknown.
                m_IsFail = value;
            }
	        get 
	        {
                return m_IsFail;
	        }
	    }
    	
	    /// <summary>
	    /// 制证人
	    /// </summary>
	    public string MakeMan
	    {
            set 
            {
                // The maker name is trimmed before it is stored, and null input throws.
                m_strMakeMan = value.Trim();
            }
	        get 
	        {
                return m_strMakeMan;
	        }
	    }
    	
	    /// <summary>
	    /// 制证时间
	    /// </summary>
	    public DateTime MakeTime
	    {
            set 
            {
                // The DateTime is stored as passed, including its Kind; no conversion to local or
                // UTC time takes place.
                m_MakeTime = value;
            }
	        get 
	        {
                return m_MakeTime;
	        }
	    }
    	
	    /// <summary>
	    /// 制证时间起始
	    /// </summary>
	    public DateTime FromMakeTime
	    {
            set 
            {
                // The lower bound is stored without any comparison to MakeTime or ToMakeTime.
                m_FromMakeTime = value;
            }
	        get 
	        {
                return m_FromMakeTime;
	        }
	    }
    	
	    /// <summary>
	    /// 制证时间终止
	    /// </summary>
	    public DateTime ToMakeTime
	    {
            set 
            {
                // Nothing here checks that FromMakeTime is not later than ToMakeTime, so callers
                // must keep that order themselves.
                m_ToMakeTime = value;
            }
	        get 
	        {
                return m_ToMakeTime;
	        }
	    }
    	
	    /// <summary>
	    /// 编辑人
	    /// </summary>
	    public string EditMan
	    {
            set 
            {
                // The editor name is trimmed in the same way as the maker name.
                m_strEditMan = value.Trim();
            }
	        get 
	        {
                return m_strEditMan;
	        }
	    }
    	
	    /// <summary>
	    /// 编辑时间
	    /// </summary>
	    public DateTime EditTime
	    {
            set 
            {
                // The edit time is stored unchanged, and a new record starts it at
                // DateTime.MinValue.
                m_EditTime = value;
            }
	        get 
	        {
                return m_EditTime;
	        }
	    }
    	
	    /// <summary>
	    /// 编辑时间起始
	    /// </summary>
	    public DateTime FromEditTime
	    {
            set 
            {
                // The lower edit bound is stored without a check against EditTime or ToEditTime.
                m_FromEditTime = value;
            }
	        get 
	        {
                return m_FromEditTime;
	        }
	    }
    	
	    /// <summary>
	    /// 编辑时间终止
	    /// </summary>
	    public DateTime ToEditTime
	    {
            set 
            {
                // The upper edit bound is not compared with FromEditTime either.
                m_ToEditTime = value;
            }
	        get 
	        {
                return m_ToEditTime;
	        }
	    }
    	
	    /// <summary>
	    /// 备注
	    /// </summary>
	    public string Remark
	    {
            set 
            {
                // The remark is trimmed on assignment, and null throws.
                m_strRemark = value.Trim();
            }
	        get 
	        {
                return m_strRemark;
	        }
	    }
    	

	#endregion

	#region 对象序列化及克隆方法

	    /// <summary>
	    /// 反串行化
	    /// </summary>
	    /// <param name="info">串行化对象</param>
	    /// <param name="context">关联源</param>
	    protected override void Deserialize(SerializationInfo info, StreamingContext context)
	    {
            // Each value is looked up by its key name, so the order of these lines does not
            // matter, but every key must match the one written in Serialize; a missing key makes
            // SerializationInfo throw a SerializationException.
            m_strConditionCode = info.GetString("ConditionCode");
            m_strGroupCode = info.GetString("GroupCode");
            // GetValue needs the enum type to return the stored value as an object, which is then
            // unboxed to CoBooleanType.
            m_IsAll = (CoBooleanType)info.GetValue("IsAll", typeof(CoBooleanType));
            m_strConditionDescription = info.GetString("ConditionDescription");
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            // GetDateTime returns the stored DateTime directly, so no cast is needed.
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
	    /// 序列化
	    /// </summary>
	    /// <param name="info">串行化对象</param>
	    /// <param name="context">关联源</param>
	    protected override void Serialize(SerializationInfo info, StreamingContext context)
	    {
            // Each field is written under its property name with its declared type, so Deserialize
            // can read all 14 values back by the same keys.
            info.AddValue("ConditionCode", m_strConditionCode, typeof(string));
            info.AddValue("GroupCode", m_strGroupCode, typeof(string));
            info.AddValue("IsAll", m_IsAll, typeof(CoBooleanType));
            info.AddValue("ConditionDescription", m_strConditionDescription, typeof(string));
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
	    /// XML格式反串行化
	    /// </summary>
	    /// <param name="reader">XmlReader对象</param>
	    protected override void XmlDeserialize(System.Xml.XmlReader reader)
	    {
		    // Unlike the keyed binary format, this method reads the values strictly in order from
		    // the reader's current position. It must use the same 14-step sequence as
		    // XmlSerialize; swapping two steps would put values into the wrong fields or fail on a
		    // type mismatch.
		    System.Xml.Serialization.XmlSerializer serializer;
    		
            // A new XmlSerializer is built for each value, typed to the field it will fill.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strConditionCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strGroupCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsAll = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strConditionDescription = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            // The remark is read last because XmlSerialize writes it last.
            m_strRemark = (string)serializer.Deserialize(reader);
	    }

	    /// <summary>
	    /// XML格式串行化
	    /// </summary>
	    /// <param name="writer">XmlWriter对象</param>
	    protected override void XmlSerialize(System.Xml.XmlWriter writer)
	    {
		    // The values are written one after another in field order, and that order is what
		    // XmlDeserialize depends on; adding a field means adding it at the same position in
		    // both methods.
		    System.Xml.Serialization.XmlSerializer serializer;
    		
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strConditionCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strGroupCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsAll);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strConditionDescription);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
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

	    /// <summary>
	    /// 克隆对象
	    /// </summary>
	    /// <returns>克隆的对象</returns>
	    public override object Clone()
	    {
		    // Cloning goes through the copy constructor, so the clone holds the same 14 values and
		    // is a separate object.
		    return new TBrContestSignUpCond(this);
	    }

	#endregion

    #region 对象数据传输方法

        /// <summary>
        /// 保存到json对象
        /// </summary>
        /// <param name="element">Hashtable对象</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
			// Each field is stored under its property name using the base-class helper for its
			// type, and these keys must match the ones read in LoadFromJsonElement.
			base.JsonSetString(element, "ConditionCode", m_strConditionCode);
			base.JsonSetString(element, "GroupCode", m_strGroupCode);
			// The flags go through the BooleanType helper rather than the string helper, which
			// keeps them as CoBooleanType values.
			base.JsonSetBooleanType(element, "IsAll", m_IsAll);
			base.JsonSetString(element, "ConditionDescription", m_strConditionDescription);
			base.JsonSetBooleanType(element, "IsFail", m_IsFail);
			base.JsonSetString(element, "MakeMan", m_strMakeMan);
			base.JsonSetDateTime(element, "MakeTime", m_MakeTime);
			base.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			base.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			base.JsonSetString(element, "EditMan", m_strEditMan);
			base.JsonSetDateTime(element, "EditTime", m_EditTime);
			base.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			base.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			base.JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// 读取json对象
        /// </summary>
        /// <param name="element">Hashtable对象</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // The values are read back under the same keys that SaveToJsonElement writes, each
            // with the getter that matches its setter's type.
            m_strConditionCode = base.JsonGetString(element, "ConditionCode");
            m_strGroupCode = base.JsonGetString(element, "GroupCode");
            m_IsAll = base.JsonGetBooleanType(element, "IsAll");
            m_strConditionDescription = base.JsonGetString(element, "ConditionDescription");
            m_IsFail = base.JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = base.JsonGetString(element, "MakeMan");
            m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = base.JsonGetString(element, "EditMan");
            m_EditTime = base.JsonGetDateTime(element, "EditTime");
            m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
            m_strRemark = base.JsonGetString(element, "Remark");
        }
    #endregion

    #region 私有定义
    	
	    /// <summary>
	    /// These fields are the only state this class adds, and each property reads and writes one
	    /// of them directly.
	    /// </summary>
	    private string m_strConditionCode;
    	
	    private string m_strGroupCode;
    	
	    /// <summary>
	    /// A three-state flag that starts at Unknown.
	    /// </summary>
	    private CoBooleanType m_IsAll;
    	
	    private string m_strConditionDescription;
    	
	    private CoBooleanType m_IsFail;
    	
	    private string m_strMakeMan;
    	
	    private DateTime m_MakeTime;
    	
	    /// <summary>
	    /// Each pair of range fields starts at default(DateTime), because no constructor assigns
	    /// them.
	    /// </summary>
	    private DateTime m_FromMakeTime;

	    private DateTime m_ToMakeTime;
    	
	    private string m_strEditMan;
    	
	    private DateTime m_EditTime;
    	
	    private DateTime m_FromEditTime;

	    private DateTime m_ToEditTime;
    	
	    private string m_strRemark;
    	
		#endregion

	} //  ------------ TBrContestSignUpCond

} //  ------------ namespace EpsInterface
