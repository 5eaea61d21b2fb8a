/*
 * Holds one staffing-post record: post and school codes, a rank value, a post name, a proportion,
 * a validity flag, who created and last edited it and when, and a remark. Lower and upper bounds
 * for the proportion, creation time and edit time are carried in From and To field pairs; this
 * class stores and transports them but never compares them. Public properties give plain access,
 * and the string setters trim their input. The same fields are written and read in three formats:
 * named entries in a SerializationInfo, a fixed sequence of XML elements, and a Hashtable of JSON
 * values. Clone goes through the copy constructor.
 */
using System;
using System.Xml;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EstablishmentPost
{
	///	
	///	由模块生成器生成的数据库表“人事编制岗位表”的业务层实体类，用于在数据业务层操作和缓存与该表实例数据。
	///	
	[Serializable()]
    public class TBrEstablishmentPost : TBoDatum
    {
        #region 私有变量
		///	
		///	<para>私有变量：PostCode。</para>
		///	<para>描述：岗位编码。</para>
		///	
		private String m_strPostCode;		
		///	
		///	<para>私有变量：SchoolCode。</para>
		///	<para>描述：学校编码。</para>
		///	
		private String m_strSchoolCode;		
		///	
		///	<para>私有变量：RankDuty。</para>
		///	<para>描述：岗位等级。</para>
		///	<para>关联：【码表子系统】(RankDuty)。</para>
		///	
		private CoEnumerateInteger m_RankDuty;		
		///	
		///	<para>私有变量：RankPost。</para>
		///	<para>描述：岗位名称。</para>
		///	
		private String m_strRankPost;		
		///	
		///	<para>私有变量：Proportion。</para>
		///	<para>描述：编制比例。</para>
		///	
		private Decimal m_decProportion;
		/// 
		/// <para>管理变量：FromProportion。</para>
		/// <para>描述：所有相关比例。</para>
		/// 
		private Decimal m_decFromProportion;
		/// 
		/// <para>管理变量：ToProportion。</para>
		/// <para>描述：所有相关比例。</para>
		/// 
		private Decimal m_decToProportion;		
		///	
		///	<para>私有变量：IsFail。</para>
		///	<para>描述：有效性。</para>
		///	
		private CoBooleanType m_IsFail;		
		///	
		///	<para>私有变量：MakeMan。</para>
		///	<para>描述：制单人。</para>
		///	
		private String m_strMakeMan;		
		///	
		///	<para>私有变量：MakeTime。</para>
		///	<para>描述：制单时间。</para>
		///	
		private DateTime m_MakeTime;
		/// 
		/// <para>管理变量：FromMakeTime。</para>
		/// <para>描述：所有相关制单时间。</para>
		/// 
		private DateTime m_FromMakeTime;
		/// 
		/// <para>管理变量：ToMakeTime。</para>
		/// <para>描述：所有相关制单时间。</para>
		/// 
		private DateTime m_ToMakeTime;		
		///	
		///	<para>私有变量：EditMan。</para>
		///	<para>描述：编辑人。</para>
		///	
		private String m_strEditMan;		
		///	
		///	<para>私有变量：EditTime。</para>
		///	<para>描述：编辑时间。</para>
		///	
		private DateTime m_EditTime;
		/// 
		/// <para>管理变量：FromEditTime。</para>
		/// <para>描述：所有相关编辑时间。</para>
		/// 
		private DateTime m_FromEditTime;
		/// 
		/// <para>管理变量：ToEditTime。</para>
		/// <para>描述：所有相关编辑时间。</para>
		/// 
		private DateTime m_ToEditTime;		
		///	
		///	<para>私有变量：Remark。</para>
		///	<para>描述：备注。</para>
		///	
		private String m_strRemark;		
        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化一个人事编制岗位表的实例。
        /// </summary>
        public TBrEstablishmentPost()
        {
			// Strings start empty, the two enumerated fields start at Unknown, and each decimal
			// starts at Decimal.MinValue. A real proportion of 0 can therefore be told apart from
			// the initial value by comparing against Decimal.MinValue. The From and To time fields
			// are not assigned here, but they keep default(DateTime), which equals
			// DateTime.MinValue, so every time field starts at the same value.
			m_strPostCode = String.Empty;
			m_strSchoolCode = String.Empty;
			m_RankDuty = CoEnumerateInteger.Unknown;
			m_strRankPost = String.Empty;
			m_decProportion = Decimal.MinValue;
			m_decFromProportion = Decimal.MinValue;
			m_decToProportion = Decimal.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
        }
		/// <summary>
		///	使用指定的人事编制岗位表实例，初始化其业务层实体类的一个新实例。
		/// </summary>
		public TBrEstablishmentPost(TBrEstablishmentPost reference)
		{
			// This constructor does not chain to the parameterless one. A null reference therefore
			// leaves every field at its type default: strings are null rather than empty, and
			// decimals are 0 rather than Decimal.MinValue. A later string setter call on such an
			// instance still works, because the setter trims the value it is given, not the stored
			// field.
			if (reference == null) return;
			// Each value is read through the public getter and stored straight into the field, so
			// the setters' Trim is not reapplied. Strings, decimals and DateTimes are immutable or
			// value types, so changing the copy never affects the source.
			m_strPostCode = reference.PostCode;
			m_strSchoolCode = reference.SchoolCode;
			m_RankDuty = reference.RankDuty;
			m_strRankPost = reference.RankPost;
			m_decProportion = reference.Proportion;
			m_decFromProportion = reference.FromProportion;
			m_decToProportion = reference.ToProportion;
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
		///	从 SerializationInfo 初始化 TBrEstablishmentPost 类
		/// </summary>
		protected TBrEstablishmentPost(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region 公共属性
		///	
		///	<para>属性：PostCode。</para>
		///	<para>描述：岗位编码。</para>
		///	
		public String PostCode
		{
			get { return m_strPostCode; }
			// Trim runs on the incoming value, so assigning null throws NullReferenceException
			// instead of storing null. Leading and trailing whitespace is removed, for example "
			// A01 " is stored as "A01".
			set { m_strPostCode = value.Trim(); }
		}	
		///	
		///	<para>属性：SchoolCode。</para>
		///	<para>描述：学校编码。</para>
		///	
		public String SchoolCode
		{
			get { return m_strSchoolCode; }
			// The school code is trimmed the same way, and null is rejected in the same way.
			set { m_strSchoolCode = value.Trim(); }
		}	
		///	
		///	<para>属性：RankDuty。</para>
		///	<para>描述：岗位等级。</para>
		///	<para>关联：【码表子系统】(RankDuty)。</para>
		///	
		public CoEnumerateInteger RankDuty
		{
			get { return m_RankDuty; }
			// The value is stored without checks. Any CoEnumerateInteger value is accepted,
			// including Unknown.
			set { m_RankDuty = value; }
		}	
		///	
		///	<para>属性：RankPost。</para>
		///	<para>描述：岗位名称。</para>
		///	
		public String RankPost
		{
			get { return m_strRankPost; }
			// The post name is trimmed on assignment. Internal spaces are kept, so "Senior
			// Teacher " becomes "Senior  Teacher".
			set { m_strRankPost = value.Trim(); }
		}	
		///	
		///	<para>属性：Proportion。</para>
		///	<para>描述：编制比例。</para>
		///	
		public Decimal Proportion
		{
			get { return m_decProportion; }
			// No range check is made. Negative values and Decimal.MinValue are stored as given.
			set { m_decProportion = value; }
		}
		/// 
		///<para>管理属性：FromProportion。</para>
		///<para>描述：所有相关比例。</para>
		/// 
		public Decimal FromProportion
		{
			get { return m_decFromProportion; }
			// The lower bound is not checked against ToProportion, so a From value greater than
			// the To value is accepted.
			set { m_decFromProportion = value; }
		}
		/// 
		///<para>管理属性：ToProportion。</para>
		///<para>描述：所有相关比例。</para>
		/// 
		public Decimal ToProportion
		{
			get { return m_decToProportion; }
			set { m_decToProportion = value; }
		}		
		///	
		///	<para>属性：IsFail。</para>
		///	<para>描述：有效性。</para>
		///	
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			// The flag is stored unchanged. CoBooleanType has an Unknown state besides its other
			// values, which the parameterless constructor uses as the start value.
			set { m_IsFail = value; }
		}	
		///	
		///	<para>属性：MakeMan。</para>
		///	<para>描述：制单人。</para>
		///	
		public String MakeMan
		{
			get { return m_strMakeMan; }
			// Null throws here just as in the other trimming setters.
			set { m_strMakeMan = value.Trim(); }
		}	
		///	
		///	<para>属性：MakeTime。</para>
		///	<para>描述：制单时间。</para>
		///	
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// The time is stored as given, including its DateTimeKind. No conversion to local or
			// universal time takes place.
			set { m_MakeTime = value; }
		}
		/// 
		///<para>管理属性：FromMakeTime。</para>
		///<para>描述：所有相关制单时间。</para>
		/// 
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			// This and the other From and To time setters accept any order of bounds, just like
			// the proportion pair.
			set { m_FromMakeTime = value; }
		}
		/// 
		///<para>管理属性：ToMakeTime。</para>
		///<para>描述：所有相关制单时间。</para>
		/// 
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}		
		///	
		///	<para>属性：EditMan。</para>
		///	<para>描述：编辑人。</para>
		///	
		public String EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}	
		///	
		///	<para>属性：EditTime。</para>
		///	<para>描述：编辑时间。</para>
		///	
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}
		/// 
		///<para>管理属性：FromEditTime。</para>
		///<para>描述：所有相关编辑时间。</para>
		/// 
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}
		/// 
		///<para>管理属性：ToEditTime。</para>
		///<para>描述：所有相关编辑时间。</para>
		/// 
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}		
		///	
		///	<para>属性：Remark。</para>
		///	<para>描述：备注。</para>
		///	
		public String Remark
		{
			get { return m_strRemark; }
			// Trimming also applies to the free-text remark, so a remark that is only whitespace
			// becomes an empty string.
			set { m_strRemark = value.Trim(); }
		}		
        #endregion

        #region 序列化
		/// <summary>
		/// Entries are looked up by name, so their order does not matter. Each name must match a
		/// key written by Serialize, because SerializationInfo throws SerializationException for a
		/// missing name. Renaming a key therefore stops older serialized data from loading. Values
		/// read here bypass the setters and are not trimmed.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strPostCode = info.GetString("PostCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			// GetValue returns object, so the enumerated types need an explicit cast. The
			// requested type must be one the stored value converts to.
			m_RankDuty = (CoEnumerateInteger)info.GetValue("RankDuty", typeof(CoEnumerateInteger));
			m_strRankPost = info.GetString("RankPost");
			m_decProportion = info.GetDecimal("Proportion");
			m_decFromProportion = info.GetDecimal("FromProportion");
			m_decToProportion = info.GetDecimal("ToProportion");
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
		/// All 17 fields are written, each with its declared type and under the same key
		/// Deserialize reads. The From and To bounds are included, so they survive a round trip.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("PostCode", m_strPostCode, typeof(String));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(String));
			info.AddValue("RankDuty", m_RankDuty, typeof(CoEnumerateInteger));
			info.AddValue("RankPost", m_strRankPost, typeof(String));
			info.AddValue("Proportion", m_decProportion, typeof(Decimal));
			info.AddValue("FromProportion", m_decFromProportion, typeof(Decimal));
			info.AddValue("ToProportion", m_decToProportion, typeof(Decimal));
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
		}
       
		/// <summary>
		/// Reading is purely positional: each Deserialize call consumes the next element from the
		/// reader. The field order here must match XmlSerialize exactly. A field added to one
		/// method must go in at the same position in the other, or every later field reads the
		/// wrong element or fails on a type mismatch.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			System.Xml.Serialization.XmlSerializer formatter;
			
			// A serializer is built for each field's own type because XmlSerializer expects that
			// type's root element name. For example, typeof(String) expects a string element and
			// typeof(Decimal) expects a decimal element.
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strPostCode = (String)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strSchoolCode = (String)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_RankDuty = (CoEnumerateInteger)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strRankPost = (String)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(Decimal));
			// XML stores decimals as text. The Decimal.MinValue start value round-trips exactly as
			// -79228162514264337593543950335.
			m_decProportion = (Decimal)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(Decimal));
			m_decFromProportion = (Decimal)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(Decimal));
			m_decToProportion = (Decimal)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strMakeMan = (String)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			// The three creation-time fields are read in a row: the value itself, then the lower
			// bound, then the upper bound, in the same order XmlSerialize writes them.
			m_MakeTime = (DateTime)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strEditMan = (String)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)formatter.Deserialize(reader);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strRemark = (String)formatter.Deserialize(reader);
		}
		
		/// <summary>
		/// Exactly 17 elements are written, one after another with no enclosing wrapper or field
		/// names, in the order XmlDeserialize expects.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer formatter;
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(String));
			// Each call writes one complete element for a single value. The position in this
			// sequence is the only thing that identifies the field on reading.
			formatter.Serialize(writer, m_strPostCode);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(String));
			formatter.Serialize(writer, m_strSchoolCode);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			formatter.Serialize(writer, m_RankDuty);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(String));
			formatter.Serialize(writer, m_strRankPost);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(Decimal));
			// The three decimals go out in the order proportion, lower bound, upper bound.
			formatter.Serialize(writer, m_decProportion);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(Decimal));
			formatter.Serialize(writer, m_decFromProportion);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(Decimal));
			formatter.Serialize(writer, m_decToProportion);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			formatter.Serialize(writer, m_IsFail);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(String));
			formatter.Serialize(writer, m_strMakeMan);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			// Creation-time values are written as XML date-time text, in the same
			// value-then-bounds order used for the proportion.
			formatter.Serialize(writer, m_MakeTime);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			formatter.Serialize(writer, m_FromMakeTime);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			formatter.Serialize(writer, m_ToMakeTime);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(String));
			formatter.Serialize(writer, m_strEditMan);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			formatter.Serialize(writer, m_EditTime);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			formatter.Serialize(writer, m_FromEditTime);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			formatter.Serialize(writer, m_ToEditTime);
			
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(String));
			// The remark is the last element, so a reader that stops early loses only this field.
			formatter.Serialize(writer, m_strRemark);
		}
        
		/// <summary>
		/// 创建该对象的副本。
		/// </summary>
		/// <returns>一个新对象，它是此实例的副本。</returns>
		public override object Clone()
		{
			// The copy constructor copies all 17 fields, including the From and To bounds. The
			// result is a separate TBrEstablishmentPost with equal values.
			return new TBrEstablishmentPost(this);
		}
        #endregion
        
        #region Json操作
		/// <summary>
		/// Each field goes into the hashtable under the same key name the binary serializer uses. A
		/// rename therefore has to be made in Serialize, Deserialize, this method and
		/// LoadFromJsonElement together. The typed helper chosen for each field matches the getter
		/// used in LoadFromJsonElement.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "PostCode", m_strPostCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetEnumerateInteger(element, "RankDuty", m_RankDuty);
			JsonSetString(element, "RankPost", m_strRankPost);
			// Decimal fields all go through JsonSetDecimal, so the From and To bounds are written
			// the same way as the proportion.
			JsonSetDecimal(element, "Proportion", m_decProportion);
			JsonSetDecimal(element, "FromProportion", m_decFromProportion);
			JsonSetDecimal(element, "ToProportion", m_decToProportion);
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
		}
		
		/// <summary>
		/// Every field is overwritten from the hashtable, with no merging with the current values.
		/// Values assigned here bypass the property setters, so strings arrive without trimming.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strPostCode = JsonGetString(element, "PostCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			m_RankDuty = JsonGetEnumerateInteger(element, "RankDuty");
			m_strRankPost = JsonGetString(element, "RankPost");
			m_decProportion = JsonGetDecimal(element, "Proportion");
			m_decFromProportion = JsonGetDecimal(element, "FromProportion");
			m_decToProportion = JsonGetDecimal(element, "ToProportion");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			// The times are read with JsonGetDateTime, the counterpart of the JsonSetDateTime
			// calls used when saving, so both must keep the same key.
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
		}
        #endregion
    }
}
