/*
 * Holds one asset-scrap record on top of TBoDatum: scrap, card and approval codes, a reason, a
 * handler, a state, a failure flag, maker and editor names, a remark, and four timestamps, each
 * with its own from/to pair. Values come in through setters that trim strings and store dates and
 * enum values as given. The copy constructor and Clone copy them. Three parallel formats write
 * them out and read them back: SerializationInfo key/value pairs, a positional XML sequence, and a
 * Hashtable filled through the base class's Json helpers. Each writer and its reader list all 23
 * fields in the same order, so adding or renaming a field means changing every one of them.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetScrap
{
	//资产报废是指将已经领用的资产进行报废操作
	[Serializable]
	public class TBrAssetScrap : TBoDatum
	{
		/******************************************
		* 成员变量
		******************************************/
		//报废单号
		private string m_strScrapCode;
        //卡片号
        private string m_strCardCode;
		//报废原因
		private string m_strScrapReason;
		//报废日期
		private DateTime m_ScrapDate;
        //报废日期范围-起始
        private DateTime m_FromScrapDate;
        //报废日期范围-截止
        private DateTime m_ToScrapDate;
		//报废状态(未知,未批,批准,否决)
		private CoEnumerateInteger m_ScrapState;
		//报废责任人
		private string m_strHandler;
		//批准单号
		private string m_strExamineCode;
        //批准人
        private string m_strExamineMan;
        //批准时间
        private DateTime m_ExamineTime;
        //批准时间范围-起始
        private DateTime m_FromExamineTime;
        //批准时间范围-截止
        private DateTime m_ToExamineTime;
        //是否因为审批不通过
        private CoBooleanType m_IsFail;
        //填制人
        private string m_strMakeMan;
        //填制时间
        private DateTime m_MakeTime;
        //填制时间范围-起始
        private DateTime m_FromMakeTime;
        //填制时间范围-截止
        private DateTime m_ToMakeTime;
        //编辑人
        private string m_strEditMan;
        //编辑时间
        private DateTime m_EditTime;
        //编辑时间范围-起始
        private DateTime m_FromEditTime;
        //编辑时间范围-截止
        private DateTime m_ToEditTime;
        //备注
        private string m_strRemark;
		
		/******************************************
        * 构造函数
        * ****************************************/
        public TBrAssetScrap()
		{
			// Strings start empty and the single timestamps start at DateTime.MinValue, so a fresh
			// object returns no null strings from its getters. The six From/To range fields are
			// not assigned here and keep default(DateTime), which is the same instant as
			// DateTime.MinValue.
			m_strScrapCode      = string.Empty;
            m_strCardCode       = string.Empty;
			m_strScrapReason    = string.Empty;
			m_ScrapDate         = DateTime.MinValue;
			// ScrapState starts at Unknown, not at any approval outcome.
			m_ScrapState        = CoEnumerateInteger.Unknown;
			m_strHandler        = string.Empty;
			m_strExamineCode    = string.Empty;
            m_strExamineMan     = string.Empty;
            m_ExamineTime       = DateTime.MinValue;
            // IsFail starts as CoBooleanType.Unknown rather than a definite yes or no.
            m_IsFail            = CoBooleanType.Unknown;
            m_strMakeMan        = string.Empty;
            m_MakeTime          = DateTime.MinValue;
            m_strEditMan        = string.Empty;
            m_EditTime          = DateTime.MinValue;
            m_strRemark         = string.Empty ;
		}
		
		//复制构造函数
		public TBrAssetScrap(TBrAssetScrap reference)
		{
			
			// This constructor does not chain to the parameterless one. A null reference therefore
			// leaves every field at its language default: strings are null rather than empty, and
			// dates are DateTime.MinValue.
			if (reference == null)
				return;
			
			// Values are read through the getters, which return the fields untouched, so nothing
			// is trimmed a second time. Only the fields declared in this class are copied here,
			// including the six range bounds that the parameterless constructor leaves unset.
			m_strScrapCode      = reference.ScrapCode ;
            m_strCardCode       = reference.CardCode ;
			m_strScrapReason    = reference.ScrapReason ;
			m_ScrapDate         = reference.ScrapDate ;
			m_FromScrapDate     = reference.FromScrapDate ;
			m_ToScrapDate       = reference.ToScrapDate ;
			m_ScrapState        = reference.ScrapState ;
			m_strHandler        = reference.Handler ;
			m_strExamineCode    = reference.ExamineCode ;
            m_strExamineMan     = reference.ExamineMan ;
            m_ExamineTime       = reference.ExamineTime ;
            m_FromExamineTime   = reference.FromExamineTime ;
            m_ToExamineTime     = reference.ToExamineTime ;
            m_IsFail            = reference.IsFail ;
            m_strMakeMan        = reference.MakeMan ;
            m_MakeTime          = reference.MakeTime ;
            m_FromMakeTime      = reference.FromMakeTime ;
            m_ToMakeTime        = reference.ToMakeTime ;
            m_strEditMan        = reference.EditMan ;
            m_EditTime          = reference.EditTime ;
            m_FromEditTime      = reference.FromEditTime ;
            m_ToEditTime        = reference.ToEditTime ;
            m_strRemark         = reference.Remark ;
		}
		
		/******************************************
        * 属性
        * ****************************************/
        //报废单号
		public string ScrapCode
		{
			
			get
			{
				return m_strScrapCode;
			}
			set
			{
				// Trim removes leading and trailing white space, so " SC001 " is stored as
				// "SC001". A null value throws NullReferenceException because Trim is called on
				// it. Every string setter in this class follows the same rule.
				m_strScrapCode = value.Trim();
			}
		}
        //卡片号
        public string CardCode
        {
            
            get
            {
                return m_strCardCode;
            }
            set
            {
                // Same trimming as ScrapCode, so a card number made only of spaces is stored as an
                // empty string.
                m_strCardCode = value.Trim();
            }
        }
		//报废原因
		public string ScrapReason
		{
			
			get
			{
				return m_strScrapReason;
			}
			set
			{
				m_strScrapReason = value.Trim();
			}
		}
		//报废日期
		public DateTime ScrapDate
		{
			
			get
			{
				return m_ScrapDate;
			}
			set
			{
				// Stored as given. No check ties ScrapDate to the FromScrapDate/ToScrapDate pair,
				// so a date outside that range is accepted.
				m_ScrapDate = value;
			}
		}
        //报废日期范围-起始
        public DateTime FromScrapDate
        {
            
            get
            {
                return m_FromScrapDate;
            }
            set
            {
                // FromScrapDate and ToScrapDate are set independently, and nothing here requires
                // From to be earlier than To.
                m_FromScrapDate = value;
            }
        }
        //报废日期范围-截止
        public DateTime ToScrapDate
        {
            
            get
            {
                return m_ToScrapDate;
            }
            set
            {
                m_ToScrapDate = value;
            }
        }
		//报废状态(未知,未批,批准,否决)
		public CoEnumerateInteger ScrapState
		{
			
			get
			{
				return m_ScrapState;
			}
			set
			{
				// Any CoEnumerateInteger value is accepted. The setter does not limit it to the
				// four states named on the field.
				m_ScrapState = value;
			}
		}
		//报废责任人
		public string Handler
		{
			
			get
			{
				return m_strHandler;
			}
			set
			{
				// Trimmed like the other string properties; null is not accepted.
				m_strHandler = value.Trim();
			}
		}
		//批准单号
		public string ExamineCode
		{
			
			get
			{
				return m_strExamineCode;
			}
			set
			{
				m_strExamineCode = value.Trim();
			}
		}
        //批准人
        public string ExamineMan
        {
            
            get
            {
                return m_strExamineMan;
            }
            set
            {
                m_strExamineMan = value.Trim();
            }
        }
        //批准时间
        public DateTime ExamineTime
        {
            
            get
            {
                return m_ExamineTime;
            }
            set
            {
                // ExamineTime is kept whatever ScrapState holds, because the class does not link
                // the approval time to the state.
                m_ExamineTime = value;
            }
        }
        //批准时间范围-起始
        public DateTime FromExamineTime
        {
            
            get
            {
                return m_FromExamineTime;
            }
            set
            {
                m_FromExamineTime = value;
            }
        }
        //批准时间范围-截止
        public DateTime ToExamineTime
        {
            
            get
            {
                return m_ToExamineTime;
            }
            set
            {
                m_ToExamineTime = value;
            }
        }
        //是否因为审批不通过
        public CoBooleanType IsFail
        {
            
            get
            {
                return m_IsFail;
            }
            set
            {
                // Any CoBooleanType, including Unknown, is stored, and ScrapState is not checked
                // against it.
                m_IsFail = value;
            }
        }
        //填制人
        public string MakeMan
        {
            
            get
            {
                return m_strMakeMan;
            }
            set
            {
                // Trimmed like the other string properties.
                m_strMakeMan = value.Trim();
            }
        }
        //填制时间
        public DateTime MakeTime
        {
            
            get
            {
                return m_MakeTime;
            }
            set
            {
                // Stored as given. Neither MakeTime nor EditTime is checked against the other, so
                // an edit time earlier than the make time is accepted.
                m_MakeTime = value;
            }
        }
        //填制时间范围-起始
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
        //填制时间范围-截止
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
        //编辑人
        public string EditMan
        {
            
            get
            {
                return m_strEditMan;
            }
            set
            {
                // Trimmed like the other string properties; a null editor name throws.
                m_strEditMan = value.Trim();
            }
        }
        //编辑时间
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
        //编辑时间范围-起始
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
        //编辑时间范围-截止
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
        //备注
        public string Remark
        {
            
            get
            {
                return m_strRemark;
            }
            set
            {
                // A remark made only of spaces becomes an empty string, and a null remark throws.
                m_strRemark = value.Trim();
            }
        }
		
		/******************************************
        * 类函数
        * ****************************************/
		//反序列化
		protected override void Deserialize
			(SerializationInfo info, 
			 StreamingContext context)
		{
			// Looks up the same key names that Serialize writes, and SerializationInfo throws
			// SerializationException for a key it does not hold, so the names here must match
			// Serialize exactly. Fields are assigned directly rather than through the setters, so
			// strings arrive untrimmed and a stored null is kept as null.
			m_strScrapCode      = info.GetString("ScrapCode");
			m_strCardCode       = info.GetString("CardCode");
			m_strScrapReason    = info.GetString("ScrapReason");
			m_ScrapDate         = info.GetDateTime("ScrapDate");
			m_FromScrapDate     = info.GetDateTime("FromScrapDate");
			m_ToScrapDate       = info.GetDateTime("ToScrapDate");
			// GetValue returns object, hence the cast. The type passed here must be the one given
			// to AddValue for "ScrapState" in Serialize.
			m_ScrapState        = (CoEnumerateInteger) info.GetValue("ScrapState",typeof(CoEnumerateInteger));
			m_strHandler        = info.GetString("Handler");
			m_strExamineCode    = info.GetString("ExamineCode");
			m_strExamineMan     = info.GetString("ExamineMan");
			m_ExamineTime       = info.GetDateTime("ExamineTime");
			m_FromExamineTime   = info.GetDateTime("FromExamineTime");
			m_ToExamineTime     = info.GetDateTime("ToExamineTime");
			m_IsFail            = (CoBooleanType) info.GetValue("IsFail",typeof(CoBooleanType));
			m_strMakeMan        = info.GetString("MakeMan");
			m_MakeTime          = info.GetDateTime("MakeTime");
			m_FromMakeTime      = info.GetDateTime("FromMakeTime");
			m_ToMakeTime        = info.GetDateTime("ToMakeTime");
			m_strEditMan        = info.GetString("EditMan");
			m_EditTime          = info.GetDateTime("EditTime");
			m_FromEditTime      = info.GetDateTime("FromEditTime");
			m_ToEditTime        = info.GetDateTime("ToEditTime");
			m_strRemark         = info.GetString("Remark");
		}
		
		/// <summary>
		/// Runs the base class's serialization constructor first, then repeats the same 23 reads as
		/// Deserialize. The two lists must stay identical, or an object rebuilt through this
		/// constructor would differ from one filled through Deserialize.
		/// </summary>
		protected TBrAssetScrap(SerializationInfo info, StreamingContext context)
			:base(info,context)
		{
			m_strScrapCode      = info.GetString("ScrapCode");
			m_strCardCode       = info.GetString("CardCode");
			m_strScrapReason    = info.GetString("ScrapReason");
			m_ScrapDate         = info.GetDateTime("ScrapDate");
			m_FromScrapDate     = info.GetDateTime("FromScrapDate");
			m_ToScrapDate       = info.GetDateTime("ToScrapDate");
			m_ScrapState        = (CoEnumerateInteger) info.GetValue("ScrapState",typeof(CoEnumerateInteger));
			m_strHandler        = info.GetString("Handler");
			m_strExamineCode    = info.GetString("ExamineCode");
			m_strExamineMan     = info.GetString("ExamineMan");
			m_ExamineTime       = info.GetDateTime("ExamineTime");
			m_FromExamineTime   = info.GetDateTime("FromExamineTime");
			m_ToExamineTime     = info.GetDateTime("ToExamineTime");
			m_IsFail            = (CoBooleanType) info.GetValue("IsFail",typeof(CoBooleanType));
			m_strMakeMan        = info.GetString("MakeMan");
			m_MakeTime          = info.GetDateTime("MakeTime");
			m_FromMakeTime      = info.GetDateTime("FromMakeTime");
			m_ToMakeTime        = info.GetDateTime("ToMakeTime");
			m_strEditMan        = info.GetString("EditMan");
			m_EditTime          = info.GetDateTime("EditTime");
			m_FromEditTime      = info.GetDateTime("FromEditTime");
			m_ToEditTime        = info.GetDateTime("ToEditTime");
			m_strRemark         = info.GetString("Remark");
		}
		
		protected override void Serialize
			(SerializationInfo info, 
			 StreamingContext context)
		{
			// Each AddValue gives a key, the value and its declared type. The keys are the ones
			// Deserialize and the serialization constructor look up. Each key must be unique,
			// since SerializationInfo throws when the same name is added twice.
			info.AddValue("ScrapCode",m_strScrapCode,typeof(string));
			info.AddValue("CardCode",m_strCardCode,typeof(string));
			info.AddValue("ScrapReason",m_strScrapReason,typeof(string));
			info.AddValue("ScrapDate",m_ScrapDate,typeof(DateTime));
			info.AddValue("FromScrapDate",m_FromScrapDate,typeof(DateTime));
			info.AddValue("ToScrapDate",m_ToScrapDate,typeof(DateTime));
			// ScrapState and IsFail are stored as their own types rather than as numbers, and the
			// readers cast them back to those types.
			info.AddValue("ScrapState",m_ScrapState,typeof(CoEnumerateInteger));
			info.AddValue("Handler",m_strHandler,typeof(string));
			info.AddValue("ExamineCode",m_strExamineCode,typeof(string));
			info.AddValue("ExamineMan",m_strExamineMan,typeof(string));
			info.AddValue("ExamineTime",m_ExamineTime,typeof(DateTime));
			info.AddValue("FromExamineTime",m_FromExamineTime,typeof(DateTime));
			info.AddValue("ToExamineTime",m_ToExamineTime,typeof(DateTime));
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

		protected override void XmlDeserialize(XmlReader reader)
		{
			// Each Deserialize call consumes the next element from reader and turns it into one
			// field, so values are matched to fields only by position. The sequence of types here
			// must mirror XmlSerialize. For example, if XmlSerialize wrote ScrapReason before
			// CardCode, the card number would receive the reason text and the reason would receive
			// the card number.
			XmlSerializer serializer; 
			// A new XmlSerializer is built for every value, even when the type repeats. The
			// XmlSerializer(Type) constructor reuses its generated serialization code for a type
			// it has seen, so what repeats is mainly the object allocation.
			serializer = new XmlSerializer(typeof(string));
			m_strScrapCode      = (System.String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCardCode       = (System.String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strScrapReason    = (System.String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ScrapDate         = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromScrapDate     = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToScrapDate       = (System.DateTime)serializer.Deserialize(reader);
			// The reader's position must now be on the element written for ScrapState. Reading it
			// as CoEnumerateInteger fails if the order upstream has shifted and a string or date
			// element is found there.
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ScrapState        = (Galnolor.CoDatabase.CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strHandler        = (System.String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strExamineCode    = (System.String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strExamineMan     = (System.String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ExamineTime       = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromExamineTime   = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToExamineTime     = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail            = (Galnolor.CoDatabase.CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan        = (System.String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime          = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime      = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime        = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan        = (System.String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime          = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime      = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime        = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRemark         = (System.String)serializer.Deserialize(reader);
		}
		
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer; 
			// Writes the 23 values as consecutive elements, with no wrapper and no field names.
			// Each element is named after its type, so ScrapCode and CardCode both appear as
			// string elements, and only their order tells them apart when XmlDeserialize reads
			// them back.
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strScrapCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strCardCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strScrapReason);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ScrapDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromScrapDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToScrapDate);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer,m_ScrapState);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strHandler);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strExamineCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strExamineMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ExamineTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromExamineTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToExamineTime);
			// IsFail goes out at position 14, between ToExamineTime and MakeMan, and
			// XmlDeserialize expects the CoBooleanType element at that same position.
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
		/// Clone goes through the copy constructor.
		/// </summary>
		public override object Clone()
		{
			// The copy holds the same field values as this object, including the range bounds, but
			// the fields inherited from TBoDatum are not copied here. Later changes to either
			// object's properties do not reach the other.
			return new TBrAssetScrap(this);
		}


		protected override void SaveToJsonElement(Hashtable element)
		{
					// Stores each field in the Hashtable under the same key names that Serialize
					// uses, with the base helper chosen by the field's type. LoadFromJsonElement
					// reads these keys back, so a key changed here must be changed there too.
					JsonSetString(element,"ScrapCode",m_strScrapCode); 
					JsonSetString(element,"CardCode",m_strCardCode); 
					JsonSetString(element,"ScrapReason",m_strScrapReason); 
					JsonSetDateTime(element,"ScrapDate",m_ScrapDate); 
					JsonSetDateTime(element,"FromScrapDate",m_FromScrapDate); 
					JsonSetDateTime(element,"ToScrapDate",m_ToScrapDate); 
					// ScrapState and IsFail go through their own helpers rather than
					// JsonSetString, and LoadFromJsonElement reads them with the matching JsonGet
					// helpers.
					JsonSetEnumerateInteger(element,"ScrapState",m_ScrapState); 
					JsonSetString(element,"Handler",m_strHandler); 
					JsonSetString(element,"ExamineCode",m_strExamineCode); 
					JsonSetString(element,"ExamineMan",m_strExamineMan); 
					JsonSetDateTime(element,"ExamineTime",m_ExamineTime); 
					JsonSetDateTime(element,"FromExamineTime",m_FromExamineTime); 
					JsonSetDateTime(element,"ToExamineTime",m_ToExamineTime); 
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
		
		protected override void LoadFromJsonElement(Hashtable element)
		{
					// Overwrites every field from element, including the From/To bounds; what a
					// missing key yields is up to the base JsonGet helpers. As in Deserialize, the
					// fields are assigned directly, so a padded string in the Hashtable keeps its
					// spaces instead of being trimmed as the setters would.
					m_strScrapCode       = JsonGetString(element,"ScrapCode");
					m_strCardCode        = JsonGetString(element,"CardCode");
					m_strScrapReason     = JsonGetString(element,"ScrapReason");
					m_ScrapDate          = JsonGetDateTime(element,"ScrapDate");
					m_FromScrapDate      = JsonGetDateTime(element,"FromScrapDate");
					m_ToScrapDate        = JsonGetDateTime(element,"ToScrapDate");
					m_ScrapState         = JsonGetEnumerateInteger(element,"ScrapState");
					m_strHandler         = JsonGetString(element,"Handler");
					m_strExamineCode     = JsonGetString(element,"ExamineCode");
					m_strExamineMan      = JsonGetString(element,"ExamineMan");
					m_ExamineTime        = JsonGetDateTime(element,"ExamineTime");
					m_FromExamineTime    = JsonGetDateTime(element,"FromExamineTime");
					m_ToExamineTime      = JsonGetDateTime(element,"ToExamineTime");
					m_IsFail             = JsonGetBooleanType(element,"IsFail");
					m_strMakeMan         = JsonGetString(element,"MakeMan");
					m_MakeTime           = JsonGetDateTime(element,"MakeTime");
					m_FromMakeTime       = JsonGetDateTime(element,"FromMakeTime");
					m_ToMakeTime         = JsonGetDateTime(element,"ToMakeTime");
					m_strEditMan         = JsonGetString(element,"EditMan");
					m_EditTime           = JsonGetDateTime(element,"EditTime");
					m_FromEditTime       = JsonGetDateTime(element,"FromEditTime");
					m_ToEditTime         = JsonGetDateTime(element,"ToEditTime");
					m_strRemark          = JsonGetString(element,"Remark");
		}
		
	}
}
