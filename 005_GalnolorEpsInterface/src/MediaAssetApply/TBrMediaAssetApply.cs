/*
 * Keeps one media asset borrowing application as a data record derived from TBoDatum: who applied,
 * the borrowing unit type and code, the borrowing start and planned return dates, the approval
 * status, time, opinion and approver, and who made and last edited the record and when. Each of
 * the five dates has a From and a To companion field, which this class only stores, copies and
 * serializes and never compares. The record moves through four paths: the copy constructor behind
 * Clone, binary serialization keyed by name, XML serialization written and read back in one fixed
 * field order, and JSON through a Hashtable using base-class helpers. A new field must be added to
 * every one of these paths, and at the same position in both XML methods.
 */
using System;
using System.Xml;
using System.Data;
using System.Net.Mail;
using System.Runtime.Serialization;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MediaAssetApply
{
	/// <ChaSummary>
	/// 申请单记录
	/// </ChaSummary>
	[Serializable()]
	public class TBrMediaAssetApply : TBoDatum
	{
		#region Local variable
		/// <summary>
		/// 申领流水号
		/// </summary>
		private String m_strApplyCode;
		/// <summary>
		/// 申领人编码
		/// </summary>
		private String m_strApplyStaff;
		/// <summary>
		/// 借用单位类型
		/// </summary>
		private CoEnumerateInteger	m_CompanyType;
		/// <summary>
		/// 申请单位编码
		/// </summary>
		private String m_strApplyCompanyCode;
		/// <summary>
		/// 借用开始时间
		/// </summary>
		private DateTime m_BorrowStartDate;
		/// <summary>
		/// 借用开始时间起始时间
		/// </summary>
		private DateTime m_FromBorrowStartDate;
		/// <summary>
		/// 借用开始时间截至时间
		/// </summary>
		private DateTime m_ToBorrowStartDate;
		/// <summary>
		/// 计划归还时间
		/// </summary>
		private DateTime m_BorrowEndDate;
		/// <summary>
		/// 计划归还时间起始时间
		/// </summary>
		private DateTime m_FromBorrowEndDate;
		/// <summary>
		/// 计划归还时间截至时间
		/// </summary>
		private DateTime m_ToBorrowEndDate;
		/// <summary>
		/// 审批状态
		/// </summary>
		private CoEnumerateInteger	m_ApprovalStatus;
		/// <summary>
		/// 审批时间
		/// </summary>
		private DateTime m_ApprovalDate;
		/// <summary>
		/// 审批时间起始时间
		/// </summary>
		private DateTime m_FromApprovalDate;
		/// <summary>
		/// 审批时间截至时间
		/// </summary>
		private DateTime m_ToApprovalDate;
		/// <summary>
		/// 审批意见
		/// </summary>
		private String m_strApprovalIdea;
		/// <summary>
		/// 审批人
		/// </summary>
		private String m_strApprovalStaff;
		/// <summary>
		/// 制单人
		/// </summary>
		private String m_strMakeMan;
		/// <summary>
		/// 制单时间
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// 制单时间起始时间
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 制单时间截至时间
		/// </summary>
		private DateTime m_ToMakeTime;
		/// <summary>
		/// 修改人
		/// </summary>
		private String m_strEditMan;
		/// <summary>
		/// 修改时间
		/// </summary>
		private DateTime m_EditTime;
		/// <summary>
		/// 修改时间起始时间
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// 修改时间截至时间
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
		/// 备注
		/// </summary>
		private String m_strRemark;
		#endregion
		#region Init and Dispose functions
		/// <ChaSummary>
		/// 构造函数
		/// </ChaSummary>
		public TBrMediaAssetApply()
			: base()
		{
			// Strings start empty rather than null, so the getters return a usable value before
			// any setter runs.
			m_strApplyCode = string.Empty;
			m_strApplyStaff = string.Empty;
			// Both enumerate-integer fields start as CoEnumerateInteger.Unknown until a caller or
			// a load sets them.
			m_CompanyType = CoEnumerateInteger.Unknown;
			m_strApplyCompanyCode = string.Empty;
			// DateTime.MinValue marks a date that has not been set; the From and To companion
			// dates are not assigned here and keep default(DateTime), which is also
			// DateTime.MinValue.
			m_BorrowStartDate = DateTime.MinValue;
			m_BorrowEndDate = DateTime.MinValue;
			m_ApprovalStatus = CoEnumerateInteger.Unknown;
			m_ApprovalDate = DateTime.MinValue;
			m_strApprovalIdea = string.Empty;
			m_strApprovalStaff = string.Empty;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		/// <ChaSummary>
		/// 复制构造函数
		/// </ChaSummary>
		/// <param name="reference">参考对象(TBrMediaAssetApply),需要拷贝的对象</param>
		public TBrMediaAssetApply(TBrMediaAssetApply reference)
			: base()
		{
			// This constructor chains to base() rather than this(), so the empty-string defaults
			// of the parameterless constructor do not run; when reference is null the new object
			// keeps null strings and default values for the other fields.
			if(reference == null) return;
			// Values are read through the public getters and written straight to the fields, so
			// the setters' Trim is not applied a second time.
			m_strApplyCode = reference.ApplyCode;
			m_strApplyStaff = reference.ApplyStaff;
			m_CompanyType = reference.CompanyType;
			m_strApplyCompanyCode = reference.ApplyCompanyCode;
			m_BorrowStartDate = reference.BorrowStartDate;
			// Each From/To companion is copied along with its date, so a clone carries the same
			// range bounds as the source.
			m_FromBorrowStartDate = reference.FromBorrowStartDate;
			m_ToBorrowStartDate = reference.ToBorrowStartDate;
			m_BorrowEndDate = reference.BorrowEndDate;
			m_FromBorrowEndDate = reference.FromBorrowEndDate;
			m_ToBorrowEndDate = reference.ToBorrowEndDate;
			// ApprovalStatus and ApprovalDate are copied independently; nothing here ties a status
			// to having an approval date.
			m_ApprovalStatus = reference.ApprovalStatus;
			m_ApprovalDate = reference.ApprovalDate;
			m_FromApprovalDate = reference.FromApprovalDate;
			m_ToApprovalDate = reference.ToApprovalDate;
			m_strApprovalIdea = reference.ApprovalIdea;
			m_strApprovalStaff = reference.ApprovalStaff;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			// Remark is the last field copied; a field added to the class must also be copied
			// here, or Clone will not carry it.
			m_strRemark = reference.Remark;
		}
		/// <ChaSummary>
		/// 序列化保护函数
		/// </ChaSummary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">流上下文</param>
		protected TBrMediaAssetApply(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
		}
		#endregion
		#region Field Properties
		/// <ChaSummary>
		/// 取得或设置申领流水号
		/// </ChaSummary>
		public String ApplyCode
		{
			// Returns the stored value: empty on a new object, and after a load whatever the
			// serializer or JSON helper supplied, untrimmed.
			get
			{
				return m_strApplyCode;
			}
			set
			{
				// Trim strips leading and trailing white space, so "  AP001 " is stored as
				// "AP001"; a null value throws NullReferenceException because Trim is called on
				// it.
				m_strApplyCode = value.Trim();
			}
		}
		/// <ChaSummary>
		/// 取得或设置申领人编码
		/// </ChaSummary>
		public String ApplyStaff
		{
			get
			{
				return m_strApplyStaff;
			}
			set
			{
				// Trimmed like ApplyCode: " S12" becomes "S12"; assigning null throws rather than
				// storing null.
				m_strApplyStaff = value.Trim();
			}
		}
		/// <ChaSummary>
		/// 取得或设置借用单位类型
		/// </ChaSummary>
		public CoEnumerateInteger CompanyType
		{
			get
			{
				return m_CompanyType;
			}
			set
			{
				// No check is made: any CoEnumerateInteger, Unknown included, is stored as given.
				m_CompanyType = value;
			}
		}
		/// <ChaSummary>
		/// 取得或设置申请单位编码
		/// </ChaSummary>
		public String ApplyCompanyCode
		{
			get
			{
				return m_strApplyCompanyCode;
			}
			set
			{
				// The company code is trimmed before storage, so assigning "C01 " and assigning
				// "C01" leave the same value.
				m_strApplyCompanyCode = value.Trim();
			}
		}
		/// <ChaSummary>
		/// 取得或设置借用开始时间
		/// </ChaSummary>
		public DateTime BorrowStartDate
		{
			get
			{
				return m_BorrowStartDate;
			}
			set
			{
				// Dates are stored unchanged, with no comparison against BorrowEndDate; MinValue
				// still means unset.
				m_BorrowStartDate = value;
			}
		}
		/// <ChaSummary>
		/// 取得或设置借用开始时间起始时间
		/// </ChaSummary>
		public DateTime FromBorrowStartDate
		{
			get
			{
				return m_FromBorrowStartDate;
			}
			set
			{
				// The From bound is a plain stored value; nothing here enforces
				// FromBorrowStartDate <= ToBorrowStartDate.
				m_FromBorrowStartDate = value;
			}
		}
		/// <ChaSummary>
		/// 取得或设置借用开始时间截至时间
		/// </ChaSummary>
		public DateTime ToBorrowStartDate
		{
			get
			{
				return m_ToBorrowStartDate;
			}
			set
			{
				m_ToBorrowStartDate = value;
			}
		}
		/// <ChaSummary>
		/// 取得或设置计划归还时间
		/// </ChaSummary>
		public DateTime BorrowEndDate
		{
			get
			{
				return m_BorrowEndDate;
			}
			set
			{
				// BorrowEndDate may be set earlier than BorrowStartDate; this class does not
				// compare the two.
				m_BorrowEndDate = value;
			}
		}
		/// <ChaSummary>
		/// 取得或设置计划归还时间起始时间
		/// </ChaSummary>
		public DateTime FromBorrowEndDate
		{
			get
			{
				return m_FromBorrowEndDate;
			}
			set
			{
				m_FromBorrowEndDate = value;
			}
		}
		/// <ChaSummary>
		/// 取得或设置计划归还时间截至时间
		/// </ChaSummary>
		public DateTime ToBorrowEndDate
		{
			get
			{
				return m_ToBorrowEndDate;
			}
			set
			{
				m_ToBorrowEndDate = value;
			}
		}
		/// <ChaSummary>
		/// 取得或设置审批状态
		/// </ChaSummary>
		public CoEnumerateInteger ApprovalStatus
		{
			get
			{
				return m_ApprovalStatus;
			}
			set
			{
				// The approval status is stored without checking that ApprovalDate or
				// ApprovalStaff are filled in.
				m_ApprovalStatus = value;
			}
		}
		/// <ChaSummary>
		/// 取得或设置审批时间
		/// </ChaSummary>
		public DateTime ApprovalDate
		{
			get
			{
				return m_ApprovalDate;
			}
			set
			{
				m_ApprovalDate = value;
			}
		}
		/// <ChaSummary>
		/// 取得或设置审批时间起始时间
		/// </ChaSummary>
		public DateTime FromApprovalDate
		{
			get
			{
				return m_FromApprovalDate;
			}
			set
			{
				m_FromApprovalDate = value;
			}
		}
		/// <ChaSummary>
		/// 取得或设置审批时间截至时间
		/// </ChaSummary>
		public DateTime ToApprovalDate
		{
			get
			{
				return m_ToApprovalDate;
			}
			set
			{
				m_ToApprovalDate = value;
			}
		}
		/// <ChaSummary>
		/// 取得或设置审批意见
		/// </ChaSummary>
		public String ApprovalIdea
		{
			get
			{
				return m_strApprovalIdea;
			}
			set
			{
				// Only the two ends of the approval opinion are trimmed; inner spaces and line
				// breaks are kept.
				m_strApprovalIdea = value.Trim();
			}
		}
		/// <ChaSummary>
		/// 取得或设置审批人
		/// </ChaSummary>
		public String ApprovalStaff
		{
			get
			{
				return m_strApprovalStaff;
			}
			set
			{
				// Trimmed like the other codes; null throws.
				m_strApprovalStaff = value.Trim();
			}
		}
		/// <ChaSummary>
		/// 取得或设置制单人
		/// </ChaSummary>
		public String MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				// Trimmed on assignment; a value restored by Deserialize, XmlDeserialize or
				// LoadFromJsonElement bypasses this setter and keeps any surrounding spaces.
				m_strMakeMan = value.Trim();
			}
		}
		/// <ChaSummary>
		/// 取得或设置制单时间
		/// </ChaSummary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// MakeTime is stored with whatever DateTimeKind it carries; no conversion to local
				// or UTC time happens here.
				m_MakeTime = value;
			}
		}
		/// <ChaSummary>
		/// 取得或设置制单时间起始时间
		/// </ChaSummary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				m_FromMakeTime = value;
			}
		}
		/// <ChaSummary>
		/// 取得或设置制单时间截至时间
		/// </ChaSummary>
		public DateTime ToMakeTime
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
		/// <ChaSummary>
		/// 取得或设置修改人
		/// </ChaSummary>
		public String EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{
				// Trimmed on assignment in the same way as MakeMan.
				m_strEditMan = value.Trim();
			}
		}
		/// <ChaSummary>
		/// 取得或设置修改时间
		/// </ChaSummary>
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				// EditTime is not checked against MakeTime, so an edit time earlier than the make
				// time is accepted.
				m_EditTime = value;
			}
		}
		/// <ChaSummary>
		/// 取得或设置修改时间起始时间
		/// </ChaSummary>
		public DateTime FromEditTime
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
		/// <ChaSummary>
		/// 取得或设置修改时间截至时间
		/// </ChaSummary>
		public DateTime ToEditTime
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
		/// <ChaSummary>
		/// 取得或设置备注
		/// </ChaSummary>
		public String Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				// Remark is trimmed, so an all-blank remark such as "   " becomes an empty string.
				m_strRemark = value.Trim();
			}
		}
		#endregion
		#region Methods For Serializable
		/// <ChaSummary>
		/// 反序列化对象
		/// </ChaSummary>
		/// <param name="info">保存序列化信息存储区</param>
		/// <param name="context">二进制文件上下文信息存储区</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads each value under the same key that Serialize writes; SerializationInfo looks
			// values up by name, so the order of these lines does not matter, but every key must
			// match exactly and a missing key makes the getter throw SerializationException.
			// Values go straight into the fields and skip the setters' trimming.
			m_strApplyCode = info.GetString("ApplyCode");
			m_strApplyStaff = info.GetString("ApplyStaff");
			// GetValue returns object, so the enumerate-integer values are cast back to
			// CoEnumerateInteger; GetString and GetDateTime already return typed values.
			m_CompanyType = (CoEnumerateInteger)info.GetValue("CompanyType", typeof(CoEnumerateInteger));
			m_strApplyCompanyCode = info.GetString("ApplyCompanyCode");
			// All fifteen date fields, each main date plus its From and To bounds, are read; data
			// written without these keys cannot be read back by this method.
			m_BorrowStartDate = info.GetDateTime("BorrowStartDate");
			m_FromBorrowStartDate = info.GetDateTime("FromBorrowStartDate");
			m_ToBorrowStartDate = info.GetDateTime("ToBorrowStartDate");
			m_BorrowEndDate = info.GetDateTime("BorrowEndDate");
			m_FromBorrowEndDate = info.GetDateTime("FromBorrowEndDate");
			m_ToBorrowEndDate = info.GetDateTime("ToBorrowEndDate");
			m_ApprovalStatus = (CoEnumerateInteger)info.GetValue("ApprovalStatus", typeof(CoEnumerateInteger));
			m_ApprovalDate = info.GetDateTime("ApprovalDate");
			m_FromApprovalDate = info.GetDateTime("FromApprovalDate");
			m_ToApprovalDate = info.GetDateTime("ToApprovalDate");
			m_strApprovalIdea = info.GetString("ApprovalIdea");
			m_strApprovalStaff = info.GetString("ApprovalStaff");
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			// Remark is the last of the twenty-five keys read; a key added to Serialize needs a
			// matching read here.
			m_strRemark = info.GetString("Remark");
		}
		/// <ChaSummary>
		/// 序列化对象
		/// </ChaSummary>
		/// <param name="info">保存序列化信息存储区</param>
		/// <param name="context">二进制文件上下文信息存储区</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Writes every field under its property name with an explicit type; the casts leave
			// the values unchanged because each field already has that type. These key strings are
			// shared with Deserialize and must stay identical in both methods.
			info.AddValue("ApplyCode", (String)m_strApplyCode, typeof(String));
			info.AddValue("ApplyStaff", (String)m_strApplyStaff, typeof(String));
			// The type given for the two enumerate-integer entries is CoEnumerateInteger, the same
			// type Deserialize requests with GetValue.
			info.AddValue("CompanyType", (CoEnumerateInteger)m_CompanyType, typeof(CoEnumerateInteger));
			info.AddValue("ApplyCompanyCode", (String)m_strApplyCompanyCode, typeof(String));
			// Dates are written as stored, so an unset date is written as DateTime.MinValue and
			// read back as MinValue.
			info.AddValue("BorrowStartDate", (DateTime)m_BorrowStartDate, typeof(DateTime));
			info.AddValue("FromBorrowStartDate", (DateTime)m_FromBorrowStartDate, typeof(DateTime));
			info.AddValue("ToBorrowStartDate", (DateTime)m_ToBorrowStartDate, typeof(DateTime));
			info.AddValue("BorrowEndDate", (DateTime)m_BorrowEndDate, typeof(DateTime));
			info.AddValue("FromBorrowEndDate", (DateTime)m_FromBorrowEndDate, typeof(DateTime));
			info.AddValue("ToBorrowEndDate", (DateTime)m_ToBorrowEndDate, typeof(DateTime));
			info.AddValue("ApprovalStatus", (CoEnumerateInteger)m_ApprovalStatus, typeof(CoEnumerateInteger));
			info.AddValue("ApprovalDate", (DateTime)m_ApprovalDate, typeof(DateTime));
			info.AddValue("FromApprovalDate", (DateTime)m_FromApprovalDate, typeof(DateTime));
			info.AddValue("ToApprovalDate", (DateTime)m_ToApprovalDate, typeof(DateTime));
			info.AddValue("ApprovalIdea", (String)m_strApprovalIdea, typeof(String));
			info.AddValue("ApprovalStaff", (String)m_strApprovalStaff, typeof(String));
			info.AddValue("MakeMan", (String)m_strMakeMan, typeof(String));
			info.AddValue("MakeTime", (DateTime)m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", (DateTime)m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", (DateTime)m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", (String)m_strEditMan, typeof(String));
			info.AddValue("EditTime", (DateTime)m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", (DateTime)m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", (DateTime)m_ToEditTime, typeof(DateTime));
			// Remark closes the list of twenty-five entries, which is the full set of keys
			// Deserialize expects.
			info.AddValue("Remark", (String)m_strRemark, typeof(String));
		}
		#endregion
		#region Methods for Xml Serializable
		/// <ChaSummary>
		/// Xml反序列化
		/// </ChaSummary>
		/// <param name="reader">指示指示对象从Xml中读取的流对象或文件对象</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			//序列化变量
			System.Xml.Serialization.XmlSerializer xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			m_strApplyCode = (System.String)xsrzStr.Deserialize(reader);
			//序列化变量
			xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			m_strApplyStaff = (System.String)xsrzStr.Deserialize(reader);
			//序列化变量
			System.Xml.Serialization.XmlSerializer xsrzCoEnumerateInteger = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			//序列化字段
			m_CompanyType = (CoEnumerateInteger)xsrzCoEnumerateInteger.Deserialize(reader);
			//序列化变量
			xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			m_strApplyCompanyCode = (System.String)xsrzStr.Deserialize(reader);
			//序列化变量
			System.Xml.Serialization.XmlSerializer xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			m_BorrowStartDate = (System.DateTime)xsrzDateTime.Deserialize(reader);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			m_FromBorrowStartDate = (System.DateTime)xsrzDateTime.Deserialize(reader);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			m_ToBorrowStartDate = (System.DateTime)xsrzDateTime.Deserialize(reader);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			m_BorrowEndDate = (System.DateTime)xsrzDateTime.Deserialize(reader);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			m_FromBorrowEndDate = (System.DateTime)xsrzDateTime.Deserialize(reader);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			m_ToBorrowEndDate = (System.DateTime)xsrzDateTime.Deserialize(reader);
			//序列化变量
			xsrzCoEnumerateInteger = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			//序列化字段
			m_ApprovalStatus = (CoEnumerateInteger)xsrzCoEnumerateInteger.Deserialize(reader);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			m_ApprovalDate = (System.DateTime)xsrzDateTime.Deserialize(reader);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			m_FromApprovalDate = (System.DateTime)xsrzDateTime.Deserialize(reader);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			m_ToApprovalDate = (System.DateTime)xsrzDateTime.Deserialize(reader);
			//序列化变量
			xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			m_strApprovalIdea = (System.String)xsrzStr.Deserialize(reader);
			//序列化变量
			xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			m_strApprovalStaff = (System.String)xsrzStr.Deserialize(reader);
			//序列化变量
			xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			m_strMakeMan = (System.String)xsrzStr.Deserialize(reader);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			m_MakeTime = (System.DateTime)xsrzDateTime.Deserialize(reader);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			m_FromMakeTime = (System.DateTime)xsrzDateTime.Deserialize(reader);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			m_ToMakeTime = (System.DateTime)xsrzDateTime.Deserialize(reader);
			//序列化变量
			xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			m_strEditMan = (System.String)xsrzStr.Deserialize(reader);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			m_EditTime = (System.DateTime)xsrzDateTime.Deserialize(reader);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			m_FromEditTime = (System.DateTime)xsrzDateTime.Deserialize(reader);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			m_ToEditTime = (System.DateTime)xsrzDateTime.Deserialize(reader);
			//序列化变量
			xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			m_strRemark = (System.String)xsrzStr.Deserialize(reader);
		}
		/// <ChaSummary>
		/// Xml序列化
		/// </ChaSummary>
		/// <param name="writer">指示指示对象从Xml中写入的流对象或文件对象</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			//序列化变量
			System.Xml.Serialization.XmlSerializer xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			xsrzStr.Serialize(writer, m_strApplyCode);
			//序列化变量
			xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			xsrzStr.Serialize(writer, m_strApplyStaff);
			//序列化变量
			System.Xml.Serialization.XmlSerializer xsrzCoEnumerateInteger = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			//序列化字段
			xsrzCoEnumerateInteger.Serialize(writer, m_CompanyType);
			//序列化变量
			xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			xsrzStr.Serialize(writer, m_strApplyCompanyCode);
			//序列化变量
			System.Xml.Serialization.XmlSerializer xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			xsrzDateTime.Serialize(writer, m_BorrowStartDate);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			xsrzDateTime.Serialize(writer, m_FromBorrowStartDate);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			xsrzDateTime.Serialize(writer, m_ToBorrowStartDate);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			xsrzDateTime.Serialize(writer, m_BorrowEndDate);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			xsrzDateTime.Serialize(writer, m_FromBorrowEndDate);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			xsrzDateTime.Serialize(writer, m_ToBorrowEndDate);
			//序列化变量
			xsrzCoEnumerateInteger = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			//序列化字段
			xsrzCoEnumerateInteger.Serialize(writer, m_ApprovalStatus);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			xsrzDateTime.Serialize(writer, m_ApprovalDate);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			xsrzDateTime.Serialize(writer, m_FromApprovalDate);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			xsrzDateTime.Serialize(writer, m_ToApprovalDate);
			//序列化变量
			xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			xsrzStr.Serialize(writer, m_strApprovalIdea);
			//序列化变量
			xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			xsrzStr.Serialize(writer, m_strApprovalStaff);
			//序列化变量
			xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			xsrzStr.Serialize(writer, m_strMakeMan);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			xsrzDateTime.Serialize(writer, m_MakeTime);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			xsrzDateTime.Serialize(writer, m_FromMakeTime);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			xsrzDateTime.Serialize(writer, m_ToMakeTime);
			//序列化变量
			xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			xsrzStr.Serialize(writer, m_strEditMan);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			xsrzDateTime.Serialize(writer, m_EditTime);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			xsrzDateTime.Serialize(writer, m_FromEditTime);
			//序列化变量
			xsrzDateTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			//序列化字段
			xsrzDateTime.Serialize(writer, m_ToEditTime);
			//序列化变量
			xsrzStr = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			//序列化字段
			xsrzStr.Serialize(writer, m_strRemark);
		}
		#endregion
		#region Ohter Method
		/// <ChaSummary>
		/// 复制对象(Clone function)
		/// </ChaSummary>
		/// <returns>返回值为克隆的对象(Reture clone object)</returns>
		public override object Clone()
		{
			// Clone runs the copy constructor, so the new object gets all twenty-five fields
			// declared in this class; because that constructor chains to the parameterless base(),
			// state held in TBoDatum is not copied from this object.
			return (new TBrMediaAssetApply(this));
		}
		#endregion
		#region 从Json文件载入 保存到Json文件
		/// <ChaSummary>
		/// 保存到JsonElement
		/// </ChaSummary>
		/// <param name="element">Json元素</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Each field is stored in the Hashtable under the same name used by binary
			// serialization, through a helper chosen by field type: strings, enumerate integers
			// and dates each have their own setter.
			JsonSetString(element, "ApplyCode", m_strApplyCode);
			JsonSetString(element, "ApplyStaff", m_strApplyStaff);
			// Both enumerate-integer fields go through JsonSetEnumerateInteger and are paired with
			// JsonGetEnumerateInteger when loading.
			JsonSetEnumerateInteger(element, "CompanyType", m_CompanyType);
			JsonSetString(element, "ApplyCompanyCode", m_strApplyCompanyCode);
			// All date fields, From and To bounds included, go through JsonSetDateTime, which
			// decides the form a date takes in the element.
			JsonSetDateTime(element, "BorrowStartDate", m_BorrowStartDate);
			JsonSetDateTime(element, "FromBorrowStartDate", m_FromBorrowStartDate);
			JsonSetDateTime(element, "ToBorrowStartDate", m_ToBorrowStartDate);
			JsonSetDateTime(element, "BorrowEndDate", m_BorrowEndDate);
			JsonSetDateTime(element, "FromBorrowEndDate", m_FromBorrowEndDate);
			JsonSetDateTime(element, "ToBorrowEndDate", m_ToBorrowEndDate);
			JsonSetEnumerateInteger(element, "ApprovalStatus", m_ApprovalStatus);
			JsonSetDateTime(element, "ApprovalDate", m_ApprovalDate);
			JsonSetDateTime(element, "FromApprovalDate", m_FromApprovalDate);
			JsonSetDateTime(element, "ToApprovalDate", m_ToApprovalDate);
			JsonSetString(element, "ApprovalIdea", m_strApprovalIdea);
			JsonSetString(element, "ApprovalStaff", m_strApprovalStaff);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			// Remark is the last key written; a key added here needs a matching read in
			// LoadFromJsonElement under the same name.
			JsonSetString(element, "Remark", m_strRemark);
		}
		/// <ChaSummary>
		/// 从JsonElement载入
		/// </ChaSummary>
		/// <param name="element">Json元素</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Reads back the twenty-five keys written by SaveToJsonElement and assigns them
			// straight to the fields, so no trimming happens; what a missing key yields depends on
			// the JsonGet helpers.
			m_strApplyCode = JsonGetString(element, "ApplyCode");
			m_strApplyStaff = JsonGetString(element, "ApplyStaff");
			// JsonGetEnumerateInteger rebuilds the values for CompanyType and ApprovalStatus from
			// the element.
			m_CompanyType = JsonGetEnumerateInteger(element, "CompanyType");
			m_strApplyCompanyCode = JsonGetString(element, "ApplyCompanyCode");
			// Each date is read with JsonGetDateTime, so the From and To bounds survive a save and
			// load round trip along with the main date.
			m_BorrowStartDate = JsonGetDateTime(element, "BorrowStartDate");
			m_FromBorrowStartDate = JsonGetDateTime(element, "FromBorrowStartDate");
			m_ToBorrowStartDate = JsonGetDateTime(element, "ToBorrowStartDate");
			m_BorrowEndDate = JsonGetDateTime(element, "BorrowEndDate");
			m_FromBorrowEndDate = JsonGetDateTime(element, "FromBorrowEndDate");
			m_ToBorrowEndDate = JsonGetDateTime(element, "ToBorrowEndDate");
			m_ApprovalStatus = JsonGetEnumerateInteger(element, "ApprovalStatus");
			m_ApprovalDate = JsonGetDateTime(element, "ApprovalDate");
			m_FromApprovalDate = JsonGetDateTime(element, "FromApprovalDate");
			m_ToApprovalDate = JsonGetDateTime(element, "ToApprovalDate");
			m_strApprovalIdea = JsonGetString(element, "ApprovalIdea");
			m_strApprovalStaff = JsonGetString(element, "ApprovalStaff");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// After this line every field declared in this class has been replaced from element;
			// none of the earlier values of those fields remain.
			m_strRemark = JsonGetString(element, "Remark");
		}
		#endregion
	}
}
