/*
 * Holds one student funding record together with From/To bound pairs for income, funding date,
 * funding amount, creation time and edit time, and carries all twenty-five fields across every
 * copy and storage path the class offers. The copy constructor backs Clone, the serialization
 * constructor and Deserialize both read what Serialize writes, XmlDeserialize reads back what
 * XmlSerialize writes, and LoadFromJsonElement reads the Hashtable keys that SaveToJsonElement
 * fills. Each path names or orders the fields the same way, so a new field has to be added to each
 * of these bodies in the same position and under the same key. String setters trim their input,
 * while decimal and date setters store values unchanged.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.StudentArchives
{
	/// <summary>
	/// 数据类TBrStudentFunding。
	/// 业务逻辑类的实体。
	/// 学生资助信息
	/// 其数据表名称为Br_StudentFunding，主键：FundingId
	///		FundingId,			学生资助编号，主键
	///		StudentSource,		学生来源
	///		StudentId,			学号
	///		PoorCate,			困难类别
	///		PoorReason,			困难原因
	///		HelpPoorType,		贫困类型
	///		IncomeYear,			学生来源上一学年收入
	///		FundingDate,		资助日期
	///		FundingAmount,		资助金额
	///		IsFail,				是否审核
	///	    MakeMan,			录入员
	///	    MakeTime,			录入时间
	///	    EditMan,			修改人
	///	    EditTime,			修改时间
	///		Remark,				备注
	///	</summary>
	[Serializable]
	public class TBrStudentFunding:TBoDatum
	{
		/// <summary>
		/// Each From/To pair is a pair of independent fields: nothing in this class ties it to the
		/// plain value it flanks, or checks that From is not after To.
		/// </summary>
		private string				m_strFundingId;
		private CoEnumerateInteger	m_StudentSource;
		private string				m_strStudentId;
		private string				m_strPoorCate;
		private string				m_strPoorReason;
		private string				m_strHelpPoorType;
		private decimal				m_decIncomeYear;
		private decimal	            m_decFromIncomeYear;
		private decimal             m_decToIncomeYear;
		private DateTime			m_FundingDate;
		private DateTime            m_FromFundingDate;
		private DateTime			m_ToFundingDate;
		private decimal				m_decFundingAmount;
		private decimal             m_decFromFundingAmount;
		private decimal             m_decToFundingAmount;
		private CoBooleanType		m_IsFail;
		private string				m_strMakeMan;
		private DateTime			m_MakeTime;
		private DateTime            m_FromMakeTime;
		private DateTime			m_ToMakeTime;
		private string				m_strEditMan;
		private DateTime			m_EditTime;
		private DateTime            m_FromEditTime;
		private DateTime            m_ToEditTime;
		private string				m_strRemark;

		/// <summary>
		/// 构造函数
		/// </summary>
        public TBrStudentFunding()
		{
			// Strings start empty rather than null, so reading any string property of a new object
			// never yields null.
			m_strFundingId = string.Empty;
			m_StudentSource = CoEnumerateInteger.Unknown;
			m_strStudentId = string.Empty;
			m_strPoorCate = string.Empty;
			m_strPoorReason = string.Empty;
			m_strHelpPoorType = string.Empty;
			// Every decimal field starts at Decimal.MinValue, so a new object reports IncomeYear
			// as -79228162514264337593543950335, not 0; a caller testing whether a number was set
			// must compare with Decimal.MinValue.
			m_decIncomeYear = Decimal.MinValue;
			m_decFromIncomeYear = Decimal.MinValue;
			m_decToIncomeYear = Decimal.MinValue;
			// The From/To date fields are not assigned here, but an unassigned DateTime field
			// already holds DateTime.MinValue, so every date of a new object reads as
			// DateTime.MinValue, the same as FundingDate.
			m_FundingDate = DateTime.MinValue;
			m_decFundingAmount = Decimal.MinValue;
			m_decFromFundingAmount = Decimal.MinValue;
			m_decToFundingAmount = Decimal.MinValue;
			// Both Co-typed fields start at their Unknown members rather than at a concrete value.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// 运算符号重载深copy复制。
		/// 继承类型必须实现 Clone()，调用拷贝构造函数实现深Copy复制
		/// </summary>
        public TBrStudentFunding(TBrStudentFunding reference)
		{
			// A null reference returns at once and leaves every field at its language default:
			// strings null, decimals 0 and dates DateTime.MinValue. These are not the empty
			// strings and Decimal.MinValue that the parameterless constructor sets.
			if(reference==null) return;
			// Values are read through the public getters, which return the fields unchanged, so
			// strings are not trimmed again and the copy matches the source exactly. Strings are
			// immutable and decimals and DateTime values are copied by value, so later changes to
			// one object do not reach the other through those fields.
			m_strFundingId = reference.FundingId;
			m_StudentSource = reference.StudentSource;
			m_strStudentId = reference.StudentId;
			m_strPoorCate = reference.PoorCate;
			m_strPoorReason = reference.PoorReason;
			m_strHelpPoorType = reference.HelpPoorType;
			m_decIncomeYear = reference.IncomeYear;
			m_decFromIncomeYear = reference.FromIncomeYear;
			m_decToIncomeYear = reference.ToIncomeYear;
			m_FundingDate = reference.FundingDate;
			m_FromFundingDate = reference.FromFundingDate;
			m_ToFundingDate = reference.ToFundingDate;
			m_decFundingAmount = reference.FundingAmount;
			m_decFromFundingAmount = reference.FromFundingAmount;
			m_decToFundingAmount = reference.ToFundingAmount;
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
		/// The base constructor restores the TBoDatum part first, then each key written by
		/// Serialize is read back by its exact name. If the stream lacks any of these keys, the
		/// SerializationInfo getter throws a SerializationException and the object is not built.
		/// </summary>
		protected TBrStudentFunding(SerializationInfo info,StreamingContext context) : base(info,context)
		{
			// Fields are assigned directly rather than through the setters, so strings come back
			// untrimmed, and a stored null string stays null instead of throwing.
			m_strFundingId = info.GetString("FundingId");
			// GetValue returns object, so the two Co-typed fields need the requested type and a
			// cast, while the other fields use the typed getters.
			m_StudentSource = (CoEnumerateInteger)info.GetValue("StudentSource",typeof(CoEnumerateInteger));
			m_strStudentId = info.GetString("StudentId");
			m_strPoorCate = info.GetString("PoorCate");
			m_strPoorReason = info.GetString("PoorReason");
			m_strHelpPoorType = info.GetString("HelpPoorType");
			m_decIncomeYear = info.GetDecimal("IncomeYear");
			m_decFromIncomeYear = info.GetDecimal("FromIncomeYear");
			m_decToIncomeYear = info.GetDecimal("ToIncomeYear");
			m_FundingDate = info.GetDateTime("FundingDate");
			m_FromFundingDate = info.GetDateTime("FromFundingDate");
			m_ToFundingDate = info.GetDateTime("ToFundingDate");
			m_decFundingAmount = info.GetDecimal("FundingAmount");
			m_decFromFundingAmount = info.GetDecimal("FromFundingAmount");
			m_decToFundingAmount = info.GetDecimal("ToFundingAmount");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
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
		/// 学生资助编号，主键
		/// </summary>
 		public string FundingId
		{
			get	
			{
				return m_strFundingId;
			}  
			set
			{
				// Trim runs on the incoming value, so assigning null throws a
				// NullReferenceException instead of storing null. For example, " 0012 " is stored
				// and later returned as "0012".
				m_strFundingId = value.Trim();
			}
		}

        /// <summary>
        /// 学生来源
        /// </summary>
        public CoEnumerateInteger StudentSource
        {
            get
            {
                return m_StudentSource;
            }
            set
            {
                m_StudentSource = value;
            }
        }

		/// <summary>
		/// 学号
		/// </summary>
 		public string StudentId
		{
			get	
			{
				return m_strStudentId;
			}  
			set
			{
				// Trimmed like FundingId, so surrounding spaces are dropped and null is not
				// accepted.
				m_strStudentId = value.Trim();
			}
		}

		/// <summary>
		/// 困难类别
		/// </summary>
 		public string PoorCate
		{
			get	
			{
				return m_strPoorCate;
			}  
			set
			{
				// Same trimming rule, so two values that differ only in surrounding spaces end up
				// stored identically.
				m_strPoorCate = value.Trim();
			}
		}

		/// <summary>
		/// 困难原因
		/// </summary>
 		public string PoorReason
		{
			get	
			{
				return m_strPoorReason;
			}  
			set
			{
				m_strPoorReason = value.Trim();
			}
		}

		/// <summary>
		/// 贫困类型
		/// </summary>
 		public string HelpPoorType
		{
			get	
			{
				return m_strHelpPoorType;
			}  
			set
			{
				m_strHelpPoorType = value.Trim();
			}
		}

        /// <summary>
        /// 学生来源上一学年收入
        /// </summary>
        public decimal IncomeYear
        {
            get
            {
                return m_decIncomeYear;
            }
            set
            {
                // Stored without trimming, rounding or range checks, so negative values and
                // Decimal.MinValue pass through unchanged.
                m_decIncomeYear = value;
            }
        }

		/// <summary>
		/// Lower bound of an income range kept beside IncomeYear for searches; it is serialized
		/// with the record.
		/// </summary>
		public decimal FromIncomeYear
		{
			get	
			{
				return m_decFromIncomeYear;
			}  
			set
			{
				m_decFromIncomeYear=value;
			}
		}

		/// <summary>
		/// Upper bound paired with FromIncomeYear. The setter accepts any value, so a To smaller
		/// than its From is stored as given.
		/// </summary>
		public decimal ToIncomeYear
		{
			get	
			{
				return m_decToIncomeYear;
			}  
			set
			{
				m_decToIncomeYear=value;
			}
		}

		/// <summary>
        /// 资助日期
		/// </summary>
		public DateTime FundingDate
		{
			get	
			{
				return m_FundingDate;
			}  
			set
			{
				// Stored as given, Kind included; no conversion between local and UTC time happens
				// here.
				m_FundingDate=value;
			}
		}

		/// <summary>
		/// Start of a funding date range, carried through every copy and serialization path
		/// alongside the record's own dates.
		/// </summary>
		public DateTime FromFundingDate
		{
			get	
			{
				return m_FromFundingDate;
			}  
			set
			{
				m_FromFundingDate=value;
			}
		}

		/// <summary>
		/// End of the funding date range begun by FromFundingDate; no order between the two is
		/// enforced.
		/// </summary>
		public DateTime ToFundingDate
		{
			get	
			{
				return m_ToFundingDate;
			}  
			set
			{
				m_ToFundingDate=value;
			}
		}

        /// <summary>
        /// 资助金额
        /// </summary>
        public decimal FundingAmount
        {
            get
            {
                return m_decFundingAmount;
            }
            set
            {
                m_decFundingAmount = value;
            }
        }

		/// <summary>
		/// Lower bound for FundingAmount, starting at Decimal.MinValue like the amount itself.
		/// </summary>
		public decimal FromFundingAmount
		{
			get	
			{
				return m_decFromFundingAmount;
			}  
			set
			{
				m_decFromFundingAmount=value;
			}
		}

		/// <summary>
		/// Upper bound for FundingAmount. It also starts at Decimal.MinValue, so on a new object
		/// both amount bounds are equal.
		/// </summary>
		public decimal ToFundingAmount
		{
			get	
			{
				return m_decToFundingAmount;
			}  
			set
			{
				m_decToFundingAmount=value;
			}
		}

		/// <summary>
		/// 是否审核
		/// </summary>
		public CoBooleanType IsFail
		{
			get	
			{
				return m_IsFail;
			}  
			set
			{
				m_IsFail=value;
			}
		}

		/// <summary>
		/// 录入员
		/// </summary>
 		public string MakeMan
		{
			get	
			{
				return m_strMakeMan;
			}  
			set
			{
				// Trimmed like the other string setters, so passing null throws.
				m_strMakeMan = value.Trim();
			}
		}

		/// <summary>
		/// 录入时间
		/// </summary>
		public DateTime MakeTime
		{
			get	
			{
				return m_MakeTime;
			}  
			set
			{
				m_MakeTime=value;
			}
		}

		/// <summary>
		/// Lower bound of a creation time range.
		/// </summary>
		public DateTime FromMakeTime
		{
			get	
			{
				return m_FromMakeTime;
			}  
			set
			{
				m_FromMakeTime=value;
			}
		}

		/// <summary>
		/// End of the creation time range begun by FromMakeTime.
		/// </summary>
		public DateTime ToMakeTime
		{
			get	
			{
				return m_ToMakeTime;
			}  
			set
			{
				m_ToMakeTime=value;
			}
		}

		/// <summary>
		/// 修改人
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
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			get	
			{
				return m_EditTime;
			}  
			set
			{
				m_EditTime=value;
			}
		}

		/// <summary>
		/// Lower bound of an edit time range.
		/// </summary>
		public DateTime FromEditTime
		{
			get	
			{
				return m_FromEditTime;
			}  
			set
			{
				m_FromEditTime=value;
			}
		}

		/// <summary>
		/// End of the edit time range begun by FromEditTime. Like the other date bounds, it has no
		/// explicit default and starts at DateTime.MinValue.
		/// </summary>
		public DateTime ToEditTime
		{
			get	
			{
				return m_ToEditTime;
			}  
			set
			{
				m_ToEditTime=value;
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
 		public string Remark
		{
			get	
			{
				return m_strRemark;
			}  
			set
			{
				// A remark made only of spaces becomes an empty string after trimming.
				m_strRemark = value.Trim();
			}
		}

		/// <summary>
		/// Reads the same keys, with the same types, as the serialization constructor, but assigns
		/// them into the current instance. Both bodies have to change together with Serialize, and
		/// strings skip the setters' trimming here too.
		/// </summary>
		protected override void Deserialize(SerializationInfo info,StreamingContext context)
		{
			m_strFundingId = info.GetString("FundingId");
			m_StudentSource = (CoEnumerateInteger)info.GetValue("StudentSource",typeof(CoEnumerateInteger));
			m_strStudentId = info.GetString("StudentId");
			m_strPoorCate = info.GetString("PoorCate");
			m_strPoorReason = info.GetString("PoorReason");
			m_strHelpPoorType = info.GetString("HelpPoorType");
			m_decIncomeYear = info.GetDecimal("IncomeYear");
			m_decFromIncomeYear = info.GetDecimal("FromIncomeYear");
			m_decToIncomeYear = info.GetDecimal("ToIncomeYear");
			m_FundingDate = info.GetDateTime("FundingDate");
			m_FromFundingDate = info.GetDateTime("FromFundingDate");
			m_ToFundingDate = info.GetDateTime("ToFundingDate");
			m_decFundingAmount = info.GetDecimal("FundingAmount");
			m_decFromFundingAmount = info.GetDecimal("FromFundingAmount");
			m_decToFundingAmount = info.GetDecimal("ToFundingAmount");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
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
		/// Writes each field under the key the readers expect. The field's declared type is passed
		/// explicitly, so each entry is recorded with that type rather than the runtime type of the
		/// value.
		/// </summary>
		protected override void Serialize(SerializationInfo info,StreamingContext context)
		{
			// These key strings must match those read by the serialization constructor and
			// Deserialize exactly. The JSON methods use the same names, but they read only their
			// own Hashtable.
			info.AddValue("FundingId",m_strFundingId,typeof(string));
			info.AddValue("StudentSource",m_StudentSource,typeof(CoEnumerateInteger));
			info.AddValue("StudentId",m_strStudentId,typeof(string));
			info.AddValue("PoorCate",m_strPoorCate,typeof(string));
			info.AddValue("PoorReason",m_strPoorReason,typeof(string));
			info.AddValue("HelpPoorType",m_strHelpPoorType,typeof(string));
			info.AddValue("IncomeYear",m_decIncomeYear,typeof(decimal));
			info.AddValue("FromIncomeYear",m_decFromIncomeYear,typeof(decimal));
			info.AddValue("ToIncomeYear",m_decToIncomeYear,typeof(decimal));
			info.AddValue("FundingDate",m_FundingDate,typeof(DateTime));
			info.AddValue("FromFundingDate",m_FromFundingDate,typeof(DateTime));
			info.AddValue("ToFundingDate",m_ToFundingDate,typeof(DateTime));
			info.AddValue("FundingAmount",m_decFundingAmount,typeof(decimal));
			info.AddValue("FromFundingAmount",m_decFromFundingAmount,typeof(decimal));
			info.AddValue("ToFundingAmount",m_decToFundingAmount,typeof(decimal));
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
			info.AddValue("MakeMan",m_strMakeMan,typeof(string));
			info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan,typeof(string));
			info.AddValue("EditTime",m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",m_strRemark,typeof(string));
		}

		/// <summary>
		/// Reads one element per field, strictly in the order XmlSerialize wrote them, and this
		/// code checks no field names. If an element is missing or extra, the next serializer meets
		/// the wrong element. Between two fields of the same type, the value silently lands in the
		/// wrong field; between different types, Deserialize throws.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer = null;

			// A fresh serializer is built for each field's type, and it consumes exactly one
			// element of that type at the reader's current position.
			serializer = new XmlSerializer(typeof(string));
			m_strFundingId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_StudentSource = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strStudentId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strPoorCate = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strPoorReason = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strHelpPoorType = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decIncomeYear = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromIncomeYear = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToIncomeYear = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FundingDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromFundingDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToFundingDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFundingAmount = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromFundingAmount = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToFundingAmount = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes each field as its own root element, so a FundingId of "F01" becomes a string
		/// element containing F01. The output is a flat sequence with no field names, and only its
		/// order tells which value is which.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer = null;

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strFundingId);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer,m_StudentSource);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strStudentId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strPoorCate);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strPoorReason);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strHelpPoorType);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer,m_decIncomeYear);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer,m_decFromIncomeYear);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer,m_decToIncomeYear);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FundingDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromFundingDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToFundingDate);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer,m_decFundingAmount);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer,m_decFromFundingAmount);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer,m_decToFundingAmount);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer,m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strRemark);
		}

		/// <summary>
		/// Goes through the copy constructor.
		/// </summary>
		public override object Clone()
		{
            // The copy constructor does all the work. The result is typed as object, so callers
            // cast it back to TBrStudentFunding.
            return new TBrStudentFunding(this);
		}

		/// <summary>
		/// Puts every field into the Hashtable under the same key names used by binary
		/// serialization. Converting each kind of value is left to the typed JsonSet helpers.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			JsonSetString(element,"FundingId",m_strFundingId);
			JsonSetEnumerateInteger(element,"StudentSource",m_StudentSource);
			JsonSetString(element,"StudentId",m_strStudentId);
			JsonSetString(element,"PoorCate",m_strPoorCate);
			JsonSetString(element,"PoorReason",m_strPoorReason);
			JsonSetString(element,"HelpPoorType",m_strHelpPoorType);
			JsonSetDecimal(element,"IncomeYear",m_decIncomeYear);
			JsonSetDecimal(element,"FromIncomeYear",m_decFromIncomeYear);
			JsonSetDecimal(element,"ToIncomeYear",m_decToIncomeYear);
			JsonSetDateTime(element,"FundingDate",m_FundingDate);
			JsonSetDateTime(element,"FromFundingDate",m_FromFundingDate);
			JsonSetDateTime(element,"ToFundingDate",m_ToFundingDate);
			JsonSetDecimal(element,"FundingAmount",m_decFundingAmount);
			JsonSetDecimal(element,"FromFundingAmount",m_decFromFundingAmount);
			JsonSetDecimal(element,"ToFundingAmount",m_decToFundingAmount);
			JsonSetBooleanType(element,"IsFail",m_IsFail);
			JsonSetString(element,"MakeMan",m_strMakeMan);
			JsonSetDateTime(element,"MakeTime",m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
			JsonSetString(element,"EditMan",m_strEditMan);
			JsonSetDateTime(element,"EditTime",m_EditTime);
			JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
			JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
			JsonSetString(element,"Remark",m_strRemark);
		}

		/// <summary>
		/// Restores fields from the keys SaveToJsonElement writes, each through the getter that
		/// matches its type; how a missing key is handled is up to those helpers. Values are
		/// assigned straight to the fields, so string trimming from the property setters is not
		/// applied.
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			m_strFundingId = JsonGetString(element,"FundingId");
			m_StudentSource = JsonGetEnumerateInteger(element,"StudentSource");
			m_strStudentId = JsonGetString(element,"StudentId");
			m_strPoorCate = JsonGetString(element,"PoorCate");
			m_strPoorReason = JsonGetString(element,"PoorReason");
			m_strHelpPoorType = JsonGetString(element,"HelpPoorType");
			m_decIncomeYear = JsonGetDecimal(element,"IncomeYear");
			m_decFromIncomeYear = JsonGetDecimal(element,"FromIncomeYear");
			m_decToIncomeYear = JsonGetDecimal(element,"ToIncomeYear");
			m_FundingDate = JsonGetDateTime(element,"FundingDate");
			m_FromFundingDate = JsonGetDateTime(element,"FromFundingDate");
			m_ToFundingDate = JsonGetDateTime(element,"ToFundingDate");
			m_decFundingAmount = JsonGetDecimal(element,"FundingAmount");
			m_decFromFundingAmount = JsonGetDecimal(element,"FromFundingAmount");
			m_decToFundingAmount = JsonGetDecimal(element,"ToFundingAmount");
			m_IsFail = JsonGetBooleanType(element,"IsFail");
			m_strMakeMan = JsonGetString(element,"MakeMan");
			m_MakeTime = JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime = JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan = JsonGetString(element,"EditMan");
			m_EditTime = JsonGetDateTime(element,"EditTime");
			m_FromEditTime = JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime = JsonGetDateTime(element,"ToEditTime");
			m_strRemark = JsonGetString(element,"Remark");
		}


	}
}
