/*
 * Holds one record of reward points tied to a teacher code: a code, a total, two flags (deleted
 * and vetoed), creator and editor stamps, and a remark. It also carries From/To pairs for the
 * total and for both timestamps. Values come in through the property setters, which trim strings,
 * or through the copy constructor that Clone uses, or through three restore paths: binary
 * SerializationInfo, positional XML, and a JSON Hashtable. Each of these paths names or orders the
 * same sixteen fields, so a new field has to be added to the field list, both field-assigning
 * constructors, and every serialize/deserialize pair together. The overridden hooks are declared
 * by the TBoDatum base.
 */
namespace Galnolor.EpsInterface.QuestionIntegralInfo
{
	using System;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;
	using Galnolor.CoDatabase;
	using System.Runtime.Serialization;
	/// <summary>
	/// 目的说明：题目悬赏积分信息信息实体类
	/// </summary>
	[Serializable]
	public class TBrQuestionIntegralInfo : TBoDatum
	{
	    #region 成员变量
		
		/// <summary>
		/// 悬赏积分编号
		/// </summary>
		private string m_strIntegralCode;
		
		/// <summary>
		/// 教师编号
		/// </summary>
		private string m_strTeacherCode;
		/// <summary>
		/// 总积分
		/// </summary>
		private int m_nTotalIntegral;
		/// <summary>
		/// from总积分
		/// </summary>
		private int m_nFromTotalIntegral;
		/// <summary>
		/// to总积分
		/// </summary>
		private int m_nToTotalIntegral;
		
		/// <summary>
		/// 是否删除
		/// </summary>
		private Galnolor.CoDatabase.CoBooleanType m_IsDelete;
		
		/// <summary>
		/// 否决标志
		/// </summary>
		private Galnolor.CoDatabase.CoBooleanType m_IsFail;
		
		/// <summary>
		/// 建档人
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// 建档时间
		/// </summary>
		private System.DateTime m_MakeTime;
		/// <summary>
		/// from建档时间
		/// </summary>
		private System.DateTime m_FromMakeTime;
		/// <summary>
		/// to建档时间
		/// </summary>
		private System.DateTime m_ToMakeTime;
		
		/// <summary>
		/// 编辑人
		/// </summary>
		private string m_strEditMan;
		/// <summary>
		/// 编辑时间
		/// </summary>
		private System.DateTime m_EditTime;
		/// <summary>
		/// from编辑时间
		/// </summary>
		private System.DateTime m_FromEditTime;
		/// <summary>
		/// to编辑时间
		/// </summary>
		private System.DateTime m_ToEditTime;
		
