/*
 * Holds one teacher wage change record as a serializable entity derived from TBoDatum. It stores
 * the unit and teacher codes, the office and duty dates, and two matching groups of leader flag,
 * rank type, rank codes and wage amounts, one group before and one after the change; each date and
 * amount also has a From and a To companion. Instances start empty from the parameterless
 * constructor, or are copied by the copy constructor or Clone, and are then filled through
 * property setters that trim every string. Three pairs of overrides move the same 39 fields in and
 * out: SerializationInfo by key, XML by position, and a Hashtable by key. Each writer and its
 * reader must cover the same fields, and the XML pair must also keep the same order, or a round
 * trip puts values into the wrong fields.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime ;
using System.Runtime.Serialization ;
using System.Xml ;
using System.Xml.Serialization ;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using System.Text ;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherWage
{
	/// <summary>
	/// 类TBrWageChangeAuthority是教师工资变动授权方式表实体。
	/// </summary>
	[Serializable]
	public class TBrWageChangeAuthority : TBoDatum
	{
		/// <summary>
		/// Identifier of the change record. Like every string field here, it is trimmed when set
		/// through its property, but the serialization and JSON loaders assign it directly.
		/// </summary>
		private string m_strChangeId;
		private string m_strUnitCode;
		/// <summary>
		/// The default constructor sets each CoEnumerateInteger and CoBooleanType field to its
		/// Unknown member, so a new instance never reports a concrete unit type, rank type or
		/// leader flag until one is assigned.
		/// </summary>
		private CoEnumerateInteger m_UnitType;
		private string m_strTeacherCode;
		/// <summary>
		/// Each date has a From and a To companion. The default constructor assigns only OfficeDate
		/// and DutyDate, so the companions keep default(DateTime), which equals DateTime.MinValue,
		/// the same value the base dates receive.
		/// </summary>
		private DateTime m_OfficeDate;
		private DateTime m_FromOfficeDate;
		private DateTime m_ToOfficeDate;
		private DateTime m_DutyDate;
		private DateTime m_FromDutyDate;
		private DateTime m_ToDutyDate;
		/// <summary>
		/// The Old group runs from here to m_decToOldWage, and its doc comments call these the
		/// original values. The New group starting at m_NewIsLeader mirrors it field for field.
		/// </summary>
		private CoBooleanType m_OldIsLeader;
		private CoEnumerateInteger m_OldRankType;
		private string m_strOldRankDutyCode;
		/// <summary>
		/// Every amount is a decimal. The default constructor starts each one at decimal.MinValue
		/// rather than 0, so code that sums or compares amounts on a fresh instance must expect
		/// that value.
		/// </summary>
		private decimal m_decOldDutyWage;
		private decimal m_decFromOldDutyWage;
		private decimal m_decToOldDutyWage;
		private decimal m_decOldProfWage;
		private decimal m_decFromOldProfWage;
		private decimal m_decToOldProfWage;
		private string m_strOldRankLevelCode;
		private string m_strOldRankScaleCode;
		private decimal m_decOldWage;
		private decimal m_decFromOldWage;
		private decimal m_decToOldWage;
		/// <summary>
		/// The New group, described in its doc comments as the current values, has the same shape
		/// and order as the Old group above. Each serialization method lists it right after the Old
		/// group.
		/// </summary>
		private CoBooleanType m_NewIsLeader;
		private CoEnumerateInteger m_NewRankType;
		private string m_strNewRankDutyCode;
		private decimal m_decNewDutyWage;
		private decimal m_decFromNewDutyWage;
		private decimal m_decToNewDutyWage;
		private decimal m_decNewProfWage;
		private decimal m_decFromNewProfWage;
		private decimal m_decToNewProfWage;
		private string m_strNewRankLevelCode;
		private string m_strNewRankScaleCode;
		private decimal m_decNewWage;
		private decimal m_decFromNewWage;
		private decimal m_decToNewWage;
		/// <summary>
		/// The free-text remark comes last in every serialization method.
		/// </summary>
		private string m_strRemark;

		/// <summary>
		/// 构造函数。
		/// </summary>
		public TBrWageChangeAuthority()
		{
			//
			// 初始化成员变量。
			//
			m_strChangeId = string.Empty;
			m_strUnitCode = string.Empty;
			m_UnitType = CoEnumerateInteger.Unknown;
			m_strTeacherCode = string.Empty;
			// Only the base dates are set here. FromOfficeDate, ToOfficeDate, FromDutyDate and
			// ToDutyDate are left at default(DateTime), which is the same MinValue.
			m_OfficeDate = DateTime.MinValue;
			m_DutyDate = DateTime.MinValue;
			m_OldIsLeader = CoBooleanType.Unknown;
			m_OldRankType = CoEnumerateInteger.Unknown;
			m_strOldRankDutyCode = string.Empty;
			// Worked example: on a fresh instance, NewWage minus OldWage is decimal.MinValue minus
			// decimal.MinValue, which is 0, while NewWage plus OldWage overflows and throws
			// OverflowException.
			m_decOldDutyWage = decimal.MinValue;
			m_decFromOldDutyWage = decimal.MinValue;
			m_decToOldDutyWage = decimal.MinValue;
			m_decOldProfWage = decimal.MinValue;
			m_decFromOldProfWage = decimal.MinValue;
			m_decToOldProfWage = decimal.MinValue;
			m_strOldRankLevelCode = string.Empty;
			m_strOldRankScaleCode = string.Empty;
			m_decOldWage = decimal.MinValue;
			m_decFromOldWage = decimal.MinValue;
			m_decToOldWage = decimal.MinValue;
			m_NewIsLeader = CoBooleanType.Unknown;
			m_NewRankType = CoEnumerateInteger.Unknown;
			m_strNewRankDutyCode = string.Empty;
			m_decNewDutyWage = decimal.MinValue;
			m_decFromNewDutyWage = decimal.MinValue;
			m_decToNewDutyWage = decimal.MinValue;
			m_decNewProfWage = decimal.MinValue;
			m_decFromNewProfWage = decimal.MinValue;
			m_decToNewProfWage = decimal.MinValue;
			m_strNewRankLevelCode = string.Empty;
			m_strNewRankScaleCode = string.Empty;
			m_decNewWage = decimal.MinValue;
			m_decFromNewWage = decimal.MinValue;
			m_decToNewWage = decimal.MinValue;
			// Every string field starts as string.Empty, so no string getter returns null on an
			// instance built this way.
			m_strRemark = string.Empty;
		} // TBrWageChangeAuthority()
        
		/// <summary>
		/// 复制构造函数。
		/// </summary>
		/// <param name="reference">作为复制基准的TBrWageChangeAuthority。</param>
		public TBrWageChangeAuthority(TBrWageChangeAuthority reference)
		{
			// The cast to object forces a reference comparison, so no overloaded == operator takes
			// part. On null the constructor returns with every field at the default value of its
			// type (null strings, zero amounts, default dates), not at the Unknown, Empty and
			// MinValue values of the parameterless constructor.
			if((object) reference == null)
				return;

			//
			// 初始化成员变量。
			//
			m_strChangeId = reference.ChangeId;
			m_strUnitCode = reference.UnitCode;
			m_UnitType = reference.UnitType;
			m_strTeacherCode = reference.TeacherCode;
			m_OfficeDate = reference.OfficeDate;
			// Unlike the parameterless constructor, this one also copies the From and To dates, so
			// all 39 fields carry over from the reference.
			m_FromOfficeDate = reference.FromOfficeDate;
			m_ToOfficeDate = reference.ToOfficeDate;
			m_DutyDate = reference.DutyDate;
			m_FromDutyDate = reference.FromDutyDate;
			m_ToDutyDate = reference.ToDutyDate;
			m_OldIsLeader = reference.OldIsLeader;
			m_OldRankType = reference.OldRankType;
			m_strOldRankDutyCode = reference.OldRankDutyCode;
			m_decOldDutyWage = reference.OldDutyWage;
			m_decFromOldDutyWage = reference.FromOldDutyWage;
			m_decToOldDutyWage = reference.ToOldDutyWage;
			m_decOldProfWage = reference.OldProfWage;
			m_decFromOldProfWage = reference.FromOldProfWage;
			m_decToOldProfWage = reference.ToOldProfWage;
			m_strOldRankLevelCode = reference.OldRankLevelCode;
			m_strOldRankScaleCode = reference.OldRankScaleCode;
			m_decOldWage = reference.OldWage;
			m_decFromOldWage = reference.FromOldWage;
			m_decToOldWage = reference.ToOldWage;
			m_NewIsLeader = reference.NewIsLeader;
			m_NewRankType = reference.NewRankType;
			m_strNewRankDutyCode = reference.NewRankDutyCode;
			m_decNewDutyWage = reference.NewDutyWage;
			m_decFromNewDutyWage = reference.FromNewDutyWage;
			m_decToNewDutyWage = reference.ToNewDutyWage;
			m_decNewProfWage = reference.NewProfWage;
			m_decFromNewProfWage = reference.FromNewProfWage;
			m_decToNewProfWage = reference.ToNewProfWage;
			m_strNewRankLevelCode = reference.NewRankLevelCode;
			m_strNewRankScaleCode = reference.NewRankScaleCode;
			m_decNewWage = reference.NewWage;
			m_decFromNewWage = reference.FromNewWage;
			m_decToNewWage = reference.ToNewWage;
			m_strRemark = reference.Remark;
		} // TBrWageChangeAuthority()

		/// <summary>
		/// 支持序列化的构造函数
		/// </summary>
		/// <param name="info">序列化时需要用到的数据。</param>
		/// <param name="context">序列化上下文对象。</param>
		protected TBrWageChangeAuthority(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Runs after the base serialization constructor and reads each field by key.
			// GetString, GetDateTime, GetDecimal and GetValue throw SerializationException when a
			// key is absent, so every key read here must be one that Serialize writes, with
			// identical case-sensitive spelling.
			m_strChangeId = info.GetString("ChangeId");
			m_strUnitCode = info.GetString("UnitCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			// GetDateTime and GetDecimal return the stored value typed, so dates and amounts come
			// back as written, including MinValue.
			m_OfficeDate = info.GetDateTime("OfficeDate");
			m_FromOfficeDate = info.GetDateTime("FromOfficeDate");
			m_ToOfficeDate = info.GetDateTime("ToOfficeDate");
			m_DutyDate = info.GetDateTime("DutyDate");
			m_FromDutyDate = info.GetDateTime("FromDutyDate");
			m_ToDutyDate = info.GetDateTime("ToDutyDate");
			// GetValue takes the expected type and returns object, so the result is cast back to
			// CoBooleanType. The same pattern serves every CoBooleanType and CoEnumerateInteger
			// field.
			m_OldIsLeader = (CoBooleanType) info.GetValue("OldIsLeader", typeof(CoBooleanType));
			m_OldRankType = (CoEnumerateInteger) info.GetValue("OldRankType", typeof(CoEnumerateInteger));
			m_strOldRankDutyCode = info.GetString("OldRankDutyCode");
			m_decOldDutyWage = info.GetDecimal("OldDutyWage");
			m_decFromOldDutyWage = info.GetDecimal("FromOldDutyWage");
			m_decToOldDutyWage = info.GetDecimal("ToOldDutyWage");
			m_decOldProfWage = info.GetDecimal("OldProfWage");
			m_decFromOldProfWage = info.GetDecimal("FromOldProfWage");
			m_decToOldProfWage = info.GetDecimal("ToOldProfWage");
			m_strOldRankLevelCode = info.GetString("OldRankLevelCode");
			m_strOldRankScaleCode = info.GetString("OldRankScaleCode");
			m_decOldWage = info.GetDecimal("OldWage");
			m_decFromOldWage = info.GetDecimal("FromOldWage");
			m_decToOldWage = info.GetDecimal("ToOldWage");
			m_NewIsLeader = (CoBooleanType) info.GetValue("NewIsLeader", typeof(CoBooleanType));
			m_NewRankType = (CoEnumerateInteger) info.GetValue("NewRankType", typeof(CoEnumerateInteger));
			m_strNewRankDutyCode = info.GetString("NewRankDutyCode");
			m_decNewDutyWage = info.GetDecimal("NewDutyWage");
			m_decFromNewDutyWage = info.GetDecimal("FromNewDutyWage");
			m_decToNewDutyWage = info.GetDecimal("ToNewDutyWage");
			m_decNewProfWage = info.GetDecimal("NewProfWage");
			m_decFromNewProfWage = info.GetDecimal("FromNewProfWage");
			m_decToNewProfWage = info.GetDecimal("ToNewProfWage");
			m_strNewRankLevelCode = info.GetString("NewRankLevelCode");
			m_strNewRankScaleCode = info.GetString("NewRankScaleCode");
			m_decNewWage = info.GetDecimal("NewWage");
			m_decFromNewWage = info.GetDecimal("FromNewWage");
			m_decToNewWage = info.GetDecimal("ToNewWage");
			// Remark is the last key read. Its absence, like that of any other key, stops the
			// constructor with an exception.
			m_strRemark = info.GetString("Remark");
		} // TBrWageChangeAuthority()
		
		/// <summary>
		/// 获取或设置变动单ID。
		/// </summary>
		public string ChangeId
		{
			get
			{
				return m_strChangeId;
			} // get
			
			set
			{
				// Trim removes leading and trailing white space, so "  A01 " is stored as "A01". A
				// null value throws NullReferenceException because Trim is called on it, so pass
				// string.Empty to clear the field.
				m_strChangeId = value.Trim();
			} // set
		} // ChangeId
		
		/// <summary>
		/// 获取或设置单位代码。
		/// </summary>
		public string UnitCode
		{
			get
			{
				return m_strUnitCode;
			} // get
			
			set
			{
				// Same trimming rule as ChangeId: surrounding spaces are dropped and null throws.
				m_strUnitCode = value.Trim();
			} // set
		} // UnitCode
		
		/// <summary>
		/// 获取或设置单位类型。
		/// </summary>
		public CoEnumerateInteger UnitType
		{
			get
			{
				return m_UnitType;
			} // get
			
			set
			{
				// Stored with no check, so Unknown or any other member can be assigned back.
				m_UnitType = value;
			} // set
		} // UnitType
		
		/// <summary>
		/// 获取或设置教师代码。
		/// </summary>
		public string TeacherCode
		{
			get
			{
				return m_strTeacherCode;
			} // get
			
			set
			{
				// Trimmed like the other codes. A teacher code with padding and one without end up
				// equal once set through here.
				m_strTeacherCode = value.Trim();
			} // set
		} // TeacherCode
		
		/// <summary>
		/// 获取或设置任职时间。
		/// </summary>
		public DateTime OfficeDate
		{
			get
			{
				return m_OfficeDate;
			} // get
			
			set
			{
				m_OfficeDate = value;
			} // set
		} // OfficeDate
		
		/// <summary>
		/// Stored and returned unchanged. No code here relates it to OfficeDate or ToOfficeDate, so
		/// any ordering between From and To is up to the caller.
		/// </summary>
		public DateTime FromOfficeDate
		{
			get
			{
				return m_FromOfficeDate;
			} // get
			
			set
			{
				m_FromOfficeDate = value;
			} // set
		} // FromOfficeDate
		
		/// <summary>
		/// Stored unchanged. It is DateTime.MinValue on a fresh instance because the default
		/// constructor leaves it at default(DateTime).
		/// </summary>
		public DateTime ToOfficeDate
		{
			get
			{
				return m_ToOfficeDate;
			} // get
			
			set
			{
				m_ToOfficeDate = value;
			} // set
		} // ToOfficeDate
		
		/// <summary>
		/// 获取或设置在受聘职务上的起始时间。
		/// </summary>
		public DateTime DutyDate
		{
			get
			{
				return m_DutyDate;
			} // get
			
			set
			{
				m_DutyDate = value;
			} // set
		} // DutyDate
		
		/// <summary>
		/// Stored unchanged and, like the other From and To dates, not initialized explicitly by
		/// the default constructor.
		/// </summary>
		public DateTime FromDutyDate
		{
			get
			{
				return m_FromDutyDate;
			} // get
			
			set
			{
				m_FromDutyDate = value;
			} // set
		} // FromDutyDate
		
		/// <summary>
		/// Stored unchanged. No check ties it to DutyDate or FromDutyDate.
		/// </summary>
		public DateTime ToDutyDate
		{
			get
			{
				return m_ToDutyDate;
			} // get
			
			set
			{
				m_ToDutyDate = value;
			} // set
		} // ToDutyDate
		
		/// <summary>
		/// 获取或设置原是否担任领导职务。
		/// </summary>
		public CoBooleanType OldIsLeader
		{
			get
			{
				return m_OldIsLeader;
			} // get
			
			set
			{
				// Stored as given. A CoBooleanType field can hold Unknown as well as the yes and
				// no members, so it should not be treated as a plain bool.
				m_OldIsLeader = value;
			} // set
		} // OldIsLeader
		
		/// <summary>
		/// 获取或设置原职称类型。
		/// </summary>
		public CoEnumerateInteger OldRankType
		{
			get
			{
				return m_OldRankType;
			} // get
			
			set
			{
				m_OldRankType = value;
			} // set
		} // OldRankType
		
		/// <summary>
		/// 获取或设置原职称。
		/// </summary>
		public string OldRankDutyCode
		{
			get
			{
				return m_strOldRankDutyCode;
			} // get
			
			set
			{
				// Trimmed on set, and null throws, like every other string property.
				m_strOldRankDutyCode = value.Trim();
			} // set
		} // OldRankDutyCode
		
		/// <summary>
		/// 获取或设置原专业技术职务岗位津贴额。
		/// </summary>
		public decimal OldDutyWage
		{
			get
			{
				return m_decOldDutyWage;
			} // get
			
			set
			{
				// Amounts are stored without rounding or range checks, so negative values and
				// decimal.MinValue pass through exactly as given.
				m_decOldDutyWage = value;
			} // set
		} // OldDutyWage
		
		/// <summary>
		/// Stored as given. It starts at decimal.MinValue on a fresh instance, like every amount.
		/// </summary>
		public decimal FromOldDutyWage
		{
			get
			{
				return m_decFromOldDutyWage;
			} // get
			
			set
			{
				m_decFromOldDutyWage = value;
			} // set
		} // FromOldDutyWage
		
		/// <summary>
		/// Stored as given. No code here compares it with FromOldDutyWage.
		/// </summary>
		public decimal ToOldDutyWage
		{
			get
			{
				return m_decToOldDutyWage;
			} // get
			
			set
			{
				m_decToOldDutyWage = value;
			} // set
		} // ToOldDutyWage
		
		/// <summary>
		/// 获取或设置原专业技术职务岗位津贴额。
		/// </summary>
		public decimal OldProfWage
		{
			get
			{
				return m_decOldProfWage;
			} // get
			
			set
			{
				// Stored as given, with no rounding.
				m_decOldProfWage = value;
			} // set
		} // OldProfWage
		
		public decimal FromOldProfWage
		{
			get
			{
				return m_decFromOldProfWage;
			} // get
			
			set
			{
				m_decFromOldProfWage = value;
			} // set
		} // FromOldProfWage
		
		public decimal ToOldProfWage
		{
			get
			{
				return m_decToOldProfWage;
			} // get
			
			set
			{
				m_decToOldProfWage = value;
			} // set
		} // ToOldProfWage
		
		/// <summary>
		/// 获取或设置原规范津贴类别。
		/// </summary>
		public string OldRankLevelCode
		{
			get
			{
				return m_strOldRankLevelCode;
			} // get
			
			set
			{
				// Trimmed on set, and null throws.
				m_strOldRankLevelCode = value.Trim();
			} // set
		} // OldRankLevelCode
		
		/// <summary>
		/// 获取或设置原工资标准类别。
		/// </summary>
		public string OldRankScaleCode
		{
			get
			{
				return m_strOldRankScaleCode;
			} // get
			
			set
			{
				// Trimmed on set, and null throws.
				m_strOldRankScaleCode = value.Trim();
			} // set
		} // OldRankScaleCode
		
		/// <summary>
		/// 获取或设置原正常工资额。
		/// </summary>
		public decimal OldWage
		{
			get
			{
				return m_decOldWage;
			} // get
			
			set
			{
				// Stored as given. On a fresh instance it holds decimal.MinValue, as in the
				// subtraction example in the constructor.
				m_decOldWage = value;
			} // set
		} // OldWage
		
		public decimal FromOldWage
		{
			get
			{
				return m_decFromOldWage;
			} // get
			
			set
			{
				m_decFromOldWage = value;
			} // set
		} // FromOldWage
		
		public decimal ToOldWage
		{
			get
			{
				return m_decToOldWage;
			} // get
			
			set
			{
				m_decToOldWage = value;
			} // set
		} // ToOldWage
		
		/// <summary>
		/// 获取或设置现是否担任领导职务。
		/// </summary>
		public CoBooleanType NewIsLeader
		{
			get
			{
				return m_NewIsLeader;
			} // get
			
			set
			{
				// Stored as given, with Unknown allowed.
				m_NewIsLeader = value;
			} // set
		} // NewIsLeader
		
		/// <summary>
		/// 获取或设置现职称类型。
		/// </summary>
		public CoEnumerateInteger NewRankType
		{
			get
			{
				return m_NewRankType;
			} // get
			
			set
			{
				m_NewRankType = value;
			} // set
		} // NewRankType
		
		/// <summary>
		/// 获取或设置现职称。
		/// </summary>
		public string NewRankDutyCode
		{
			get
			{
				return m_strNewRankDutyCode;
			} // get
			
			set
			{
				// Trimmed on set, and null throws.
				m_strNewRankDutyCode = value.Trim();
			} // set
		} // NewRankDutyCode
		
		/// <summary>
		/// 获取或设置现专业技术职务岗位津贴额。
		/// </summary>
		public decimal NewDutyWage
		{
			get
			{
				return m_decNewDutyWage;
			} // get
			
			set
			{
				// Stored as given, with no rounding.
				m_decNewDutyWage = value;
			} // set
		} // NewDutyWage
		
		public decimal FromNewDutyWage
		{
			get
			{
				return m_decFromNewDutyWage;
			} // get
			
			set
			{
				m_decFromNewDutyWage = value;
			} // set
		} // FromNewDutyWage
		
		public decimal ToNewDutyWage
		{
			get
			{
				return m_decToNewDutyWage;
			} // get
			
			set
			{
				m_decToNewDutyWage = value;
			} // set
		} // ToNewDutyWage
		
		/// <summary>
		/// 获取或设置现专业技术职务岗位津贴额。
		/// </summary>
		public decimal NewProfWage
		{
			get
			{
				return m_decNewProfWage;
			} // get
			
			set
			{
				m_decNewProfWage = value;
			} // set
		} // NewProfWage
		
		public decimal FromNewProfWage
		{
			get
			{
				return m_decFromNewProfWage;
			} // get
			
			set
			{
				m_decFromNewProfWage = value;
			} // set
		} // FromNewProfWage
		
		public decimal ToNewProfWage
		{
			get
			{
				return m_decToNewProfWage;
			} // get
			
			set
			{
				m_decToNewProfWage = value;
			} // set
		} // ToNewProfWage
		
		/// <summary>
		/// 获取或设置现规范津贴类别。
		/// </summary>
		public string NewRankLevelCode
		{
			get
			{
				return m_strNewRankLevelCode;
			} // get
			
			set
			{
				// Trimmed on set, and null throws.
				m_strNewRankLevelCode = value.Trim();
			} // set
		} // NewRankLevelCode
		
		/// <summary>
		/// 获取或设置现工资标准类别。
		/// </summary>
		public string NewRankScaleCode
		{
			get
			{
				return m_strNewRankScaleCode;
			} // get
			
			set
			{
				// Trimmed on set, and null throws.
				m_strNewRankScaleCode = value.Trim();
			} // set
		} // NewRankScaleCode
		
		/// <summary>
		/// 获取或设置现正常工资额。
		/// </summary>
		public decimal NewWage
		{
			get
			{
				return m_decNewWage;
			} // get
			
			set
			{
				// Stored as given. On a fresh instance it holds decimal.MinValue.
				m_decNewWage = value;
			} // set
		} // NewWage
		
		public decimal FromNewWage
		{
			get
			{
				return m_decFromNewWage;
			} // get
			
			set
			{
				m_decFromNewWage = value;
			} // set
		} // FromNewWage
		
		public decimal ToNewWage
		{
			get
			{
				return m_decToNewWage;
			} // get
			
			set
			{
				m_decToNewWage = value;
			} // set
		} // ToNewWage
		
		/// <summary>
		/// 获取或设置备注。
		/// </summary>
		public string Remark
		{
			get
			{
				return m_strRemark;
			} // get
			
			set
			{
				// Trimmed on set, so a remark of only spaces becomes string.Empty. Null throws.
				m_strRemark = value.Trim();
			} // set
		} // Remark
		
		/// <summary>
		/// 序列化之后的反序列化过程。
		/// </summary>
		/// <param name="info">序列化之后获取到的字段信息。</param>
		/// <param name="context">序列化上下文对象。</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads all 39 fields by key and overwrites each one, so nothing from the instance's
			// earlier state survives a successful call. A missing key throws
			// SerializationException partway through, leaving the fields before it already
			// replaced.
			m_strChangeId = info.GetString("ChangeId");
			m_strUnitCode = info.GetString("UnitCode");
			// UnitType is fetched with GetValue and its declared type, then cast back, the same
			// way as the other enum-typed fields.
			m_UnitType = (CoEnumerateInteger) info.GetValue("UnitType", typeof(CoEnumerateInteger));
			m_strTeacherCode = info.GetString("TeacherCode");
			m_OfficeDate = info.GetDateTime("OfficeDate");
			m_FromOfficeDate = info.GetDateTime("FromOfficeDate");
			m_ToOfficeDate = info.GetDateTime("ToOfficeDate");
			m_DutyDate = info.GetDateTime("DutyDate");
			m_FromDutyDate = info.GetDateTime("FromDutyDate");
			m_ToDutyDate = info.GetDateTime("ToDutyDate");
			m_OldIsLeader = (CoBooleanType) info.GetValue("OldIsLeader", typeof(CoBooleanType));
			m_OldRankType = (CoEnumerateInteger) info.GetValue("OldRankType", typeof(CoEnumerateInteger));
			// Strings come back exactly as written, so a value stored untrimmed stays untrimmed.
			m_strOldRankDutyCode = info.GetString("OldRankDutyCode");
			m_decOldDutyWage = info.GetDecimal("OldDutyWage");
			m_decFromOldDutyWage = info.GetDecimal("FromOldDutyWage");
			m_decToOldDutyWage = info.GetDecimal("ToOldDutyWage");
			m_decOldProfWage = info.GetDecimal("OldProfWage");
			m_decFromOldProfWage = info.GetDecimal("FromOldProfWage");
			m_decToOldProfWage = info.GetDecimal("ToOldProfWage");
			m_strOldRankLevelCode = info.GetString("OldRankLevelCode");
			m_strOldRankScaleCode = info.GetString("OldRankScaleCode");
			m_decOldWage = info.GetDecimal("OldWage");
			m_decFromOldWage = info.GetDecimal("FromOldWage");
			m_decToOldWage = info.GetDecimal("ToOldWage");
			m_NewIsLeader = (CoBooleanType) info.GetValue("NewIsLeader", typeof(CoBooleanType));
			m_NewRankType = (CoEnumerateInteger) info.GetValue("NewRankType", typeof(CoEnumerateInteger));
			m_strNewRankDutyCode = info.GetString("NewRankDutyCode");
			m_decNewDutyWage = info.GetDecimal("NewDutyWage");
			m_decFromNewDutyWage = info.GetDecimal("FromNewDutyWage");
			m_decToNewDutyWage = info.GetDecimal("ToNewDutyWage");
			m_decNewProfWage = info.GetDecimal("NewProfWage");
			m_decFromNewProfWage = info.GetDecimal("FromNewProfWage");
			m_decToNewProfWage = info.GetDecimal("ToNewProfWage");
			m_strNewRankLevelCode = info.GetString("NewRankLevelCode");
			m_strNewRankScaleCode = info.GetString("NewRankScaleCode");
			m_decNewWage = info.GetDecimal("NewWage");
			m_decFromNewWage = info.GetDecimal("FromNewWage");
			m_decToNewWage = info.GetDecimal("ToNewWage");
			m_strRemark = info.GetString("Remark");
		} // Deserialize()

		/// <summary>
		/// 序列化过程。
		/// </summary>
		/// <param name="info">序列化过程需要存储的字段信息。</param>
		/// <param name="context">序列化上下文对象。</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Writes all 39 fields under keys equal to their property names, passing the declared
			// type so each reader can ask for the same type. AddValue throws
			// SerializationException on a duplicate key, so each name may appear only once.
			info.AddValue("ChangeId", m_strChangeId, typeof(string));
			info.AddValue("UnitCode", m_strUnitCode, typeof(string));
			// The explicit typeof(CoEnumerateInteger) is what lets the readers fetch this value
			// back with GetValue and that type.
			info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
			info.AddValue("OfficeDate", m_OfficeDate, typeof(DateTime));
			info.AddValue("FromOfficeDate", m_FromOfficeDate, typeof(DateTime));
			info.AddValue("ToOfficeDate", m_ToOfficeDate, typeof(DateTime));
			info.AddValue("DutyDate", m_DutyDate, typeof(DateTime));
			info.AddValue("FromDutyDate", m_FromDutyDate, typeof(DateTime));
			info.AddValue("ToDutyDate", m_ToDutyDate, typeof(DateTime));
			info.AddValue("OldIsLeader", m_OldIsLeader, typeof(CoBooleanType));
			info.AddValue("OldRankType", m_OldRankType, typeof(CoEnumerateInteger));
			info.AddValue("OldRankDutyCode", m_strOldRankDutyCode, typeof(string));
			info.AddValue("OldDutyWage", m_decOldDutyWage, typeof(decimal));
			info.AddValue("FromOldDutyWage", m_decFromOldDutyWage, typeof(decimal));
			info.AddValue("ToOldDutyWage", m_decToOldDutyWage, typeof(decimal));
			info.AddValue("OldProfWage", m_decOldProfWage, typeof(decimal));
			info.AddValue("FromOldProfWage", m_decFromOldProfWage, typeof(decimal));
			info.AddValue("ToOldProfWage", m_decToOldProfWage, typeof(decimal));
			info.AddValue("OldRankLevelCode", m_strOldRankLevelCode, typeof(string));
			info.AddValue("OldRankScaleCode", m_strOldRankScaleCode, typeof(string));
			info.AddValue("OldWage", m_decOldWage, typeof(decimal));
			info.AddValue("FromOldWage", m_decFromOldWage, typeof(decimal));
			info.AddValue("ToOldWage", m_decToOldWage, typeof(decimal));
			info.AddValue("NewIsLeader", m_NewIsLeader, typeof(CoBooleanType));
			info.AddValue("NewRankType", m_NewRankType, typeof(CoEnumerateInteger));
			info.AddValue("NewRankDutyCode", m_strNewRankDutyCode, typeof(string));
			info.AddValue("NewDutyWage", m_decNewDutyWage, typeof(decimal));
			info.AddValue("FromNewDutyWage", m_decFromNewDutyWage, typeof(decimal));
			info.AddValue("ToNewDutyWage", m_decToNewDutyWage, typeof(decimal));
			info.AddValue("NewProfWage", m_decNewProfWage, typeof(decimal));
			info.AddValue("FromNewProfWage", m_decFromNewProfWage, typeof(decimal));
			info.AddValue("ToNewProfWage", m_decToNewProfWage, typeof(decimal));
			info.AddValue("NewRankLevelCode", m_strNewRankLevelCode, typeof(string));
			info.AddValue("NewRankScaleCode", m_strNewRankScaleCode, typeof(string));
			info.AddValue("NewWage", m_decNewWage, typeof(decimal));
			info.AddValue("FromNewWage", m_decFromNewWage, typeof(decimal));
			info.AddValue("ToNewWage", m_decToNewWage, typeof(decimal));
			// Adding a field means adding a key here, in Deserialize, in the serialization
			// constructor and in both JSON methods, or the field is lost on one of those paths.
			info.AddValue("Remark", m_strRemark, typeof(string));
		} // Serialize()

		/// <summary>
		/// 使用Xml格式填充。该函数属于高级API支持函数，如无特别需要，不建议修改。
		/// </summary>
		/// <param name="reader">用于读取Xml的XmlReader实例。</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// The XML values are positional. Each Deserialize call reads the next element, whose
			// name comes from the value's type (string, dateTime, decimal or the enum type), not
			// from the field, so fields must be read in exactly the order XmlSerialize writes
			// them. Swapping two same-typed lines, such as OldWage and NewWage, would silently
			// exchange the amounts instead of failing.
			XmlSerializer ser;

			// The variable is reassigned before every read, so each Deserialize call uses a
			// serializer built for the exact type of the field it fills.
			ser = new XmlSerializer(typeof(System.String));
			m_strChangeId = (string) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.String));
			m_strUnitCode = (string) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(CoEnumerateInteger));
			// If the element here is not a CoEnumerateInteger element, for example because a
			// string was written in this position, XmlSerializer throws InvalidOperationException.
			m_UnitType = (CoEnumerateInteger) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.String));
			m_strTeacherCode = (string) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.DateTime));
			// A DateTime element is parsed from the XML date format and unboxed by the cast.
			m_OfficeDate = (System.DateTime) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.DateTime));
			m_FromOfficeDate = (System.DateTime) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.DateTime));
			m_ToOfficeDate = (System.DateTime) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.DateTime));
			m_DutyDate = (System.DateTime) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.DateTime));
			m_FromDutyDate = (System.DateTime) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.DateTime));
			m_ToDutyDate = (System.DateTime) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(CoBooleanType));
			m_OldIsLeader = (CoBooleanType) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(CoEnumerateInteger));
			m_OldRankType = (CoEnumerateInteger) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.String));
			m_strOldRankDutyCode = (string) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			// Decimal elements are parsed from their XML text form and unboxed by the cast.
			m_decOldDutyWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decFromOldDutyWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decToOldDutyWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decOldProfWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decFromOldProfWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decToOldProfWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.String));
			m_strOldRankLevelCode = (string) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.String));
			m_strOldRankScaleCode = (string) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decOldWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decFromOldWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decToOldWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(CoBooleanType));
			m_NewIsLeader = (CoBooleanType) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(CoEnumerateInteger));
			m_NewRankType = (CoEnumerateInteger) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.String));
			m_strNewRankDutyCode = (string) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decNewDutyWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decFromNewDutyWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decToNewDutyWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decNewProfWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decFromNewProfWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decToNewProfWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.String));
			m_strNewRankLevelCode = (string) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.String));
			m_strNewRankScaleCode = (string) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decNewWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decFromNewWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.Decimal));
			m_decToNewWage = (System.Decimal) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(System.String));
			// Remark is the last element read. The reader is left positioned after it for the
			// caller.
			m_strRemark = (string) ser.Deserialize(reader);
		} // XmlDeserialize()

		/// <summary>
		/// 将当前实例序列化为Xml格式。该函数属于高级API支持函数，如无特别需要，不建议修改。
		/// </summary>
		/// <param name="writer">用于写入Xml的XmlWriter实例。</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Emits one element per field in a fixed order that XmlDeserialize mirrors line for
			// line. A new field must be inserted at the same position in both methods.
			XmlSerializer ser;

			// Each Serialize call on the XmlWriter writes a separate element named for the value's
			// type. The output starts with string, string, the UnitType element and string,
			// followed by six dateTime elements.
			ser = new XmlSerializer(typeof(System.String));
			ser.Serialize(writer, m_strChangeId);
			ser = new XmlSerializer(typeof(System.String));
			ser.Serialize(writer, m_strUnitCode);
			ser = new XmlSerializer(typeof(CoEnumerateInteger));
			ser.Serialize(writer, m_UnitType);
			ser = new XmlSerializer(typeof(System.String));
			ser.Serialize(writer, m_strTeacherCode);
			ser = new XmlSerializer(typeof(System.DateTime));
			// The six dates are written in the order OfficeDate, FromOfficeDate, ToOfficeDate,
			// DutyDate, FromDutyDate, ToDutyDate. XmlDeserialize reads them in that same order.
			ser.Serialize(writer, m_OfficeDate);
			ser = new XmlSerializer(typeof(System.DateTime));
			ser.Serialize(writer, m_FromOfficeDate);
			ser = new XmlSerializer(typeof(System.DateTime));
			ser.Serialize(writer, m_ToOfficeDate);
			ser = new XmlSerializer(typeof(System.DateTime));
			ser.Serialize(writer, m_DutyDate);
			ser = new XmlSerializer(typeof(System.DateTime));
			ser.Serialize(writer, m_FromDutyDate);
			ser = new XmlSerializer(typeof(System.DateTime));
			ser.Serialize(writer, m_ToDutyDate);
			ser = new XmlSerializer(typeof(CoBooleanType));
			ser.Serialize(writer, m_OldIsLeader);
			ser = new XmlSerializer(typeof(CoEnumerateInteger));
			ser.Serialize(writer, m_OldRankType);
			ser = new XmlSerializer(typeof(System.String));
			ser.Serialize(writer, m_strOldRankDutyCode);
			ser = new XmlSerializer(typeof(System.Decimal));
			// Amounts are written as decimal elements, so decimal.MinValue appears as its full
			// numeric text rather than being omitted.
			ser.Serialize(writer, m_decOldDutyWage);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decFromOldDutyWage);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decToOldDutyWage);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decOldProfWage);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decFromOldProfWage);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decToOldProfWage);
			ser = new XmlSerializer(typeof(System.String));
			ser.Serialize(writer, m_strOldRankLevelCode);
			ser = new XmlSerializer(typeof(System.String));
			ser.Serialize(writer, m_strOldRankScaleCode);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decOldWage);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decFromOldWage);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decToOldWage);
			ser = new XmlSerializer(typeof(CoBooleanType));
			ser.Serialize(writer, m_NewIsLeader);
			ser = new XmlSerializer(typeof(CoEnumerateInteger));
			ser.Serialize(writer, m_NewRankType);
			ser = new XmlSerializer(typeof(System.String));
			ser.Serialize(writer, m_strNewRankDutyCode);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decNewDutyWage);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decFromNewDutyWage);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decToNewDutyWage);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decNewProfWage);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decFromNewProfWage);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decToNewProfWage);
			ser = new XmlSerializer(typeof(System.String));
			ser.Serialize(writer, m_strNewRankLevelCode);
			ser = new XmlSerializer(typeof(System.String));
			ser.Serialize(writer, m_strNewRankScaleCode);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decNewWage);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decFromNewWage);
			ser = new XmlSerializer(typeof(System.Decimal));
			ser.Serialize(writer, m_decToNewWage);
			ser = new XmlSerializer(typeof(System.String));
			// Remark is the last element written, matching the last read in XmlDeserialize.
			ser.Serialize(writer, m_strRemark);
		} // XmlSerialize()

		/// <summary>
		/// 克隆TBrWageChangeAuthority实例。
		/// </summary>
		/// <returns>克隆后的TBrWageChangeAuthority实例。</returns>
		public override object Clone()
		{
			// Delegates to the copy constructor, so the clone carries the same 39 field values.
			// Because this is never null, the null early return there does not apply.
			return new TBrWageChangeAuthority(this);
		} // Clone()

		/// <summary>
		/// 将实体对象中的数据保存到Hashtable中。
		/// </summary>
		/// <param name="element">需要保存实体数据的Hashtable对象。</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Each value goes into the caller's Hashtable through the helper for its type, read
			// through the getters, under a key equal to the property name. LoadFromJsonElement
			// uses the same keys, so an element saved here loads back into the same fields.
			JsonSetString(element, "ChangeId", this.ChangeId);
			JsonSetString(element, "UnitCode", this.UnitCode);
			// Enum-typed fields go through JsonSetEnumerateInteger and JsonSetBooleanType, so each
			// kind of value is handed to a helper matching its type.
			JsonSetEnumerateInteger(element, "UnitType", this.UnitType);
			JsonSetString(element, "TeacherCode", this.TeacherCode);
			// Dates and amounts are passed as stored, including MinValue on an unfilled instance.
			// How the helpers encode those values is decided outside this class.
			JsonSetDateTime(element, "OfficeDate", this.OfficeDate);
			JsonSetDateTime(element, "FromOfficeDate", this.FromOfficeDate);
			JsonSetDateTime(element, "ToOfficeDate", this.ToOfficeDate);
			JsonSetDateTime(element, "DutyDate", this.DutyDate);
			JsonSetDateTime(element, "FromDutyDate", this.FromDutyDate);
			JsonSetDateTime(element, "ToDutyDate", this.ToDutyDate);
			JsonSetBooleanType(element, "OldIsLeader", this.OldIsLeader);
			JsonSetEnumerateInteger(element, "OldRankType", this.OldRankType);
			JsonSetString(element, "OldRankDutyCode", this.OldRankDutyCode);
			JsonSetDecimal(element, "OldDutyWage", this.OldDutyWage);
			JsonSetDecimal(element, "FromOldDutyWage", this.FromOldDutyWage);
			JsonSetDecimal(element, "ToOldDutyWage", this.ToOldDutyWage);
			JsonSetDecimal(element, "OldProfWage", this.OldProfWage);
			JsonSetDecimal(element, "FromOldProfWage", this.FromOldProfWage);
			JsonSetDecimal(element, "ToOldProfWage", this.ToOldProfWage);
			JsonSetString(element, "OldRankLevelCode", this.OldRankLevelCode);
			JsonSetString(element, "OldRankScaleCode", this.OldRankScaleCode);
			JsonSetDecimal(element, "OldWage", this.OldWage);
			JsonSetDecimal(element, "FromOldWage", this.FromOldWage);
			JsonSetDecimal(element, "ToOldWage", this.ToOldWage);
			JsonSetBooleanType(element, "NewIsLeader", this.NewIsLeader);
			JsonSetEnumerateInteger(element, "NewRankType", this.NewRankType);
			JsonSetString(element, "NewRankDutyCode", this.NewRankDutyCode);
			JsonSetDecimal(element, "NewDutyWage", this.NewDutyWage);
			JsonSetDecimal(element, "FromNewDutyWage", this.FromNewDutyWage);
			JsonSetDecimal(element, "ToNewDutyWage", this.ToNewDutyWage);
			JsonSetDecimal(element, "NewProfWage", this.NewProfWage);
			JsonSetDecimal(element, "FromNewProfWage", this.FromNewProfWage);
			JsonSetDecimal(element, "ToNewProfWage", this.ToNewProfWage);
			JsonSetString(element, "NewRankLevelCode", this.NewRankLevelCode);
			JsonSetString(element, "NewRankScaleCode", this.NewRankScaleCode);
			JsonSetDecimal(element, "NewWage", this.NewWage);
			JsonSetDecimal(element, "FromNewWage", this.FromNewWage);
			JsonSetDecimal(element, "ToNewWage", this.ToNewWage);
			// Remark is the last entry. Entries already in the Hashtable under other keys are not
			// touched by this method.
			JsonSetString(element, "Remark", this.Remark);
		} // SaveToJsonElement()

		/// <summary>
		/// 将Hashtable中的数据载入到实体对象中。
		/// </summary>
		/// <param name="element">需要载入实体数据的Hashtable对象。</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Assigns each field directly from the helper's result and bypasses the property
			// setters. Loaded strings are therefore not trimmed, and a null result does not throw
			// here. What a missing key yields depends on the helpers.
			m_strChangeId = JsonGetString(element, "ChangeId");
			m_strUnitCode = JsonGetString(element, "UnitCode");
			// The enum-typed getters mirror the setters used in SaveToJsonElement, so each key is
			// read back with the helper for the type it was saved as.
			m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
			m_strTeacherCode = JsonGetString(element, "TeacherCode");
			m_OfficeDate = JsonGetDateTime(element, "OfficeDate");
			m_FromOfficeDate = JsonGetDateTime(element, "FromOfficeDate");
			m_ToOfficeDate = JsonGetDateTime(element, "ToOfficeDate");
			m_DutyDate = JsonGetDateTime(element, "DutyDate");
			m_FromDutyDate = JsonGetDateTime(element, "FromDutyDate");
			m_ToDutyDate = JsonGetDateTime(element, "ToDutyDate");
			m_OldIsLeader = JsonGetBooleanType(element, "OldIsLeader");
			m_OldRankType = JsonGetEnumerateInteger(element, "OldRankType");
			m_strOldRankDutyCode = JsonGetString(element, "OldRankDutyCode");
			m_decOldDutyWage = JsonGetDecimal(element, "OldDutyWage");
			m_decFromOldDutyWage = JsonGetDecimal(element, "FromOldDutyWage");
			m_decToOldDutyWage = JsonGetDecimal(element, "ToOldDutyWage");
			m_decOldProfWage = JsonGetDecimal(element, "OldProfWage");
			m_decFromOldProfWage = JsonGetDecimal(element, "FromOldProfWage");
			m_decToOldProfWage = JsonGetDecimal(element, "ToOldProfWage");
			m_strOldRankLevelCode = JsonGetString(element, "OldRankLevelCode");
			m_strOldRankScaleCode = JsonGetString(element, "OldRankScaleCode");
			m_decOldWage = JsonGetDecimal(element, "OldWage");
			m_decFromOldWage = JsonGetDecimal(element, "FromOldWage");
			m_decToOldWage = JsonGetDecimal(element, "ToOldWage");
			m_NewIsLeader = JsonGetBooleanType(element, "NewIsLeader");
			m_NewRankType = JsonGetEnumerateInteger(element, "NewRankType");
			m_strNewRankDutyCode = JsonGetString(element, "NewRankDutyCode");
			m_decNewDutyWage = JsonGetDecimal(element, "NewDutyWage");
			m_decFromNewDutyWage = JsonGetDecimal(element, "FromNewDutyWage");
			m_decToNewDutyWage = JsonGetDecimal(element, "ToNewDutyWage");
			m_decNewProfWage = JsonGetDecimal(element, "NewProfWage");
			m_decFromNewProfWage = JsonGetDecimal(element, "FromNewProfWage");
			m_decToNewProfWage = JsonGetDecimal(element, "ToNewProfWage");
			m_strNewRankLevelCode = JsonGetString(element, "NewRankLevelCode");
			m_strNewRankScaleCode = JsonGetString(element, "NewRankScaleCode");
			m_decNewWage = JsonGetDecimal(element, "NewWage");
			m_decFromNewWage = JsonGetDecimal(element, "FromNewWage");
			m_decToNewWage = JsonGetDecimal(element, "ToNewWage");
			// Every field is overwritten in turn, so after this call the instance reflects the
			// Hashtable alone and keeps none of its earlier values.
			m_strRemark = JsonGetString(element, "Remark");
		} // LoadFromJsonElement()
	}
}
