/*
 * Holds one placement-condition record as a TBoDatum subclass, with fourteen values in all. These
 * are a condition, school-year and class code, an int count, a CoBooleanType flag, creator and
 * editor names each with a time and a from/to time pair, and a remark. The values travel through
 * four matched paths: binary via Serialize and Deserialize, XML via XmlSerialize and
 * XmlDeserialize, JSON via SaveToJsonElement and LoadFromJsonElement, and copying via the copy
 * constructor behind Clone. Binary and JSON identify each value by key, while XML identifies it
 * only by position. A new field has to be added to every path and to both constructors.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementConditionInfo {
	/// <summary>
	/// 类名：TBrPlacementConditionInfo
	/// 描 述：分班条件表 -- 分班过程中的条件数量
	/// </summary>
	[Serializable]
	public class TBrPlacementConditionInfo : TBoDatum
	{	
		/// <summary>
		/// 成员变量定义区
		/// </summary>
		
		 /// <summary> 
		 /// 条件编码
		 /// </summary>
		 private string			m_strConditionCode;
		
		 /// <summary> 
		 /// 学年学制编码
		 /// </summary>
		 private string			m_strSchoolYearCode;
		
		 /// <summary> 
		 /// 班级编码
		 /// </summary>
		 private string			m_strClassCode;
		
		 /// <summary> 
		 /// 超过人数
		 /// </summary>
		 private int			m_nCardesNumber;
		
		 /// <summary> 
		 /// 是否不合格
		 /// </summary>
		 private CoBooleanType	m_IsFail;
		
		 /// <summary> 
		 /// 制表人
		 /// </summary>
		 private string			m_strMakeMan;
		
		 /// <summary> 
		 /// 制表时间
		 /// </summary>
		 private DateTime		m_MakeTime;
		
		 /// <summary> 
		 /// 制表时间起
		 /// </summary>
		 private DateTime		m_FromMakeTime;
		
		 /// <summary> 
		 /// 制表时间止
		 /// </summary>
		 private DateTime		m_ToMakeTime;

		 /// <summary> 
		 /// 修改人
		 /// </summary>
		 private string			m_strEditMan;
		
		 /// <summary> 
		 /// 修改时间
		 /// </summary>
		 private DateTime		m_EditTime;
		
		 /// <summary> 
		 /// 修改时间起
		 /// </summary>
		 private DateTime		m_FromEditTime;
		
		 /// <summary> 
		 /// 修改时间止
		 /// </summary>
		 private DateTime		m_ToEditTime;

		 /// <summary> 
		 /// 备注
		 /// </summary>
		 private string			m_strRemark;

		#region 属性映射区

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrPlacementConditionInfo()
		{
			// String fields start empty rather than null, so getters return "" on a fresh object.
			m_strConditionCode	= string.Empty;
			m_strSchoolYearCode	= string.Empty;
			m_strClassCode	= string.Empty;
			// The count starts at int.MinValue (-2147483648) rather than 0, so a fresh object can
			// be told apart from one whose count was set to 0. Code reading CardesNumber must
			// expect that value.
			m_nCardesNumber	= int.MinValue;
			// The flag starts as CoBooleanType.Unknown.
			m_IsFail	= CoBooleanType.Unknown;
			m_strMakeMan	= string.Empty;
			// Only MakeTime and EditTime are set explicitly. The four From/To times keep
			// default(DateTime), which is the same value, DateTime.MinValue.
			m_MakeTime	= DateTime.MinValue;
			m_strEditMan	= string.Empty;
			m_EditTime	= DateTime.MinValue;
			m_strRemark	= string.Empty;
		}

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrPlacementConditionInfo(TBrPlacementConditionInfo reference)
		{
			// A null reference returns at once without running the parameterless constructor. The
			// strings then stay null, CardesNumber is 0 instead of int.MinValue, and the dates are
			// DateTime.MinValue.
			if(reference == null) {
				return;
			}
			// All fourteen values are copied through getters that return the fields unchanged.
			// Only fields declared here are copied; base-class state comes from the implicit
			// base() call.
			this.m_strConditionCode	= reference.ConditionCode;
			this.m_strSchoolYearCode	= reference.SchoolYearCode;
			this.m_strClassCode	= reference.ClassCode;
			this.m_nCardesNumber	= reference.CardesNumber;
			this.m_IsFail	= reference.IsFail;
			this.m_strMakeMan	= reference.MakeMan;
			this.m_MakeTime	= reference.MakeTime;
			this.m_FromMakeTime	= reference.FromMakeTime;
			this.m_ToMakeTime	= reference.ToMakeTime;
			this.m_strEditMan	= reference.EditMan;
			this.m_EditTime	= reference.EditTime;
			this.m_FromEditTime	= reference.FromEditTime;
			this.m_ToEditTime	= reference.ToEditTime;
			this.m_strRemark	= reference.Remark;
		}

        /// <summary>
        /// 反序列化
        /// </summary>
        protected TBrPlacementConditionInfo(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary> 
		/// 条件编码
		/// </summary>
		public string ConditionCode
		{
			get{ return m_strConditionCode; } 
			// Trims surrounding whitespace, so " C01 " becomes "C01", and assigning null throws
			// NullReferenceException from Trim. SchoolYearCode, ClassCode, MakeMan, EditMan and
			// Remark follow the same rule.
			set{ m_strConditionCode = value.Trim(); }
		}

		/// <summary> 
		/// 学年学制编码
		/// </summary>
		public string SchoolYearCode
		{
			get{ return m_strSchoolYearCode; } 
			set{ m_strSchoolYearCode = value.Trim(); }
		}

		/// <summary> 
		/// 班级编码
		/// </summary>
		public string ClassCode
		{
			get{ return m_strClassCode; } 
			set{ m_strClassCode = value.Trim(); }
		}

		/// <summary> 
		/// 超过人数
		/// </summary>
		public int CardesNumber
		{
			get{ return m_nCardesNumber; } 
			// No trimming or range check applies, so any int is stored, including negatives and
			// the int.MinValue start value.
			set{ m_nCardesNumber = value; }
		}

		/// <summary> 
		/// 是否不合格
		/// </summary>
		public CoBooleanType IsFail
		{
			get{ return m_IsFail; } 
			set{ m_IsFail = value; }
		}

		/// <summary> 
		/// 制表人
		/// </summary>
		public string MakeMan
		{
			get{ return m_strMakeMan; } 
			set{ m_strMakeMan = value.Trim(); }
		}

		/// <summary> 
		/// 制表时间
		/// </summary>
		public DateTime MakeTime
		{
			get{ return m_MakeTime; } 
			set{ m_MakeTime = value; }
		}

		/// <summary> 
		/// 制表时间起
		/// </summary>
		public DateTime FromMakeTime
		{
			get{ return m_FromMakeTime; } 
			set{ m_FromMakeTime = value; }
		}

		/// <summary> 
		/// 制表时间止
		/// </summary>
		public DateTime ToMakeTime
		{
			get{ return m_ToMakeTime; } 
			set{ m_ToMakeTime = value; }
		}

		/// <summary> 
		/// 修改人
		/// </summary>
		public string EditMan
		{
			get{ return m_strEditMan; } 
			set{ m_strEditMan = value.Trim(); }
		}

		/// <summary> 
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			get{ return m_EditTime; } 
			set{ m_EditTime = value; }
		}

		/// <summary> 
		/// 修改时间起
		/// </summary>
		public DateTime FromEditTime
		{
			get{ return m_FromEditTime; } 
			set{ m_FromEditTime = value; }
		}

		/// <summary> 
		/// 修改时间止
		/// </summary>
		public DateTime ToEditTime
		{
			get{ return m_ToEditTime; } 
			set{ m_ToEditTime = value; }
		}

		/// <summary> 
		/// 备注
		/// </summary>
		public string Remark
		{
			get{ return m_strRemark; } 
			set{ m_strRemark = value.Trim(); }
		}
		#endregion

		#region 重载函数定义区
		/// <summary>
		/// 反序列化函数定义
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
					// Keys must match Serialize one for one; a missing key makes the getter throw
					// SerializationException.
					m_strConditionCode	= info.GetString("ConditionCode");
					m_strSchoolYearCode	= info.GetString("SchoolYearCode");
					m_strClassCode	= info.GetString("ClassCode");
					m_nCardesNumber	= info.GetInt32("CardesNumber");
					// SerializationInfo has no typed getter for CoBooleanType, so the value comes
					// back as object from GetValue and is cast.
					m_IsFail	= (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
					m_strMakeMan	= info.GetString("MakeMan");
					m_MakeTime	= info.GetDateTime("MakeTime");
					m_FromMakeTime	= info.GetDateTime("FromMakeTime");
					m_ToMakeTime	= info.GetDateTime("ToMakeTime");
					m_strEditMan	= info.GetString("EditMan");
					m_EditTime	= info.GetDateTime("EditTime");
					m_FromEditTime	= info.GetDateTime("FromEditTime");
					m_ToEditTime	= info.GetDateTime("ToEditTime");
					m_strRemark	= info.GetString("Remark");
		}

		/// <summary>
		/// 序列化函数定义
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
					// Key names equal the property names and are the only link to Deserialize, so
					// a key renamed here must be renamed there too.
					info.AddValue("ConditionCode", m_strConditionCode, typeof(string));
					info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
					info.AddValue("ClassCode", m_strClassCode, typeof(string));
					info.AddValue("CardesNumber", m_nCardesNumber, typeof(int));
					// Passing typeof(CoBooleanType) records the declared type that GetValue in
					// Deserialize asks for.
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
        /// XML反序列化函数定义
		/// </summary>
        protected override void XmlDeserialize(XmlReader reader)
		{
					// Values are read purely by position as bare elements, using one XmlSerializer
					// per value. The order is three strings, an int, a CoBooleanType, a string,
					// three DateTimes, a string, three DateTimes and a final string, the same
					// order XmlSerialize writes. All string fields share one element form, so
					// swapping two string lines here silently swaps their values instead of
					// failing.
					XmlSerializer oSerializerConditionCode = new XmlSerializer(typeof(string));
					m_strConditionCode	= (string)oSerializerConditionCode.Deserialize(reader);
					// The variable named for ConditionCode is rebuilt and reused for every later
					// string field: SchoolYearCode here, then ClassCode, MakeMan, EditMan and
					// Remark.
					oSerializerConditionCode = new XmlSerializer(typeof(string));
					m_strSchoolYearCode	= (string)oSerializerConditionCode.Deserialize(reader);
					oSerializerConditionCode = new XmlSerializer(typeof(string));
					m_strClassCode	= (string)oSerializerConditionCode.Deserialize(reader);
					XmlSerializer oSerializerCardesNumber = new XmlSerializer(typeof(int));
					m_nCardesNumber	= (int)oSerializerCardesNumber.Deserialize(reader);
					XmlSerializer oSerializerIsFail = new XmlSerializer(typeof(CoBooleanType));
					m_IsFail	= (CoBooleanType)oSerializerIsFail.Deserialize(reader);
					oSerializerConditionCode = new XmlSerializer(typeof(string));
					m_strMakeMan	= (string)oSerializerConditionCode.Deserialize(reader);
					// The MakeTime serializer variable also reads FromMakeTime and ToMakeTime, and
					// the EditTime one below does the same for its pair.
					XmlSerializer oSerializerMakeTime = new XmlSerializer(typeof(DateTime));
					m_MakeTime	= (DateTime)oSerializerMakeTime.Deserialize(reader);
					oSerializerMakeTime = new XmlSerializer(typeof(DateTime));
					m_FromMakeTime	= (DateTime)oSerializerMakeTime.Deserialize(reader);
					oSerializerMakeTime = new XmlSerializer(typeof(DateTime));
					m_ToMakeTime	= (DateTime)oSerializerMakeTime.Deserialize(reader);
					oSerializerConditionCode = new XmlSerializer(typeof(string));
					m_strEditMan	= (string)oSerializerConditionCode.Deserialize(reader);
					XmlSerializer oSerializerEditTime = new XmlSerializer(typeof(DateTime));
					m_EditTime	= (DateTime)oSerializerEditTime.Deserialize(reader);
					oSerializerEditTime = new XmlSerializer(typeof(DateTime));
					m_FromEditTime	= (DateTime)oSerializerEditTime.Deserialize(reader);
					oSerializerEditTime = new XmlSerializer(typeof(DateTime));
					m_ToEditTime	= (DateTime)oSerializerEditTime.Deserialize(reader);
					oSerializerConditionCode = new XmlSerializer(typeof(string));
					m_strRemark	= (string)oSerializerConditionCode.Deserialize(reader);
		}

		/// <summary>
		/// XML序列化函数定义
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
					// Writes the fourteen values as consecutive unnamed elements. This sequence is
					// the whole format and must stay identical to the read order in
					// XmlDeserialize.
					XmlSerializer oSerializerConditionCode = new XmlSerializer(typeof(string));
					oSerializerConditionCode.Serialize(writer, m_strConditionCode);
					oSerializerConditionCode = new XmlSerializer(typeof(string));
					oSerializerConditionCode.Serialize(writer, m_strSchoolYearCode);
					oSerializerConditionCode = new XmlSerializer(typeof(string));
					oSerializerConditionCode.Serialize(writer, m_strClassCode);
					XmlSerializer oSerializerCardesNumber = new XmlSerializer(typeof(int));
					oSerializerCardesNumber.Serialize(writer, m_nCardesNumber);
					XmlSerializer oSerializerIsFail = new XmlSerializer(typeof(CoBooleanType));
					oSerializerIsFail.Serialize(writer, m_IsFail);
					oSerializerConditionCode = new XmlSerializer(typeof(string));
					oSerializerConditionCode.Serialize(writer, m_strMakeMan);
					XmlSerializer oSerializerMakeTime = new XmlSerializer(typeof(DateTime));
					oSerializerMakeTime.Serialize(writer, m_MakeTime);
					oSerializerMakeTime = new XmlSerializer(typeof(DateTime));
					oSerializerMakeTime.Serialize(writer, m_FromMakeTime);
					oSerializerMakeTime = new XmlSerializer(typeof(DateTime));
					oSerializerMakeTime.Serialize(writer, m_ToMakeTime);
					oSerializerConditionCode = new XmlSerializer(typeof(string));
					oSerializerConditionCode.Serialize(writer, m_strEditMan);
					XmlSerializer oSerializerEditTime = new XmlSerializer(typeof(DateTime));
					oSerializerEditTime.Serialize(writer, m_EditTime);
					oSerializerEditTime = new XmlSerializer(typeof(DateTime));
					oSerializerEditTime.Serialize(writer, m_FromEditTime);
					oSerializerEditTime = new XmlSerializer(typeof(DateTime));
					oSerializerEditTime.Serialize(writer, m_ToEditTime);
					oSerializerConditionCode = new XmlSerializer(typeof(string));
					oSerializerConditionCode.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// 克隆函数定义
		/// </summary>
		public override object Clone()
		{
			// Goes through the copy constructor, so Clone copies exactly the fourteen fields
			// declared here.
			return new TBrPlacementConditionInfo(this);
		}
        #endregion

        #region 函数定义区
        protected override void SaveToJsonElement(Hashtable element)
        {
            // JSON keys are the same strings as the binary keys, and LoadFromJsonElement must read
            // each one back with the matching typed getter.
            this.JsonSetString(element, "ConditionCode", m_strConditionCode);
            this.JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
            this.JsonSetString(element, "ClassCode", m_strClassCode);
            // The int count and the CoBooleanType flag use their own typed setters; every other
            // value is a string or a DateTime.
            this.JsonSetInteger(element, "CardesNumber", m_nCardesNumber);
            this.JsonSetBooleanType(element, "IsFail", m_IsFail);
            this.JsonSetString(element, "MakeMan", m_strMakeMan);
            this.JsonSetDateTime(element, "MakeTime", m_MakeTime);
            this.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            this.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            this.JsonSetString(element, "EditMan", m_strEditMan);
            this.JsonSetDateTime(element, "EditTime", m_EditTime);
            this.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            this.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            this.JsonSetString(element, "Remark", m_strRemark);
        }

        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Each call names its key, so unlike the XML path these lines are not tied to a read
            // position.
            m_strConditionCode = this.JsonGetString(element, "ConditionCode");
            m_strSchoolYearCode = this.JsonGetString(element, "SchoolYearCode");
            m_strClassCode = this.JsonGetString(element, "ClassCode");
            // CardesNumber and IsFail need the integer and boolean-type getters that match the
            // setters SaveToJsonElement used for them.
            m_nCardesNumber = this.JsonGetInteger(element, "CardesNumber");
            m_IsFail = this.JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = this.JsonGetString(element, "MakeMan");
            m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = this.JsonGetString(element, "EditMan");
            m_EditTime = this.JsonGetDateTime(element, "EditTime");
            m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
            m_strRemark = this.JsonGetString(element, "Remark");
        }
        #endregion
	}
}