		/// <summary>
		/// 备注信息
		/// </summary>
		private string m_strRemark;
		#endregion
	    #region 构造、赋值函数
		/// <summary>
		/// 题目悬赏积分信息构造函数
		/// </summary>
		public TBrQuestionIntegralInfo()
		{
			// Strings start as empty rather than null, so a fresh object returns "" from
			// IntegralCode, Remark and the other string properties.
			m_strIntegralCode = string.Empty;
			m_strTeacherCode = string.Empty;
			// int.MinValue lies outside any ordinary total, so an untouched total or bound can be
			// told apart from a real 0; for example, a fresh object reports TotalIntegral as
			// -2147483648.
			m_nTotalIntegral = int.MinValue;
			m_nFromTotalIntegral = int.MinValue;
			m_nToTotalIntegral = int.MinValue;
			// The flags start at an explicit cast of -1 rather than the enum's default of 0, so a
			// freshly built object's flags differ from a zero-initialised one.
			m_IsDelete = (Galnolor.CoDatabase.CoBooleanType)(-1);
			m_IsFail = (Galnolor.CoDatabase.CoBooleanType)(-1);
			m_strMakeMan = string.Empty;
			// The From/To time bounds are not assigned here; they keep default(DateTime), which
			// equals DateTime.MinValue, so all six times start at the same value.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		/// <summary>
		/// 题目悬赏积分信息构造函数
		/// </summary>
		public TBrQuestionIntegralInfo(TBrQuestionIntegralInfo reference)
		{
		    // A null source returns at once without running the parameterless constructor, so the
		    // new object keeps CLR defaults: null strings, 0 totals, flags of 0 and
		    // DateTime.MinValue. These differ from the "", int.MinValue and -1 that the
		    // parameterless constructor sets.
		    if(reference == null)return;
			// Values are written straight into the backing fields, bypassing the setters, so no
			// Trim runs and a null string in the source is copied as null rather than throwing.
			// Every member is a string, int, enum or DateTime, so the copy shares nothing mutable
			// with the source.
			m_strIntegralCode = reference.IntegralCode;
			m_strTeacherCode = reference.TeacherCode;
			m_nTotalIntegral = reference.TotalIntegral;
			m_nFromTotalIntegral = reference.FromTotalIntegral;
			m_nToTotalIntegral = reference.ToTotalIntegral;
			m_IsDelete = reference.IsDelete;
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
		/// 目的说明：序列化构造函数.
		/// </summary>
		/// <param name="info">序列化对象实体</param>
		/// <param name="context">序列化流对象</param>
		protected TBrQuestionIntegralInfo(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	    #endregion
	    #region 属性相关
		/// <summary>
		/// 悬赏积分编号 
		/// </summary>
		public string IntegralCode
		{
			get
			{
				return m_strIntegralCode;
			}
			set
			{
				// Trim strips leading and trailing whitespace before storing, so "  Q001 " is kept
				// as "Q001". A null value throws NullReferenceException here instead of being
				// stored.
				m_strIntegralCode = value.Trim();
			}
		}
	
		/// <summary>
		/// 教师编号 
		/// </summary>
		public string TeacherCode
		{
			get
			{
				return m_strTeacherCode;
			}
			set
			{
				// Trims the same way as IntegralCode; only this setter trims, while the copy
				// constructor and the restore paths write the field as received.
				m_strTeacherCode = value.Trim();
			}
		}
		/// <summary>
		/// 总积分 
		/// </summary>
		public int TotalIntegral
		{
			get
			{
				return m_nTotalIntegral;
			}
			set
			{
				// No range check: any int, including negatives or int.MinValue, is stored as
				// given.
				m_nTotalIntegral = value;
			}
		}
		/// <summary>
		/// from总积分 
		/// </summary>
		public int FromTotalIntegral
		{
			get
			{
				return m_nFromTotalIntegral;
			}
			set
			{
				// FromTotalIntegral and ToTotalIntegral are stored independently; nothing here
				// requires From to be less than or equal to To.
				m_nFromTotalIntegral = value;
			}
		}
		/// <summary>
		/// to总积分 
		/// </summary>
		public int ToTotalIntegral
		{
			get
			{
				return m_nToTotalIntegral;
			}
			set
			{
				m_nToTotalIntegral = value;
			}
		}
	
		/// <summary>
		/// 是否删除 
		/// </summary>
		public Galnolor.CoDatabase.CoBooleanType IsDelete
		{
			get
			{
				return m_IsDelete;
			}
			set
			{
				// Any CoBooleanType value is accepted, including the -1 cast that the
				// parameterless constructor uses.
				m_IsDelete = value;
			}
		}
	
		/// <summary>
		/// 否决标志 
		/// </summary>
		public Galnolor.CoDatabase.CoBooleanType IsFail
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
	
		/// <summary>
		/// 建档人 
		/// </summary>
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				// MakeMan and EditMan trim like the other string setters, so a name made only of
				// spaces becomes "".
				m_strMakeMan = value.Trim();
			}
		}
		/// <summary>
		/// 建档时间 
		/// </summary>
		public System.DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// Time values are stored exactly as given; no conversion of Kind or time zone
				// happens here.
				m_MakeTime = value;
			}
		}
		/// <summary>
		/// from建档时间 
		/// </summary>
		public System.DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				// Like the edit-time pair, FromMakeTime and ToMakeTime are independent; neither
				// setter checks its value against the other.
				m_FromMakeTime = value;
			}
		}
		/// <summary>
		/// to建档时间 
		/// </summary>
		public System.DateTime ToMakeTime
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
	
		/// <summary>
		/// 编辑人 
		/// </summary>
		public string EditMan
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
		/// <summary>
		/// 编辑时间 
		/// </summary>
		public System.DateTime EditTime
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
		/// <summary>
		/// from编辑时间 
		/// </summary>
		public System.DateTime FromEditTime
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
		/// <summary>
		/// to编辑时间 
		/// </summary>
		public System.DateTime ToEditTime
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
	
		/// <summary>
		/// 备注信息 
		/// </summary>
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				// Remark is trimmed too, so a remark of only whitespace collapses to "", and null
				// throws as with the other string setters.
				m_strRemark = value.Trim();
			}
		}
		#endregion
        #region 序列化相关
		/// <summary>
		/// 序列化属性到只读序列化信息对象中
		/// </summary>
		/// <param name="info">信息对象</param>
		/// <param name="context">上下文对象</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each value is fetched by the same key that Serialize wrote it under. Renaming a key
			// on one side only makes the matching Get call throw SerializationException for the
			// missing name.
			m_strIntegralCode = info.GetString("IntegralCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_nTotalIntegral = info.GetInt32("TotalIntegral");
			m_nFromTotalIntegral = info.GetInt32("FromTotalIntegral");
			m_nToTotalIntegral = info.GetInt32("ToTotalIntegral");
			// GetValue returns object, so the flag is requested as CoBooleanType and then cast
			// back to that type.
			m_IsDelete = (Galnolor.CoDatabase.CoBooleanType )info.GetValue("IsDelete", typeof(Galnolor.CoDatabase.CoBooleanType));
			m_IsFail = (Galnolor.CoDatabase.CoBooleanType )info.GetValue("IsFail", typeof(Galnolor.CoDatabase.CoBooleanType));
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
		/// 序列化只读序列化信息对象中到属性
		/// </summary>
		/// <param name="info">信息对象</param>
		/// <param name="context">上下文对象</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// The keys match the property names and are the contract with Deserialize; for this
			// binary path the order of the AddValue calls does not matter, unlike the XML path
			// below.
			info.AddValue("IntegralCode", m_strIntegralCode, typeof(string));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
			info.AddValue("TotalIntegral", m_nTotalIntegral, typeof(int));
			info.AddValue("FromTotalIntegral", m_nFromTotalIntegral, typeof(int));
			info.AddValue("ToTotalIntegral", m_nToTotalIntegral, typeof(int));
			// The flags are declared with m_IsDelete.GetType(), which for a boxed enum value is
			// CoBooleanType itself, matching the type Deserialize asks for.
			info.AddValue("IsDelete", m_IsDelete, m_IsDelete.GetType());
			info.AddValue("IsFail", m_IsFail, m_IsFail.GetType());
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
		/// 以XML格式反序列化对象
		/// </summary>
		/// <param name="reader">XML读写器</param>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// The XML form is positional: sixteen consecutive elements are read in exactly the
			// order XmlSerialize writes them, each with its own XmlSerializer for that field's
			// type. The elements are named after the type, not the field, so reordering, inserting
			// or removing a line on one side shifts every later value or makes a Deserialize call
			// fail.
			System.Xml.Serialization.XmlSerializer m_xmlIntegralCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strIntegralCode = (string)m_xmlIntegralCode.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer m_xmlTeacherCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTeacherCode = (string)m_xmlTeacherCode.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer m_xmlTotalIntegral = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nTotalIntegral = (int)m_xmlTotalIntegral.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer m_xmlFromTotalIntegral = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nFromTotalIntegral = (int)m_xmlFromTotalIntegral.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer m_xmlToTotalIntegral = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nToTotalIntegral = (int)m_xmlToTotalIntegral.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer m_xmlIsDelete = new System.Xml.Serialization.XmlSerializer(typeof(Galnolor.CoDatabase.CoBooleanType));
			m_IsDelete = (Galnolor.CoDatabase.CoBooleanType)m_xmlIsDelete.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer m_xmlIsFail = new System.Xml.Serialization.XmlSerializer(typeof(Galnolor.CoDatabase.CoBooleanType));
			m_IsFail = (Galnolor.CoDatabase.CoBooleanType)m_xmlIsFail.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer m_xmlMakeMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)m_xmlMakeMan.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer m_xmlMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_MakeTime = (System.DateTime)m_xmlMakeTime.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer m_xmlFromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromMakeTime = (System.DateTime)m_xmlFromMakeTime.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer m_xmlToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToMakeTime = (System.DateTime)m_xmlToMakeTime.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer m_xmlEditMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)m_xmlEditMan.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer m_xmlEditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_EditTime = (System.DateTime)m_xmlEditTime.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer m_xmlFromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromEditTime = (System.DateTime)m_xmlFromEditTime.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer m_xmlToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToEditTime = (System.DateTime)m_xmlToEditTime.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer m_xmlRemark = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string)m_xmlRemark.Deserialize(reader);
		}
	
		/// <summary>
		/// 以XML格式序列化对象
		/// </summary>
		/// <param name="writer">XML读写器</param>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// Writes the sixteen values as sibling elements in the fixed order XmlDeserialize
			// expects, building a new serializer for each value rather than one for the whole
			// object.
			System.Xml.Serialization.XmlSerializer m_xmlIntegralCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_xmlIntegralCode.Serialize(writer, m_strIntegralCode);
			System.Xml.Serialization.XmlSerializer m_xmlTeacherCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_xmlTeacherCode.Serialize(writer, m_strTeacherCode);
			System.Xml.Serialization.XmlSerializer m_xmlTotalIntegral = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_xmlTotalIntegral.Serialize(writer, m_nTotalIntegral);
			System.Xml.Serialization.XmlSerializer m_xmlFromTotalIntegral = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_xmlFromTotalIntegral.Serialize(writer, m_nFromTotalIntegral);
			System.Xml.Serialization.XmlSerializer m_xmlToTotalIntegral = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_xmlToTotalIntegral.Serialize(writer, m_nToTotalIntegral);
			System.Xml.Serialization.XmlSerializer m_xmlIsDelete = new System.Xml.Serialization.XmlSerializer(typeof(Galnolor.CoDatabase.CoBooleanType));
			m_xmlIsDelete.Serialize(writer, m_IsDelete);
			System.Xml.Serialization.XmlSerializer m_xmlIsFail = new System.Xml.Serialization.XmlSerializer(typeof(Galnolor.CoDatabase.CoBooleanType));
			m_xmlIsFail.Serialize(writer, m_IsFail);
			System.Xml.Serialization.XmlSerializer m_xmlMakeMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_xmlMakeMan.Serialize(writer, m_strMakeMan);
			System.Xml.Serialization.XmlSerializer m_xmlMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_xmlMakeTime.Serialize(writer, m_MakeTime);
			System.Xml.Serialization.XmlSerializer m_xmlFromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_xmlFromMakeTime.Serialize(writer, m_FromMakeTime);
			System.Xml.Serialization.XmlSerializer m_xmlToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_xmlToMakeTime.Serialize(writer, m_ToMakeTime);
			System.Xml.Serialization.XmlSerializer m_xmlEditMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_xmlEditMan.Serialize(writer, m_strEditMan);
			System.Xml.Serialization.XmlSerializer m_xmlEditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_xmlEditTime.Serialize(writer, m_EditTime);
			System.Xml.Serialization.XmlSerializer m_xmlFromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_xmlFromEditTime.Serialize(writer, m_FromEditTime);
			System.Xml.Serialization.XmlSerializer m_xmlToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_xmlToEditTime.Serialize(writer, m_ToEditTime);
			System.Xml.Serialization.XmlSerializer m_xmlRemark = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_xmlRemark.Serialize(writer, m_strRemark);
		}
	#endregion
	    #region 克隆函数
		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆对象</returns>
		public override object Clone()
		{
			// Clone runs the copy constructor on this object, so it returns a field-for-field
			// copy, untrimmed, that includes the From/To bounds.
			return new TBrQuestionIntegralInfo(this);
		}
	    #endregion
	    #region JS索引器
	
		/// <summary>
		/// 保存至JSON元素中
		/// </summary>
		/// <param name="element">元素</param>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// Puts each field into the Hashtable under the same key names Serialize uses, with the
			// typed JsonSet helper for each kind; LoadFromJsonElement reads the same keys back.
			JsonSetString(element, "IntegralCode", this.m_strIntegralCode);
			JsonSetString(element, "TeacherCode", this.m_strTeacherCode);
			JsonSetInteger(element, "TotalIntegral", this.m_nTotalIntegral);
			JsonSetInteger(element, "FromTotalIntegral", this.m_nFromTotalIntegral);
			JsonSetInteger(element, "ToTotalIntegral", this.m_nToTotalIntegral);
			JsonSetBooleanType(element, "IsDelete", this.m_IsDelete);
			JsonSetBooleanType(element, "IsFail", this.m_IsFail);
			JsonSetString(element, "MakeMan", this.m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
			JsonSetString(element, "EditMan", this.m_strEditMan);
			JsonSetDateTime(element, "EditTime", this.m_EditTime);
			JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
			// Remark is the last key, and a new field needs its own Set line here and a matching
			// Get line in LoadFromJsonElement under an identical key.
			JsonSetString(element, "Remark", this.m_strRemark);
		}
	
		/// <summary>
		/// 从JSON元素载入
		/// </summary>
		/// <param name="element">元素</param>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// Reads back the keys SaveToJsonElement writes and reassigns every field from the
			// element. The backing fields are set directly, so these values are not trimmed the
			// way the property setters would trim them.
			this.m_strIntegralCode = JsonGetString(element, "IntegralCode");
			this.m_strTeacherCode = JsonGetString(element, "TeacherCode");
			this.m_nTotalIntegral = JsonGetInteger(element, "TotalIntegral");
			this.m_nFromTotalIntegral = JsonGetInteger(element, "FromTotalIntegral");
			this.m_nToTotalIntegral = JsonGetInteger(element, "ToTotalIntegral");
			this.m_IsDelete = JsonGetBooleanType(element, "IsDelete");
			this.m_IsFail = JsonGetBooleanType(element, "IsFail");
			this.m_strMakeMan = JsonGetString(element, "MakeMan");
			this.m_MakeTime = JsonGetDateTime(element, "MakeTime");
			this.m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			this.m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			this.m_strEditMan = JsonGetString(element, "EditMan");
			this.m_EditTime = JsonGetDateTime(element, "EditTime");
			this.m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			this.m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			this.m_strRemark = JsonGetString(element, "Remark");
		}
	    #endregion
	}
}
