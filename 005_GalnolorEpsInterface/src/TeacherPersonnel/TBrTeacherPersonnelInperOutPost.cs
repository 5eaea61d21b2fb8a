/*
 * Defines a record for a teacher moved out of a unit, plus two order collections, one for family
 * fields and one for reward-and-punishment fields. The record has twenty-four fields: codes and
 * text that the property setters trim, four dates that each carry a From and a To companion, and a
 * CoBooleanType flag. It is saved and loaded in three parallel ways: SerializationInfo keys, a
 * positional XML sequence and a JSON Hashtable. Each way lists every field, so a field added to
 * the class needs a matching write and read in all three. Clone and both collection copy
 * constructors build new objects from the source.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Runtime.Serialization;
using System.Collections;
using System.Data;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
	#region 调出的老师

	/// <summary>
	/// TBrTeacherPersonnelInperOutPost 的摘要说明。
	/// </summary>
	[Serializable]
	public class TBrTeacherPersonnelInperOutPost : TBoDatum
	{	
		/// <summary>
		/// The parameterless constructor sets each text field to String.Empty, and the property
		/// setters store trimmed values. The copy, binary, XML and JSON paths assign these fields
		/// directly, so values arriving through them are not trimmed.
		/// </summary>
		private string m_strOutId;
		private string m_strTeacherCode;
		private string m_strUnitCode;
		private string m_strProfessionalDutyCode;
		private string m_strTeacherTypeCode;
		private string m_strOutTypeCode;
		/// <summary>
		/// Each main date (start, end, transact, unchain) has a From and To companion, twelve
		/// DateTime fields in all. No code in this class derives one from another; each is only
		/// stored and carried.
		/// </summary>
		private DateTime m_StartDate;
		/// <summary>
		/// The parameterless constructor never assigns the From/To fields, so they keep
		/// default(DateTime). That equals DateTime.MinValue, the value the main dates are given
		/// explicitly.
		/// </summary>
		private DateTime m_FromStartDate;
		private DateTime m_ToStartDate;
		private DateTime m_EndDate;
		private DateTime m_FromEndDate;
		private DateTime m_ToEndDate;
		private DateTime m_TransactDate;
		private DateTime m_FromTransactDate;
		private DateTime m_ToTransactDate;
		private string m_strAgent;
		private string m_strIntro;
		private string m_strOtherIntro;
		/// <summary>
		/// The flag is a CoBooleanType, not a bool, and a new record holds Unknown. Code reading it
		/// must therefore handle Unknown as well as the answered values.
		/// </summary>
		private CoBooleanType m_IsUnchain;
		private DateTime m_UnchainDate;
		private DateTime m_FromUnchainDate;
		private DateTime m_ToUnchainDate;
		private string m_strUnchainIntro;
		private string m_strRemark;

		/// <summary>
		/// 构造器
		/// </summary>
		public TBrTeacherPersonnelInperOutPost()
		{
			// Strings start as String.Empty rather than null, so getters on a new record return a
			// usable string and string methods called on them do not throw.
			this.m_strOutId = String.Empty;
			this.m_strTeacherCode = String.Empty;
			this.m_strUnitCode = String.Empty;
			this.m_strProfessionalDutyCode = String.Empty;
			this.m_strTeacherTypeCode = String.Empty;
			this.m_strOutTypeCode = String.Empty;
			this.m_StartDate = DateTime.MinValue;
			this.m_EndDate = DateTime.MinValue;
			this.m_TransactDate = DateTime.MinValue;
			this.m_strAgent = String.Empty;
			this.m_strIntro = String.Empty;
			this.m_strOtherIntro = String.Empty;
			this.m_IsUnchain = CoBooleanType.Unknown;
			this.m_UnchainDate = DateTime.MinValue;
			this.m_strUnchainIntro = String.Empty;
			this.m_strRemark = String.Empty;
		}

		/// <summary>
		/// 复制构造器
		/// </summary>
		public TBrTeacherPersonnelInperOutPost(TBrTeacherPersonnelInperOutPost reference)
		{
			// This constructor does not chain to the parameterless one. With a null reference, the
			// strings stay null instead of String.Empty, the dates keep default(DateTime), and
			// IsUnchain keeps its type's default rather than Unknown.
			if(reference == null) return ;
			
			// Values go from the source's getters straight into fields and bypass the setters, so
			// a null string in the source is copied without the Trim call throwing. Strings are
			// immutable and DateTime is a value type, so changing the copy's text or dates never
			// alters the source.
			this.m_strOutId = reference.OutId;
			this.m_strTeacherCode = reference.TeacherCode;
			this.m_strUnitCode = reference.UnitCode;
			this.m_strProfessionalDutyCode = reference.ProfessionalDutyCode;
			this.m_strTeacherTypeCode = reference.TeacherTypeCode;
			this.m_strOutTypeCode = reference.OutTypeCode;
			this.m_StartDate = reference.StartDate;
			this.m_FromStartDate = reference.FromStartDate;
			this.m_ToStartDate = reference.ToStartDate;
			this.m_EndDate = reference.EndDate;
			this.m_FromEndDate = reference.FromEndDate;
			this.m_ToEndDate = reference.ToEndDate;
			this.m_TransactDate = reference.TransactDate;
			this.m_FromTransactDate = reference.FromTransactDate;
			this.m_ToTransactDate = reference.ToTransactDate;
			this.m_strAgent = reference.Agent;
			this.m_strIntro = reference.Intro;
			this.m_strOtherIntro = reference.OtherIntro;
			this.m_IsUnchain = reference.IsUnchain;
			this.m_UnchainDate = reference.UnchainDate;
			this.m_FromUnchainDate = reference.FromUnchainDate;
			this.m_ToUnchainDate = reference.ToUnchainDate;
			this.m_strUnchainIntro = reference.UnchainIntro;
			this.m_strRemark = reference.Remark;
		}

	    /// <summary>
		/// 序列化构造器
		/// </summary>
		protected TBrTeacherPersonnelInperOutPost(SerializationInfo info,StreamingContext context) : base(info,context)
		{
			// Reads the keys that Serialize writes. SerializationInfo throws
			// SerializationException when a key is missing, so a stream that lacks any of the
			// twenty-four entries cannot be loaded. Renaming a key here needs the same change in
			// Serialize and Deserialize.
			this.m_strOutId = info.GetString("OutId");
			this.m_strTeacherCode = info.GetString("TeacherCode");
			this.m_strUnitCode = info.GetString("UnitCode");
			this.m_strProfessionalDutyCode = info.GetString("ProfessionalDutyCode");
			this.m_strTeacherTypeCode = info.GetString("TeacherTypeCode");
			this.m_strOutTypeCode = info.GetString("OutTypeCode");
			this.m_StartDate = info.GetDateTime("StartDate");
			this.m_FromStartDate = info.GetDateTime("FromStartDate");
			this.m_ToStartDate = info.GetDateTime("ToStartDate");
			this.m_EndDate = info.GetDateTime("EndDate");
			this.m_FromEndDate = info.GetDateTime("FromEndDate");
			this.m_ToEndDate = info.GetDateTime("ToEndDate");
			this.m_TransactDate = info.GetDateTime("TransactDate");
			this.m_FromTransactDate = info.GetDateTime("FromTransactDate");
			this.m_ToTransactDate = info.GetDateTime("ToTransactDate");
			this.m_strAgent = info.GetString("Agent");
			this.m_strIntro = info.GetString("Intro");
			this.m_strOtherIntro = info.GetString("OtherIntro");
			// SerializationInfo has no typed getter for CoBooleanType, so the value is fetched as
			// an object for that type and then cast.
			this.m_IsUnchain = (CoBooleanType)info.GetValue("IsUnchain",typeof(CoBooleanType));
			this.m_UnchainDate = info.GetDateTime("UnchainDate");
			this.m_FromUnchainDate = info.GetDateTime("FromUnchainDate");
			this.m_ToUnchainDate = info.GetDateTime("ToUnchainDate");
			this.m_strUnchainIntro = info.GetString("UnchainIntro");
			this.m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// 调出ID
		/// </summary>
		public string OutId
		{
			get
			{
				return this.m_strOutId;
			}
			set
			{
				// Trim removes leading and trailing whitespace, so " T001 " is stored as "T001".
				// Because Trim is called on the value itself, assigning null throws
				// NullReferenceException; every string setter below works the same way.
				this.m_strOutId = value.Trim();
			}			
		}

		/// <summary>
		/// 教师编号
		/// </summary>
		public string TeacherCode
		{
			get
			{
				return this.m_strTeacherCode;
			}
			set
			{
				this.m_strTeacherCode = value.Trim();
			}			
		}

		/// <summary>
		/// 调出单位
		/// </summary>
		public string UnitCode
		{
			get
			{
				return this.m_strUnitCode;
			}
			set
			{
				this.m_strUnitCode = value.Trim();
			}			
		}

		/// <summary>
		/// 专业技术职务代码
		/// </summary>
		public string ProfessionalDutyCode
		{
			get
			{
				return this.m_strProfessionalDutyCode;
			}
			set
			{
				this.m_strProfessionalDutyCode = value.Trim();
			}			
		}

		/// <summary>
		/// 教师类型
		/// </summary>
		public string TeacherTypeCode
		{
			get
			{
				return this.m_strTeacherTypeCode;
			}
			set
			{
				this.m_strTeacherTypeCode = value.Trim();
			}			
		}

		/// <summary>
		/// 调职类型
		/// </summary>
		public string OutTypeCode
		{
			get
			{
				return this.m_strOutTypeCode;
			}
			set
			{
				this.m_strOutTypeCode = value.Trim();
			}			
		}

		/// <summary>
		/// 调离日期
		/// </summary>
		public DateTime StartDate
		{
			get
			{
				return m_StartDate;
			}
			set
			{
				// Date setters store the value unchanged. Nothing here compares StartDate with
				// EndDate, TransactDate or its From/To companions.
				m_StartDate = value;
			}			
		}

		/// <summary>
        /// FromStartDate
		/// </summary>
		public DateTime FromStartDate
		{
			get
			{
				return m_FromStartDate;
			}
			set
			{
				m_FromStartDate = value;
			}			
		}

		/// <summary>
		/// ToStartDate
		/// </summary>
		public DateTime ToStartDate
		{
			get
			{
				return m_ToStartDate;
			}
			set
			{
				m_ToStartDate = value;
			}			
		}

		/// <summary>
		/// 调离年份
		/// </summary>
		public DateTime EndDate
		{
			get
			{
				return m_EndDate;
			}
			set
			{
				// EndDate, like each main date, is stored and persisted just before its From and
				// To companions. The XML methods depend on that order within each group.
				m_EndDate = value;
			}			
		}

		/// <summary>
        /// FromEndDate
		/// </summary>
		public DateTime FromEndDate
		{
			get
			{
				return m_FromEndDate;
			}
			set
			{
				m_FromEndDate = value;
			}			
		}

		/// <summary>
		/// ToEndDate
		/// </summary>
		public DateTime ToEndDate
		{
			get
			{
				return m_ToEndDate;
			}
			set
			{
				m_ToEndDate = value;
			}			
		}

		/// <summary>
		/// 办理调出时间（必填）
		/// </summary>
		public DateTime TransactDate
		{
			get
			{
				return m_TransactDate;
			}
			set
			{
				// The summary marks this date as required, but the setter accepts any value and a
				// new record holds DateTime.MinValue. This class itself does not enforce the
				// requirement.
				m_TransactDate = value;
			}			
		}

		/// <summary>
        /// FromTransactDate
		/// </summary>
		public DateTime FromTransactDate
		{
			get
			{
				return m_FromTransactDate;
			}
			set
			{
				m_FromTransactDate = value;
			}			
		}

		/// <summary>
		/// ToTransactDate
		/// </summary>
		public DateTime ToTransactDate
		{
			get
			{
				return m_ToTransactDate;
			}
			set
			{
				m_ToTransactDate = value;
			}			
		}

		/// <summary>
		/// 档案接收方
		/// </summary>
		public string Agent
		{
			get
			{
				return this.m_strAgent;
			}
			set
			{
				// Trimming turns a value that is only whitespace into String.Empty, so such a
				// value cannot be told apart from an unset field.
				this.m_strAgent = value.Trim();
			}			
		}

		/// <summary>
		/// 调离说明
		/// </summary>
		public string Intro
		{
			get
			{
				return this.m_strIntro;
			}
			set
			{
				this.m_strIntro = value.Trim();
			}			
		}

		/// <summary>
		/// 其他调离说明
		/// </summary>
		public string OtherIntro
		{
			get
			{
				return this.m_strOtherIntro;
			}
			set
			{
				this.m_strOtherIntro = value.Trim();
			}			
		}

		/// <summary>
		/// 是否已经撤销
		/// </summary>
		public CoBooleanType IsUnchain
		{
			get
			{
				return m_IsUnchain;
			}
			set
			{
				// Stored as given. Setting IsUnchain does not change UnchainDate or UnchainIntro;
				// the three are independent fields.
				m_IsUnchain = value;
			}			
		}

		/// <summary>
		/// 撤销时间
		/// </summary>
		public DateTime UnchainDate
		{
			get
			{
				return m_UnchainDate;
			}
			set
			{
				m_UnchainDate = value;
			}			
		}

		/// <summary>
        /// FromUnchainDate
		/// </summary>
		public DateTime FromUnchainDate
		{
			get
			{
				return m_FromUnchainDate;
			}
			set
			{
				m_FromUnchainDate = value;
			}			
		}

		/// <summary>
		/// ToUnchainDate
		/// </summary>
		public DateTime ToUnchainDate
		{
			get
			{
				return m_ToUnchainDate;
			}
			set
			{
				m_ToUnchainDate = value;
			}			
		}

		/// <summary>
		/// 撤销原因
		/// </summary>
		public string UnchainIntro
		{
			get
			{
				return this.m_strUnchainIntro;
			}
			set
			{
				this.m_strUnchainIntro = value.Trim();
			}			
		}

		/// <summary>
		/// Remark
		/// </summary>
		public string Remark
		{
			get
			{
				return this.m_strRemark;
			}
			set
			{
				// Remark is the last field in every persistence path, both in writing and in
				// reading.
				this.m_strRemark = value.Trim();
			}			
		}


		#region "TBoSerializable Members"
		
		/// <summary>
		/// 字节反序列化
		/// </summary>
		protected override void Deserialize(SerializationInfo info,StreamingContext context)
		{
			// Mirrors the serialization constructor key for key and shares its rules: a missing
			// key throws, and strings arrive untrimmed. An added field must be read here, in that
			// constructor, and written in Serialize.
			this.m_strOutId = info.GetString("OutId");
			this.m_strTeacherCode = info.GetString("TeacherCode");
			this.m_strUnitCode = info.GetString("UnitCode");
			this.m_strProfessionalDutyCode = info.GetString("ProfessionalDutyCode");
			this.m_strTeacherTypeCode = info.GetString("TeacherTypeCode");
			this.m_strOutTypeCode = info.GetString("OutTypeCode");
			this.m_StartDate = info.GetDateTime("StartDate");
			this.m_FromStartDate = info.GetDateTime("FromStartDate");
			this.m_ToStartDate = info.GetDateTime("ToStartDate");
			this.m_EndDate = info.GetDateTime("EndDate");
			this.m_FromEndDate = info.GetDateTime("FromEndDate");
			this.m_ToEndDate = info.GetDateTime("ToEndDate");
			this.m_TransactDate = info.GetDateTime("TransactDate");
			this.m_FromTransactDate = info.GetDateTime("FromTransactDate");
			this.m_ToTransactDate = info.GetDateTime("ToTransactDate");
			this.m_strAgent = info.GetString("Agent");
			this.m_strIntro = info.GetString("Intro");
			this.m_strOtherIntro = info.GetString("OtherIntro");
			this.m_IsUnchain = (CoBooleanType)info.GetValue("IsUnchain",typeof(CoBooleanType));
			this.m_UnchainDate = info.GetDateTime("UnchainDate");
			this.m_FromUnchainDate = info.GetDateTime("FromUnchainDate");
			this.m_ToUnchainDate = info.GetDateTime("ToUnchainDate");
			this.m_strUnchainIntro = info.GetString("UnchainIntro");
			this.m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// 字节序列化
		/// </summary>
		protected override void Serialize(SerializationInfo info,StreamingContext context)
		{
			// Writes all twenty-four fields under the key names both readers expect. The From/To
			// dates that a new record never sets are included, so they round-trip as
			// DateTime.MinValue. Each AddValue passes the field's declared type explicitly.
			info.AddValue("OutId",this.m_strOutId,typeof(string));
			info.AddValue("TeacherCode",this.m_strTeacherCode,typeof(string));
			info.AddValue("UnitCode",this.m_strUnitCode,typeof(string));
			info.AddValue("ProfessionalDutyCode",this.m_strProfessionalDutyCode,typeof(string));
			info.AddValue("TeacherTypeCode",this.m_strTeacherTypeCode,typeof(string));
			info.AddValue("OutTypeCode",this.m_strOutTypeCode,typeof(string));
			info.AddValue("StartDate",this.m_StartDate,typeof(DateTime));
			info.AddValue("FromStartDate",this.m_FromStartDate,typeof(DateTime));
			info.AddValue("ToStartDate",this.m_ToStartDate,typeof(DateTime));
			info.AddValue("EndDate",this.m_EndDate,typeof(DateTime));
			info.AddValue("FromEndDate",this.m_FromEndDate,typeof(DateTime));
			info.AddValue("ToEndDate",this.m_ToEndDate,typeof(DateTime));
			info.AddValue("TransactDate",this.m_TransactDate,typeof(DateTime));
			info.AddValue("FromTransactDate",this.m_FromTransactDate,typeof(DateTime));
			info.AddValue("ToTransactDate",this.m_ToTransactDate,typeof(DateTime));
			info.AddValue("Agent",this.m_strAgent,typeof(string));
			info.AddValue("Intro",this.m_strIntro,typeof(string));
			info.AddValue("OtherIntro",this.m_strOtherIntro,typeof(string));
			// The flag is recorded with the CoBooleanType type so that the GetValue-and-cast reads
			// in the readers get that type back.
			info.AddValue("IsUnchain",this.m_IsUnchain,typeof(CoBooleanType));
			info.AddValue("UnchainDate",this.m_UnchainDate,typeof(DateTime));
			info.AddValue("FromUnchainDate",this.m_FromUnchainDate,typeof(DateTime));
			info.AddValue("ToUnchainDate",this.m_ToUnchainDate,typeof(DateTime));
			info.AddValue("UnchainIntro",this.m_strUnchainIntro,typeof(string));
			info.AddValue("Remark",this.m_strRemark,typeof(string));
		}


		/// <summary>
		/// XML反序列化
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// XML reading is positional: one XmlSerializer per value, each consuming the next
			// element for its type. Strings come as string elements and dates as dateTime elements
			// with no field names, so the order must match XmlSerialize exactly. Swapping two
			// string reads would quietly swap those fields instead of failing.
			XmlSerializer serializer;
			
			serializer = new XmlSerializer(typeof(string));
			this.m_strOutId = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strTeacherCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strUnitCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strProfessionalDutyCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strTeacherTypeCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strOutTypeCode = (string)serializer.Deserialize(reader);

			// Each date group is read main value first, then From, then To, matching the write
			// order in XmlSerialize.
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_StartDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromStartDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToStartDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_EndDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromEndDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToEndDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_TransactDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromTransactDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToTransactDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strAgent = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strIntro = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strOtherIntro = (string)serializer.Deserialize(reader);

			// The flag sits between OtherIntro and UnchainDate in both XML methods. If it moved in
			// only one, the reader would meet a string or dateTime element where it expects
			// CoBooleanType, and the read would break.
			serializer = new XmlSerializer(typeof(CoBooleanType));
			this.m_IsUnchain = (CoBooleanType)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_UnchainDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromUnchainDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToUnchainDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strUnchainIntro = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strRemark = (string)serializer.Deserialize(reader);

		}

		/// <summary>
		/// Xml序列化
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes the twenty-four values one after another in the order XmlDeserialize reads
			// them, with no enclosing element or field names. A new XmlSerializer is created for
			// each value, even when the type repeats.
			XmlSerializer serializer;
			
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strOutId);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strTeacherCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strUnitCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strProfessionalDutyCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strTeacherTypeCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strOutTypeCode);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_StartDate);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_FromStartDate);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_ToStartDate);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_EndDate);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_FromEndDate);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_ToEndDate);

			serializer = new XmlSerializer(typeof(DateTime));
			// TransactDate is the seventh of the twelve dates written, after the start and end
			// groups; reads must follow the same place.
			serializer.Serialize(writer,this.m_TransactDate);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_FromTransactDate);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_ToTransactDate);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strAgent);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strIntro);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strOtherIntro);

			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer,this.m_IsUnchain);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_UnchainDate);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_FromUnchainDate);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_ToUnchainDate);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strUnchainIntro);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strRemark);

		}

		#endregion

		#region TCoCloneable Members
		
		/// <summary>
		/// 复制
		/// </summary>
		public override object Clone()
		{
			// Clone goes through the copy constructor.
			return new TBrTeacherPersonnelInperOutPost(this);
		}

		#endregion
		
		#region ITBoJsonable Members

		
		/// <summary>
		/// 保存到JSON对象中
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Adds one Hashtable entry per field through the base type-specific helpers, using the
			// same key names as the binary path. Key order does not matter here, unlike in the XML
			// methods.
			base.JsonSetString(element,"OutId",this.m_strOutId);
			base.JsonSetString(element,"TeacherCode",this.m_strTeacherCode);
			base.JsonSetString(element,"UnitCode",this.m_strUnitCode);
			base.JsonSetString(element,"ProfessionalDutyCode",this.m_strProfessionalDutyCode);
			base.JsonSetString(element,"TeacherTypeCode",this.m_strTeacherTypeCode);
			base.JsonSetString(element,"OutTypeCode",this.m_strOutTypeCode);
			base.JsonSetDateTime(element,"StartDate",this.m_StartDate);
			base.JsonSetDateTime(element,"FromStartDate",this.m_FromStartDate);
			base.JsonSetDateTime(element,"ToStartDate",this.m_ToStartDate);
			base.JsonSetDateTime(element,"EndDate",this.m_EndDate);
			base.JsonSetDateTime(element,"FromEndDate",this.m_FromEndDate);
			base.JsonSetDateTime(element,"ToEndDate",this.m_ToEndDate);
			base.JsonSetDateTime(element,"TransactDate",this.m_TransactDate);
			base.JsonSetDateTime(element,"FromTransactDate",this.m_FromTransactDate);
			base.JsonSetDateTime(element,"ToTransactDate",this.m_ToTransactDate);
			base.JsonSetString(element,"Agent",this.m_strAgent);
			base.JsonSetString(element,"Intro",this.m_strIntro);
			base.JsonSetString(element,"OtherIntro",this.m_strOtherIntro);
			// The flag goes through JsonSetBooleanType rather than the string or date helpers, and
			// LoadFromJsonElement reads it back with the matching JsonGetBooleanType.
			base.JsonSetBooleanType(element,"IsUnchain",this.m_IsUnchain);
			base.JsonSetDateTime(element,"UnchainDate",this.m_UnchainDate);
			base.JsonSetDateTime(element,"FromUnchainDate",this.m_FromUnchainDate);
			base.JsonSetDateTime(element,"ToUnchainDate",this.m_ToUnchainDate);
			base.JsonSetString(element,"UnchainIntro",this.m_strUnchainIntro);
			base.JsonSetString(element,"Remark",this.m_strRemark);
		}

		
		/// <summary>
		/// 从JSON对象中加载
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Fills every field from the Hashtable by key through the base getters. The keys must
			// match those written in SaveToJsonElement. Fields are assigned directly, so loaded
			// strings are not trimmed by the setters.
			this.m_strOutId = base.JsonGetString(element,"OutId");
			this.m_strTeacherCode = base.JsonGetString(element,"TeacherCode");
			this.m_strUnitCode = base.JsonGetString(element,"UnitCode");
			this.m_strProfessionalDutyCode = base.JsonGetString(element,"ProfessionalDutyCode");
			this.m_strTeacherTypeCode = base.JsonGetString(element,"TeacherTypeCode");
			this.m_strOutTypeCode = base.JsonGetString(element,"OutTypeCode");
			this.m_StartDate = base.JsonGetDateTime(element,"StartDate");
			this.m_FromStartDate = base.JsonGetDateTime(element,"FromStartDate");
			this.m_ToStartDate = base.JsonGetDateTime(element,"ToStartDate");
			this.m_EndDate = base.JsonGetDateTime(element,"EndDate");
			this.m_FromEndDate = base.JsonGetDateTime(element,"FromEndDate");
			this.m_ToEndDate = base.JsonGetDateTime(element,"ToEndDate");
			this.m_TransactDate = base.JsonGetDateTime(element,"TransactDate");
			this.m_FromTransactDate = base.JsonGetDateTime(element,"FromTransactDate");
			this.m_ToTransactDate = base.JsonGetDateTime(element,"ToTransactDate");
			this.m_strAgent = base.JsonGetString(element,"Agent");
			this.m_strIntro = base.JsonGetString(element,"Intro");
			this.m_strOtherIntro = base.JsonGetString(element,"OtherIntro");
			this.m_IsUnchain = base.JsonGetBooleanType(element,"IsUnchain");
			this.m_UnchainDate = base.JsonGetDateTime(element,"UnchainDate");
			this.m_FromUnchainDate = base.JsonGetDateTime(element,"FromUnchainDate");
			this.m_ToUnchainDate = base.JsonGetDateTime(element,"ToUnchainDate");
			this.m_strUnchainIntro = base.JsonGetString(element,"UnchainIntro");
			// Remark is loaded last, but since lookups are by key, the order of these lines does
			// not affect the result.
			this.m_strRemark = base.JsonGetString(element,"Remark");
		}
			

		#endregion

	}
	#endregion

	/// <summary>
	/// 家庭情况类
	/// </summary>
	public class TBrTeacherPersonnelFamilyOrders : TBoFieldOrders<BrTeacherPersonnelFamilyField,TBrTeacherPersonnelFamilyOrder>
	{
		/// <summary>
		/// 构造器
		/// </summary>
		public TBrTeacherPersonnelFamilyOrders():base()
		{
		}
		
		/// <summary>
		/// 构造器
		/// </summary>
		public TBrTeacherPersonnelFamilyOrders(params TBrTeacherPersonnelFamilyOrder[] orders):this()
		{
			// A call with no arguments passes an empty array, and a null array adds nothing.
			// Orders are added in array order and are not cloned, so the collection holds the
			// caller's own objects.
			if(orders != null)
			{
				for(int i = 0; i < orders.Length;i++			)
					base.Add(orders[i]);
			}
		}

		/// <summary>
		/// 复制构造器
		/// </summary>
		public TBrTeacherPersonnelFamilyOrders(TBrTeacherPersonnelFamilyOrders reference):this()
		{
			// Adds, in the source's order, the object returned by each element's Clone, reached
			// through TCoExchangeable. If Clone returns another type, the cast throws
			// InvalidCastException. A null reference leaves the collection empty.
			if(reference != null)
			{
				for(int i = 0; i < reference.Count;i ++)
				{
					base.Add((TBrTeacherPersonnelFamilyOrder)((TCoExchangeable)reference[i]).Clone());
				}
			}
		}

		/// <summary>
		/// 序列化构造器
		/// </summary>
		public TBrTeacherPersonnelFamilyOrders(SerializationInfo info,StreamingContext context):base(info,context)
		{
		}

        #region "TBoDataProvider Members"
				
		/// <summary>
		/// 复制
		/// </summary>
		public override object Clone()
		{
			// Delegates to the copy constructor, so the result holds one clone per order in the
			// same sequence.
			return new TBrTeacherPersonnelFamilyOrders(this);
		}

		#endregion

	}

	/// <summary>
	/// 奖惩类
	/// </summary>
	public class TBrTeacherPersonnelRewardsAndPunishmentOrders : TBoFieldOrders<BrTeacherPersonnelRewardsAndPunishmentField,TBrTeacherPersonnelRewardsAndPunishmentOrder>
	{
		/// <summary>
		/// 构造器
		/// </summary>
		public TBrTeacherPersonnelRewardsAndPunishmentOrders():base()
		{
		}
		
		/// <summary>
		/// 构造器
		/// </summary>
		public TBrTeacherPersonnelRewardsAndPunishmentOrders(params TBrTeacherPersonnelRewardsAndPunishmentOrder[] orders):this()
		{
			// As in the family collection, orders are added in array order without cloning, and a
			// null array leaves the collection empty.
			if(orders != null)
			{
				for(int i = 0; i < orders.Length;i++			)
					base.Add(orders[i]);
			}
		}

		/// <summary>
		/// 复制构造器
		/// </summary>
		public TBrTeacherPersonnelRewardsAndPunishmentOrders(TBrTeacherPersonnelRewardsAndPunishmentOrders reference):this()
		{
			// Copies by cloning each element rather than adding the source's objects; a null
			// reference gives an empty collection.
			if(reference != null)
			{
				for(int i = 0; i < reference.Count;i ++)
				{
					// The cast to TCoExchangeable reaches Clone; a clone of another type fails the
					// cast to TBrTeacherPersonnelRewardsAndPunishmentOrder.
					base.Add((TBrTeacherPersonnelRewardsAndPunishmentOrder)((TCoExchangeable)reference[i]).Clone());
				}
			}
		}

		/// <summary>
		/// 序列化构造器
		/// </summary>
		public TBrTeacherPersonnelRewardsAndPunishmentOrders(SerializationInfo info,StreamingContext context):base(info,context)
		{
		}

        #region "TBoDataProvider Members"
				
		/// <summary>
		/// 复制
		/// </summary>
		public override object Clone()
		{
			// Clone returns a new collection built by the copy constructor, not the same instance.
			return new TBrTeacherPersonnelRewardsAndPunishmentOrders(this);
		}

		#endregion

	}

}
