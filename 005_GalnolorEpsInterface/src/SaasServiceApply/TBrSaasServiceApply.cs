/*
 * Holds one service application record as plain fields: ten strings, six timestamps each paired
 * with a From and a To bound, three CoEnumerateInteger statuses and one CoBooleanType flag,
 * thirty-two values in all. Public properties read and write these fields, and of them only the
 * string setters change their input, by trimming surrounding whitespace. The same thirty-two
 * fields travel through four routes that must stay in step: binary serialization keyed by name,
 * XML serialization read back purely by position, JSON through a Hashtable keyed by name, and
 * Clone through the copy constructor. Adding or renaming a field therefore means touching both
 * constructors, both halves of each serialization pair and both JSON methods.
 */
using System;
using System.Data;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;  
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.SaasServiceApply
{
	/// <summary>
	/// 实体类TBrSaasServiceApply 。
	/// </summary>
	[Serializable]
	public class TBrSaasServiceApply : TBoDatum
	{
        #region 构造函数
        /// <summary>
        /// 默认的构造函数。
        /// </summary>
        public TBrSaasServiceApply(): base()
		{
			// Strings start empty rather than null, so a new record can be read without null
			// checks; the From/To bound fields are not listed here and keep the C# default for
			// DateTime, which equals DateTime.MinValue, so every timestamp field of a new record
			// starts at the same value.
			m_strApplyCode = string.Empty;
			m_strAppCode = string.Empty;
			m_strApplyTitle = string.Empty;
			m_strProposer = string.Empty;
			m_strApplyUnit = string.Empty;
			// Each main timestamp starts at DateTime.MinValue, the smallest DateTime, because a
			// DateTime field cannot be null; a freshly built record reports MinValue until a
			// setter or one of the load routes assigns a time.
			m_ApplyTime = DateTime.MinValue;
			m_strReviewedPerson = string.Empty;
			m_ReviewedTime = DateTime.MinValue;
			// The three CoEnumerateInteger fields are set to Unknown explicitly, as IsFail is
			// below; the copy constructor's null path skips this, so there those fields keep their
			// types' default value instead.
			m_ApplyStatus = CoEnumerateInteger.Unknown;
			m_strCreatPerson = string.Empty;
			m_CreatTime = DateTime.MinValue;
			m_AppStatus = CoEnumerateInteger.Unknown;
			m_Latence = DateTime.MinValue;
			m_Result = CoEnumerateInteger.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
		}

		/// <summary>
		/// 参照对象的构造函数。
		/// </summary>
		/// <param name="reference">TBrSaasServiceApply对象引用。</param>
		public TBrSaasServiceApply(TBrSaasServiceApply reference) : base()
		{
			// A null reference returns before any assignment, leaving the object as the runtime
			// built it: the strings are null, not empty as in the default constructor, the
			// DateTime fields are DateTime.MinValue and the enum-typed fields hold their types'
			// default value.
			if(reference == null) return;
			// Values are read through the public getters but written straight into the fields, so
			// the setters' Trim is skipped and each source string is copied exactly as stored,
			// null included; sharing string instances does not link the records, since a later
			// setter replaces the reference.
			this.m_strApplyCode = reference.ApplyCode;
			this.m_strAppCode = reference.AppCode;
			this.m_strApplyTitle = reference.ApplyTitle;
			this.m_strProposer = reference.Proposer;
			this.m_strApplyUnit = reference.ApplyUnit;
			this.m_ApplyTime = reference.ApplyTime;
			// The From/To bounds are copied along with each timestamp, so the new record keeps any
			// range held in these fields, not only the record's own values.
			this.m_FromApplyTime = reference.FromApplyTime;
			this.m_ToApplyTime = reference.ToApplyTime;
			this.m_strReviewedPerson = reference.ReviewedPerson;
			this.m_ReviewedTime = reference.ReviewedTime;
			this.m_FromReviewedTime = reference.FromReviewedTime;
			this.m_ToReviewedTime = reference.ToReviewedTime;
			this.m_ApplyStatus = reference.ApplyStatus;
			this.m_strCreatPerson = reference.CreatPerson;
			this.m_CreatTime = reference.CreatTime;
			this.m_FromCreatTime = reference.FromCreatTime;
			this.m_ToCreatTime = reference.ToCreatTime;
			this.m_AppStatus = reference.AppStatus;
			this.m_Latence = reference.Latence;
			this.m_FromLatence = reference.FromLatence;
			this.m_ToLatence = reference.ToLatence;
			this.m_Result = reference.Result;
			this.m_strMakeMan = reference.MakeMan;
			this.m_MakeTime = reference.MakeTime;
			this.m_FromMakeTime = reference.FromMakeTime;
			this.m_ToMakeTime = reference.ToMakeTime;
			this.m_strEditMan = reference.EditMan;
			this.m_EditTime = reference.EditTime;
			this.m_FromEditTime = reference.FromEditTime;
			this.m_ToEditTime = reference.ToEditTime;
			this.m_strRemark = reference.Remark;
			this.m_IsFail = reference.IsFail;
		}

		/// <summary>
		/// 序列化获取数据的构造函数。
		/// </summary>
		/// <param name="info">系列化对象。</param>
		/// <param name="context">上下文对象。</param>
		protected TBrSaasServiceApply(SerializationInfo info, StreamingContext context) : base(info, context)
		{			
		} 
		#endregion
		#region 属性定义
		/// <summary>
		/// 属性ApplyCode的私有变量。
		/// </summary>
		private string m_strApplyCode;

		/// <summary>
		/// 属性AppCode的私有变量。
		/// </summary>
		private string m_strAppCode;

		/// <summary>
		/// 属性ApplyTitle的私有变量。
		/// </summary>
		private string m_strApplyTitle;

		/// <summary>
		/// 属性Proposer的私有变量。
		/// </summary>
		private string m_strProposer;

		/// <summary>
		/// 属性ApplyUnit的私有变量。
		/// </summary>
		private string m_strApplyUnit;

		/// <summary>
		/// 属性ApplyTime的私有变量。
		/// </summary>
		private DateTime m_ApplyTime;

		/// <summary>
		/// 属性FromApplyTime的私有变量。
		/// </summary>
		private DateTime m_FromApplyTime;

		/// <summary>
		/// 属性ToApplyTime的私有变量。
		/// </summary>
		private DateTime m_ToApplyTime;

		/// <summary>
		/// 属性ReviewedPerson的私有变量。
		/// </summary>
		private string m_strReviewedPerson;

		/// <summary>
		/// 属性ReviewedTime的私有变量。
		/// </summary>
		private DateTime m_ReviewedTime;

		/// <summary>
		/// 属性FromReviewedTime的私有变量。
		/// </summary>
		private DateTime m_FromReviewedTime;

		/// <summary>
		/// 属性ToReviewedTime的私有变量。
		/// </summary>
		private DateTime m_ToReviewedTime;

		/// <summary>
		/// 属性ApplyStatus的私有变量。
		/// </summary>
		private CoEnumerateInteger m_ApplyStatus;

		/// <summary>
		/// 属性CreatPerson的私有变量。
		/// </summary>
		private string m_strCreatPerson;

		/// <summary>
		/// 属性CreatTime的私有变量。
		/// </summary>
		private DateTime m_CreatTime;

		/// <summary>
		/// 属性FromCreatTime的私有变量。
		/// </summary>
		private DateTime m_FromCreatTime;

		/// <summary>
		/// 属性ToCreatTime的私有变量。
		/// </summary>
		private DateTime m_ToCreatTime;

		/// <summary>
		/// 属性AppStatus的私有变量。
		/// </summary>
		private CoEnumerateInteger m_AppStatus;

		/// <summary>
		/// 属性Latence的私有变量。
		/// </summary>
		private DateTime m_Latence;

		/// <summary>
		/// 属性FromLatence的私有变量。
		/// </summary>
		private DateTime m_FromLatence;

		/// <summary>
		/// 属性ToLatence的私有变量。
		/// </summary>
		private DateTime m_ToLatence;

		/// <summary>
		/// 属性Result的私有变量。
		/// </summary>
		private CoEnumerateInteger m_Result;

		/// <summary>
		/// 属性MakeMan的私有变量。
		/// </summary>
		private string m_strMakeMan;

		/// <summary>
		/// 属性MakeTime的私有变量。
		/// </summary>
		private DateTime m_MakeTime;

		/// <summary>
		/// 属性FromMakeTime的私有变量。
		/// </summary>
		private DateTime m_FromMakeTime;

		/// <summary>
		/// 属性ToMakeTime的私有变量。
		/// </summary>
		private DateTime m_ToMakeTime;

		/// <summary>
		/// 属性EditMan的私有变量。
		/// </summary>
		private string m_strEditMan;

		/// <summary>
		/// 属性EditTime的私有变量。
		/// </summary>
		private DateTime m_EditTime;

		/// <summary>
		/// 属性FromEditTime的私有变量。
		/// </summary>
		private DateTime m_FromEditTime;

		/// <summary>
		/// 属性ToEditTime的私有变量。
		/// </summary>
		private DateTime m_ToEditTime;

		/// <summary>
		/// 属性Remark的私有变量。
		/// </summary>
		private string m_strRemark;

		/// <summary>
		/// 属性IsFail的私有变量。
		/// </summary>
		private CoBooleanType m_IsFail;

		/// <summary>
		/// 属性ApplyCode。
		/// </summary>
		public string ApplyCode
		{
			get
			{
				return m_strApplyCode;
			}
			set
			{	
				// Trim removes leading and trailing whitespace, so assigning " AB-01 " stores
				// "AB-01"; assigning null throws NullReferenceException from the Trim call, so
				// this property can be cleared to an empty string but not to null.
				m_strApplyCode = value.Trim();
			}
		}

		/// <summary>
		/// 属性AppCode。
		/// </summary>
		public string AppCode
		{
			get
			{
				return m_strAppCode;
			}
			set
			{	
				// Same rule as ApplyCode: whitespace at either end is dropped and a null value
				// fails at Trim.
				m_strAppCode = value.Trim();
			}
		}

		/// <summary>
		/// 属性ApplyTitle。
		/// </summary>
		public string ApplyTitle
		{
			get
			{
				return m_strApplyTitle;
			}
			set
			{	
				m_strApplyTitle = value.Trim();
			}
		}

		/// <summary>
		/// 属性Proposer。
		/// </summary>
		public string Proposer
		{
			get
			{
				return m_strProposer;
			}
			set
			{	
				m_strProposer = value.Trim();
			}
		}

		/// <summary>
		/// 属性ApplyUnit。
		/// </summary>
		public string ApplyUnit
		{
			get
			{
				return m_strApplyUnit;
			}
			set
			{	
				m_strApplyUnit = value.Trim();
			}
		}

		/// <summary>
		/// 属性ApplyTime。
		/// </summary>
		public DateTime ApplyTime
		{
			get
			{
				return m_ApplyTime;
			}
			set
			{	
				// No check is made on the value: any DateTime, MinValue included, is stored as
				// given, and nothing ties it to FromApplyTime or ToApplyTime.
				m_ApplyTime = value;
			}
		}

		/// <summary>
		/// 属性ApplyTime的起始值。
		/// </summary>
		public DateTime FromApplyTime
		{
			get
			{
				return m_FromApplyTime;
			}
			set
			{
				// FromApplyTime and ToApplyTime are independent of ApplyTime and of each other; a
				// From later than To is accepted, since neither setter compares them.
				m_FromApplyTime = value;
			}
		}

		/// <summary>
		/// 属性ApplyTime的终止值。
		/// </summary>
		public DateTime ToApplyTime
		{
			get
			{
				return m_ToApplyTime;
			}
			set
			{
				m_ToApplyTime = value;
			}
		}

		/// <summary>
		/// 属性ReviewedPerson。
		/// </summary>
		public string ReviewedPerson
		{
			get
			{
				return m_strReviewedPerson;
			}
			set
			{	
				// Trimmed like the other string properties, so a null assignment throws here as
				// well.
				m_strReviewedPerson = value.Trim();
			}
		}

		/// <summary>
		/// 属性ReviewedTime。
		/// </summary>
		public DateTime ReviewedTime
		{
			get
			{
				return m_ReviewedTime;
			}
			set
			{	
				m_ReviewedTime = value;
			}
		}

		/// <summary>
		/// 属性ReviewedTime的起始值。
		/// </summary>
		public DateTime FromReviewedTime
		{
			get
			{
				return m_FromReviewedTime;
			}
			set
			{
				m_FromReviewedTime = value;
			}
		}

		/// <summary>
		/// 属性ReviewedTime的终止值。
		/// </summary>
		public DateTime ToReviewedTime
		{
			get
			{
				return m_ToReviewedTime;
			}
			set
			{
				m_ToReviewedTime = value;
			}
		}

		/// <summary>
		/// 属性ApplyStatus。
		/// </summary>
		public CoEnumerateInteger ApplyStatus
		{
			get
			{
				return m_ApplyStatus;
			}
			set
			{	
				// Any CoEnumerateInteger value is stored unchanged, including Unknown, which the
				// default constructor uses as the starting value.
				m_ApplyStatus = value;
			}
		}

		/// <summary>
		/// 属性CreatPerson。
		/// </summary>
		public string CreatPerson
		{
			get
			{
				return m_strCreatPerson;
			}
			set
			{	
				m_strCreatPerson = value.Trim();
			}
		}

		/// <summary>
		/// 属性CreatTime。
		/// </summary>
		public DateTime CreatTime
		{
			get
			{
				return m_CreatTime;
			}
			set
			{	
				m_CreatTime = value;
			}
		}

		/// <summary>
		/// 属性CreatTime的起始值。
		/// </summary>
		public DateTime FromCreatTime
		{
			get
			{
				return m_FromCreatTime;
			}
			set
			{
				m_FromCreatTime = value;
			}
		}

		/// <summary>
		/// 属性CreatTime的终止值。
		/// </summary>
		public DateTime ToCreatTime
		{
			get
			{
				return m_ToCreatTime;
			}
			set
			{
				m_ToCreatTime = value;
			}
		}

		/// <summary>
		/// 属性AppStatus。
		/// </summary>
		public CoEnumerateInteger AppStatus
		{
			get
			{
				return m_AppStatus;
			}
			set
			{	
				m_AppStatus = value;
			}
		}

		/// <summary>
		/// 属性Latence。
		/// </summary>
		public DateTime Latence
		{
			get
			{
				return m_Latence;
			}
			set
			{	
				// Latence is one of the six timestamp fields that carry their own From/To pair;
				// its setter stores the value unchanged like the other timestamps.
				m_Latence = value;
			}
		}

		/// <summary>
		/// 属性Latence的起始值。
		/// </summary>
		public DateTime FromLatence
		{
			get
			{
				return m_FromLatence;
			}
			set
			{
				m_FromLatence = value;
			}
		}

		/// <summary>
		/// 属性Latence的终止值。
		/// </summary>
		public DateTime ToLatence
		{
			get
			{
				return m_ToLatence;
			}
			set
			{
				m_ToLatence = value;
			}
		}

		/// <summary>
		/// 属性Result。
		/// </summary>
		public CoEnumerateInteger Result
		{
			get
			{
				return m_Result;
			}
			set
			{	
				m_Result = value;
			}
		}

		/// <summary>
		/// 属性MakeMan。
		/// </summary>
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{	
				// MakeMan and EditMan are trimmed on assignment like every other string property,
				// while MakeTime and EditTime are stored exactly as given.
				m_strMakeMan = value.Trim();
			}
		}

		/// <summary>
		/// 属性MakeTime。
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{	
				m_MakeTime = value;
			}
		}

		/// <summary>
		/// 属性MakeTime的起始值。
		/// </summary>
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

		/// <summary>
		/// 属性MakeTime的终止值。
		/// </summary>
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

		/// <summary>
		/// 属性EditMan。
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
		/// 属性EditTime。
		/// </summary>
		public DateTime EditTime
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
		/// 属性EditTime的起始值。
		/// </summary>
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

		/// <summary>
		/// 属性EditTime的终止值。
		/// </summary>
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

		/// <summary>
		/// 属性Remark。
		/// </summary>
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{	
				// Remark is trimmed too, so text made only of whitespace is stored as an empty
				// string.
				m_strRemark = value.Trim();
			}
		}

		/// <summary>
		/// 属性IsFail。
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{	
				// IsFail is a CoBooleanType rather than a bool, which is what lets a new record
				// start at Unknown instead of true or false.
				m_IsFail = value;
			}
		}

		#endregion

		#region 实现基类的方法
		/// <summary>
		/// 反序列化对象， 从二进制流中获取属性。 
		/// <param name="info">系列化对象。</param>
		/// <param name="context">上下文对象。</param>
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context) 
		{
			// Each value is fetched by the key that Serialize wrote, so the two key lists must
			// match exactly; SerializationInfo throws SerializationException when a key is absent,
			// so a stream lacking any of these thirty-two keys cannot be read by this method.
			// Fields are assigned directly, so restored strings bypass the trimming setters.
			m_strApplyCode = info.GetString("ApplyCode");
			m_strAppCode = info.GetString("AppCode");
			m_strApplyTitle = info.GetString("ApplyTitle");
			m_strProposer = info.GetString("Proposer");
			m_strApplyUnit = info.GetString("ApplyUnit");
			// GetDateTime returns the value as written, so a timestamp that was never set comes
			// back as DateTime.MinValue.
			m_ApplyTime = info.GetDateTime("ApplyTime");
			m_FromApplyTime = info.GetDateTime("FromApplyTime");
			m_ToApplyTime = info.GetDateTime("ToApplyTime");
			m_strReviewedPerson = info.GetString("ReviewedPerson");
			m_ReviewedTime = info.GetDateTime("ReviewedTime");
			m_FromReviewedTime = info.GetDateTime("FromReviewedTime");
			m_ToReviewedTime = info.GetDateTime("ToReviewedTime");
			// Enum-typed fields go through GetValue with the target type and a cast, because
			// SerializationInfo has no typed getter for CoEnumerateInteger.
			m_ApplyStatus = (CoEnumerateInteger) info.GetValue("ApplyStatus",typeof(CoEnumerateInteger));
			m_strCreatPerson = info.GetString("CreatPerson");
			m_CreatTime = info.GetDateTime("CreatTime");
			m_FromCreatTime = info.GetDateTime("FromCreatTime");
			m_ToCreatTime = info.GetDateTime("ToCreatTime");
			m_AppStatus = (CoEnumerateInteger) info.GetValue("AppStatus",typeof(CoEnumerateInteger));
			m_Latence = info.GetDateTime("Latence");
			m_FromLatence = info.GetDateTime("FromLatence");
			m_ToLatence = info.GetDateTime("ToLatence");
			m_Result = (CoEnumerateInteger) info.GetValue("Result",typeof(CoEnumerateInteger));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
			// IsFail is read last, mirroring Serialize, but in this keyed route the order of the
			// calls does not matter, only the key names do.
			m_IsFail = (CoBooleanType) info.GetValue("IsFail",typeof(CoBooleanType));
		}
		
		/// <summary>
		/// 序列化对象， 将自身属性保存到二进制流中。
		/// <param name="info">系列化对象。</param>
		/// <param name="context">上下文对象。</param>
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context) 
		{
			// Each AddValue stores a field under its property name together with its declared
			// type; AddValue throws SerializationException if a name is used twice, so every key
			// here must stay distinct.
			info.AddValue("ApplyCode",m_strApplyCode,typeof(string));
			info.AddValue("AppCode",m_strAppCode,typeof(string));
			info.AddValue("ApplyTitle",m_strApplyTitle,typeof(string));
			info.AddValue("Proposer",m_strProposer,typeof(string));
			info.AddValue("ApplyUnit",m_strApplyUnit,typeof(string));
			// Both the timestamp and its From/To bounds are written, so a deserialized record
			// keeps its range fields as well as its own values.
			info.AddValue("ApplyTime",m_ApplyTime,typeof(DateTime));
			info.AddValue("FromApplyTime",m_FromApplyTime,typeof(DateTime));
			info.AddValue("ToApplyTime",m_ToApplyTime,typeof(DateTime));
			info.AddValue("ReviewedPerson",m_strReviewedPerson,typeof(string));
			info.AddValue("ReviewedTime",m_ReviewedTime,typeof(DateTime));
			info.AddValue("FromReviewedTime",m_FromReviewedTime,typeof(DateTime));
			info.AddValue("ToReviewedTime",m_ToReviewedTime,typeof(DateTime));
			// Passing typeof(CoEnumerateInteger) records the enum type so that Deserialize can
			// read the value back with GetValue using the same type.
			info.AddValue("ApplyStatus",m_ApplyStatus,typeof(CoEnumerateInteger));
			info.AddValue("CreatPerson",m_strCreatPerson,typeof(string));
			info.AddValue("CreatTime",m_CreatTime,typeof(DateTime));
			info.AddValue("FromCreatTime",m_FromCreatTime,typeof(DateTime));
			info.AddValue("ToCreatTime",m_ToCreatTime,typeof(DateTime));
			info.AddValue("AppStatus",m_AppStatus,typeof(CoEnumerateInteger));
			info.AddValue("Latence",m_Latence,typeof(DateTime));
			info.AddValue("FromLatence",m_FromLatence,typeof(DateTime));
			info.AddValue("ToLatence",m_ToLatence,typeof(DateTime));
			info.AddValue("Result",m_Result,typeof(CoEnumerateInteger));
			info.AddValue("MakeMan",m_strMakeMan,typeof(string));
			info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan,typeof(string));
			info.AddValue("EditTime",m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",m_strRemark,typeof(string));
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
		}
		
		/// <summary>
		/// 反序列化XML对象， 从XML对象中获取属性。
		/// <param name="reader">阅读器对象。</param>
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Unlike the binary route, these XML values carry no field name: a serializer for
			// string writes and reads an element named after the type, so all ten strings look
			// alike in the stream and only position tells them apart. The reader is consumed one
			// element per field in exactly the order XmlSerialize writes them.
			XmlSerializer SerializerApplyCode = new XmlSerializer(typeof(string));
			// Deserialize reads the next element from the reader and moves past it, which is what
			// brings the reader to the element of the following field.
			m_strApplyCode = (string) SerializerApplyCode.Deserialize(reader);
			XmlSerializer SerializerAppCode = new XmlSerializer(typeof(string));
			m_strAppCode = (string) SerializerAppCode.Deserialize(reader);
			XmlSerializer SerializerApplyTitle = new XmlSerializer(typeof(string));
			m_strApplyTitle = (string) SerializerApplyTitle.Deserialize(reader);
			XmlSerializer SerializerProposer = new XmlSerializer(typeof(string));
			m_strProposer = (string) SerializerProposer.Deserialize(reader);
			XmlSerializer SerializerApplyUnit = new XmlSerializer(typeof(string));
			m_strApplyUnit = (string) SerializerApplyUnit.Deserialize(reader);
			// A DateTime element is expected right after the five strings; if the stream holds
			// something else at this point XmlSerializer throws InvalidOperationException, so
			// reordering or adding a field on only one side breaks reading.
			XmlSerializer SerializerApplyTime = new XmlSerializer(typeof(DateTime));
			m_ApplyTime = (DateTime) SerializerApplyTime.Deserialize(reader);
			XmlSerializer SerializerFromApplyTime = new XmlSerializer(typeof(DateTime));
			m_FromApplyTime = (DateTime) SerializerFromApplyTime.Deserialize(reader);
			XmlSerializer SerializerToApplyTime = new XmlSerializer(typeof(DateTime));
			m_ToApplyTime = (DateTime) SerializerToApplyTime.Deserialize(reader);
			XmlSerializer SerializerReviewedPerson = new XmlSerializer(typeof(string));
			m_strReviewedPerson = (string) SerializerReviewedPerson.Deserialize(reader);
			XmlSerializer SerializerReviewedTime = new XmlSerializer(typeof(DateTime));
			m_ReviewedTime = (DateTime) SerializerReviewedTime.Deserialize(reader);
			XmlSerializer SerializerFromReviewedTime = new XmlSerializer(typeof(DateTime));
			m_FromReviewedTime = (DateTime) SerializerFromReviewedTime.Deserialize(reader);
			XmlSerializer SerializerToReviewedTime = new XmlSerializer(typeof(DateTime));
			m_ToReviewedTime = (DateTime) SerializerToReviewedTime.Deserialize(reader);
			// ApplyStatus is the thirteenth of the thirty-two elements and is read with a
			// CoEnumerateInteger serializer, matching the one XmlSerialize uses at the same
			// position.
			XmlSerializer SerializerApplyStatus = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ApplyStatus = (CoEnumerateInteger) SerializerApplyStatus.Deserialize(reader);
			XmlSerializer SerializerCreatPerson = new XmlSerializer(typeof(string));
			m_strCreatPerson = (string) SerializerCreatPerson.Deserialize(reader);
			XmlSerializer SerializerCreatTime = new XmlSerializer(typeof(DateTime));
			m_CreatTime = (DateTime) SerializerCreatTime.Deserialize(reader);
			XmlSerializer SerializerFromCreatTime = new XmlSerializer(typeof(DateTime));
			m_FromCreatTime = (DateTime) SerializerFromCreatTime.Deserialize(reader);
			XmlSerializer SerializerToCreatTime = new XmlSerializer(typeof(DateTime));
			m_ToCreatTime = (DateTime) SerializerToCreatTime.Deserialize(reader);
			XmlSerializer SerializerAppStatus = new XmlSerializer(typeof(CoEnumerateInteger));
			m_AppStatus = (CoEnumerateInteger) SerializerAppStatus.Deserialize(reader);
			XmlSerializer SerializerLatence = new XmlSerializer(typeof(DateTime));
			m_Latence = (DateTime) SerializerLatence.Deserialize(reader);
			XmlSerializer SerializerFromLatence = new XmlSerializer(typeof(DateTime));
			m_FromLatence = (DateTime) SerializerFromLatence.Deserialize(reader);
			XmlSerializer SerializerToLatence = new XmlSerializer(typeof(DateTime));
			m_ToLatence = (DateTime) SerializerToLatence.Deserialize(reader);
			XmlSerializer SerializerResult = new XmlSerializer(typeof(CoEnumerateInteger));
			m_Result = (CoEnumerateInteger) SerializerResult.Deserialize(reader);
			XmlSerializer SerializerMakeMan = new XmlSerializer(typeof(string));
			m_strMakeMan = (string) SerializerMakeMan.Deserialize(reader);
			XmlSerializer SerializerMakeTime = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) SerializerMakeTime.Deserialize(reader);
			XmlSerializer SerializerFromMakeTime = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) SerializerFromMakeTime.Deserialize(reader);
			XmlSerializer SerializerToMakeTime = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) SerializerToMakeTime.Deserialize(reader);
			XmlSerializer SerializerEditMan = new XmlSerializer(typeof(string));
			m_strEditMan = (string) SerializerEditMan.Deserialize(reader);
			XmlSerializer SerializerEditTime = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) SerializerEditTime.Deserialize(reader);
			XmlSerializer SerializerFromEditTime = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) SerializerFromEditTime.Deserialize(reader);
			XmlSerializer SerializerToEditTime = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) SerializerToEditTime.Deserialize(reader);
			XmlSerializer SerializerRemark = new XmlSerializer(typeof(string));
			m_strRemark = (string) SerializerRemark.Deserialize(reader);
			XmlSerializer SerializerIsFail = new XmlSerializer(typeof(CoBooleanType));
			// IsFail is the thirty-second and last element read; anything the writer placed after
			// it is left on the reader.
			m_IsFail = (CoBooleanType) SerializerIsFail.Deserialize(reader);
		}
		
		/// <summary>
		/// 序列化XML对象， 将自身属性保存到XML对象中。
		/// <param name="writer">写入对象。</param>
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes the thirty-two fields as consecutive elements in a fixed order that
			// XmlDeserialize follows; element names come from the serialized types rather than the
			// property names, so any change to this order needs the same change there.
			XmlSerializer SerializerApplyCode = new XmlSerializer(typeof(string));
			// Each field gets its own XmlSerializer built for its declared type, so every value is
			// written as a separate top-level element on the same writer.
			SerializerApplyCode.Serialize(writer, this.m_strApplyCode);
			XmlSerializer SerializerAppCode = new XmlSerializer(typeof(string));
			SerializerAppCode.Serialize(writer, this.m_strAppCode);
			XmlSerializer SerializerApplyTitle = new XmlSerializer(typeof(string));
			SerializerApplyTitle.Serialize(writer, this.m_strApplyTitle);
			XmlSerializer SerializerProposer = new XmlSerializer(typeof(string));
			SerializerProposer.Serialize(writer, this.m_strProposer);
			XmlSerializer SerializerApplyUnit = new XmlSerializer(typeof(string));
			SerializerApplyUnit.Serialize(writer, this.m_strApplyUnit);
			// DateTime values are written as text like any other time, so MinValue for an unset
			// timestamp goes out and comes back as MinValue.
			XmlSerializer SerializerApplyTime = new XmlSerializer(typeof(DateTime));
			SerializerApplyTime.Serialize(writer, this.m_ApplyTime);
			XmlSerializer SerializerFromApplyTime = new XmlSerializer(typeof(DateTime));
			SerializerFromApplyTime.Serialize(writer, this.m_FromApplyTime);
			XmlSerializer SerializerToApplyTime = new XmlSerializer(typeof(DateTime));
			SerializerToApplyTime.Serialize(writer, this.m_ToApplyTime);
			XmlSerializer SerializerReviewedPerson = new XmlSerializer(typeof(string));
			SerializerReviewedPerson.Serialize(writer, this.m_strReviewedPerson);
			XmlSerializer SerializerReviewedTime = new XmlSerializer(typeof(DateTime));
			SerializerReviewedTime.Serialize(writer, this.m_ReviewedTime);
			XmlSerializer SerializerFromReviewedTime = new XmlSerializer(typeof(DateTime));
			SerializerFromReviewedTime.Serialize(writer, this.m_FromReviewedTime);
			XmlSerializer SerializerToReviewedTime = new XmlSerializer(typeof(DateTime));
			SerializerToReviewedTime.Serialize(writer, this.m_ToReviewedTime);
			XmlSerializer SerializerApplyStatus = new XmlSerializer(typeof(CoEnumerateInteger));
			SerializerApplyStatus.Serialize(writer, this.m_ApplyStatus);
			XmlSerializer SerializerCreatPerson = new XmlSerializer(typeof(string));
			SerializerCreatPerson.Serialize(writer, this.m_strCreatPerson);
			XmlSerializer SerializerCreatTime = new XmlSerializer(typeof(DateTime));
			SerializerCreatTime.Serialize(writer, this.m_CreatTime);
			XmlSerializer SerializerFromCreatTime = new XmlSerializer(typeof(DateTime));
			SerializerFromCreatTime.Serialize(writer, this.m_FromCreatTime);
			XmlSerializer SerializerToCreatTime = new XmlSerializer(typeof(DateTime));
			SerializerToCreatTime.Serialize(writer, this.m_ToCreatTime);
			XmlSerializer SerializerAppStatus = new XmlSerializer(typeof(CoEnumerateInteger));
			SerializerAppStatus.Serialize(writer, this.m_AppStatus);
			XmlSerializer SerializerLatence = new XmlSerializer(typeof(DateTime));
			SerializerLatence.Serialize(writer, this.m_Latence);
			XmlSerializer SerializerFromLatence = new XmlSerializer(typeof(DateTime));
			SerializerFromLatence.Serialize(writer, this.m_FromLatence);
			XmlSerializer SerializerToLatence = new XmlSerializer(typeof(DateTime));
			SerializerToLatence.Serialize(writer, this.m_ToLatence);
			XmlSerializer SerializerResult = new XmlSerializer(typeof(CoEnumerateInteger));
			SerializerResult.Serialize(writer, this.m_Result);
			XmlSerializer SerializerMakeMan = new XmlSerializer(typeof(string));
			SerializerMakeMan.Serialize(writer, this.m_strMakeMan);
			XmlSerializer SerializerMakeTime = new XmlSerializer(typeof(DateTime));
			SerializerMakeTime.Serialize(writer, this.m_MakeTime);
			XmlSerializer SerializerFromMakeTime = new XmlSerializer(typeof(DateTime));
			SerializerFromMakeTime.Serialize(writer, this.m_FromMakeTime);
			XmlSerializer SerializerToMakeTime = new XmlSerializer(typeof(DateTime));
			SerializerToMakeTime.Serialize(writer, this.m_ToMakeTime);
			XmlSerializer SerializerEditMan = new XmlSerializer(typeof(string));
			SerializerEditMan.Serialize(writer, this.m_strEditMan);
			XmlSerializer SerializerEditTime = new XmlSerializer(typeof(DateTime));
			SerializerEditTime.Serialize(writer, this.m_EditTime);
			XmlSerializer SerializerFromEditTime = new XmlSerializer(typeof(DateTime));
			SerializerFromEditTime.Serialize(writer, this.m_FromEditTime);
			XmlSerializer SerializerToEditTime = new XmlSerializer(typeof(DateTime));
			SerializerToEditTime.Serialize(writer, this.m_ToEditTime);
			XmlSerializer SerializerRemark = new XmlSerializer(typeof(string));
			SerializerRemark.Serialize(writer, this.m_strRemark);
			XmlSerializer SerializerIsFail = new XmlSerializer(typeof(CoBooleanType));
			// IsFail closes the sequence; XmlDeserialize expects it as the last of the thirty-two
			// elements.
			SerializerIsFail.Serialize(writer, this.m_IsFail);
		}
		#endregion

		#region 实现接口CoICloneable的方法
		/// <summary>
		/// 克隆自身。
		/// </summary>
		/// <returns>克隆副本。</returns>
		public override object Clone()
		{
			// Cloning goes through the copy constructor, so the clone carries every field
			// including the From/To bounds, and a field added later reaches the clone only if the
			// copy constructor copies it.
			return new TBrSaasServiceApply(this);
		}
		#endregion	

		#region 实现基类的方法
		/// <summary>
		/// 保存自身到 Json 对象。
		/// </summary>
		/// <param name="element">目标 Json 对象。</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Writes each field into the Hashtable under its property name using the base class
			// helper for the field's type; LoadFromJsonElement reads the same keys, so the two
			// methods must name the same fields.
			JsonSetString(element, "ApplyCode", m_strApplyCode);
			JsonSetString(element, "AppCode", m_strAppCode);
			JsonSetString(element, "ApplyTitle", m_strApplyTitle);
			JsonSetString(element, "Proposer", m_strProposer);
			JsonSetString(element, "ApplyUnit", m_strApplyUnit);
			// Each timestamp and its From/To bounds get three separate keys, six such triples in
			// all.
			JsonSetDateTime(element, "ApplyTime", m_ApplyTime);
			JsonSetDateTime(element, "FromApplyTime", m_FromApplyTime);
			JsonSetDateTime(element, "ToApplyTime", m_ToApplyTime);
			JsonSetString(element, "ReviewedPerson", m_strReviewedPerson);
			JsonSetDateTime(element, "ReviewedTime", m_ReviewedTime);
			JsonSetDateTime(element, "FromReviewedTime", m_FromReviewedTime);
			JsonSetDateTime(element, "ToReviewedTime", m_ToReviewedTime);
			// Status values use the CoEnumerateInteger helper, the counterpart of
			// JsonGetEnumerateInteger in the load method.
			JsonSetEnumerateInteger(element, "ApplyStatus", m_ApplyStatus);
			JsonSetString(element, "CreatPerson", m_strCreatPerson);
			JsonSetDateTime(element, "CreatTime", m_CreatTime);
			JsonSetDateTime(element, "FromCreatTime", m_FromCreatTime);
			JsonSetDateTime(element, "ToCreatTime", m_ToCreatTime);
			JsonSetEnumerateInteger(element, "AppStatus", m_AppStatus);
			JsonSetDateTime(element, "Latence", m_Latence);
			JsonSetDateTime(element, "FromLatence", m_FromLatence);
			JsonSetDateTime(element, "ToLatence", m_ToLatence);
			JsonSetEnumerateInteger(element, "Result", m_Result);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
			// IsFail uses the CoBooleanType helper and is the last of the thirty-two keys written.
			JsonSetBooleanType(element, "IsFail", m_IsFail);
		}

		/// <summary>
		/// 加载数据从 Json 对象。
		/// </summary>
		/// <param name="element">源 Json 对象。</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Values come back by key through base class getters and are assigned straight to the
			// fields, so loaded strings skip the trimming setters; what a getter returns for a
			// missing key is decided by the base class.
			m_strApplyCode = JsonGetString(element, "ApplyCode");
			m_strAppCode = JsonGetString(element, "AppCode");
			m_strApplyTitle = JsonGetString(element, "ApplyTitle");
			m_strProposer = JsonGetString(element, "Proposer");
			m_strApplyUnit = JsonGetString(element, "ApplyUnit");
			m_ApplyTime = JsonGetDateTime(element, "ApplyTime");
			m_FromApplyTime = JsonGetDateTime(element, "FromApplyTime");
			m_ToApplyTime = JsonGetDateTime(element, "ToApplyTime");
			m_strReviewedPerson = JsonGetString(element, "ReviewedPerson");
			m_ReviewedTime = JsonGetDateTime(element, "ReviewedTime");
			m_FromReviewedTime = JsonGetDateTime(element, "FromReviewedTime");
			m_ToReviewedTime = JsonGetDateTime(element, "ToReviewedTime");
			// The getter chosen for each key fixes the field's type, so it has to agree with the
			// setter SaveToJsonElement used under that same key.
			m_ApplyStatus = JsonGetEnumerateInteger(element, "ApplyStatus");
			m_strCreatPerson = JsonGetString(element, "CreatPerson");
			m_CreatTime = JsonGetDateTime(element, "CreatTime");
			m_FromCreatTime = JsonGetDateTime(element, "FromCreatTime");
			m_ToCreatTime = JsonGetDateTime(element, "ToCreatTime");
			m_AppStatus = JsonGetEnumerateInteger(element, "AppStatus");
			m_Latence = JsonGetDateTime(element, "Latence");
			m_FromLatence = JsonGetDateTime(element, "FromLatence");
			m_ToLatence = JsonGetDateTime(element, "ToLatence");
			m_Result = JsonGetEnumerateInteger(element, "Result");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
			// Completes the load; no field is checked against another, so From/To bounds come back
			// exactly as stored even when From is later than To.
			m_IsFail = JsonGetBooleanType(element, "IsFail");
		}
		#endregion
    }
}
