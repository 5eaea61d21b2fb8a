/*
 * Holds one exchange-list record as a data object derived from TBoDatum. The record has text
 * codes, limit amounts, begin and end dates with matching From/To values, a status, a fail flag
 * and maker/editor audit data, all exposed through properties whose string setters trim their
 * input. The same private fields travel through four paths: the copy constructor that Clone uses,
 * SerializationInfo keyed by name in Serialize and Deserialize, XML written and read strictly by
 * position in XmlSerialize and XmlDeserialize, and a Hashtable keyed by name in SaveToJsonElement
 * and LoadFromJsonElement. Each writer and reader pair must list the same fields with the same
 * keys, or for XML in the same order, so a new field has to be added to every one of these methods
 * and to the copy constructor.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExchangeList
{
    /// <summary>
    /// The attribute lets runtime formatters accept the type; the named values for the
    /// SerializationInfo path are supplied by the Serialize and Deserialize overrides below.
    /// </summary>
    [Serializable]
    public class TBrExchangeList : TBoDatum 
    {

        #region 构造器
		/// <summary>
		/// Builds an empty record. Strings start as String.Empty, so a code read before it is set
		/// is never null. Decimals start at Decimal.MinValue and dates at DateTime.MinValue, which
		/// an ordinary zero limit or real date does not equal. The status and the fail flag start
		/// as Unknown.
		/// </summary>
		public TBrExchangeList()
		{
            m_strListCode = String.Empty;
			m_strExchangeCode = String.Empty;
			m_decExchangeLimit = Decimal.MinValue;
			m_decFromExchangeLimit = Decimal.MinValue;
			m_decToExchangeLimit = Decimal.MinValue;
			// The From/To date fields are not assigned here; as DateTime fields they keep
			// default(DateTime), which equals DateTime.MinValue, so every date in a new record
			// reads as MinValue.
			m_ExchangeBeginDate = DateTime.MinValue;
			m_ExchangeEndDate = DateTime.MinValue;
			m_strOldSchool = String.Empty;
			m_strTeacherCode = String.Empty;
			m_strExchangeSchool = String.Empty;
			m_strSubjectCode = String.Empty;
			m_strExchangeTreatment = String.Empty;
			m_strExchangePolicy = String.Empty;
			m_FactBeginDate = DateTime.MinValue;
			m_FactEndDate = DateTime.MinValue;
			m_ExchangeStatus = CoEnumerateInteger.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
        }
		/// <summary>
		/// Copies another record field by field, and Clone relies on it. Values are read through
		/// the getters and written straight to the fields, so the setters and their Trim do not run
		/// again. String references are shared, which is harmless because .NET strings are
		/// immutable. Because this constructor does not chain to the parameterless one, any state
		/// held by TBoDatum comes from TBoDatum's own parameterless constructor and not from
		/// reference.
		/// </summary>
		public TBrExchangeList(TBrExchangeList reference)
		{
			// On a null reference the constructor returns before any assignment, so the fields
			// keep their type defaults: null strings, zero decimals, DateTime.MinValue dates and
			// the enum-like fields' default value, not the String.Empty and Decimal.MinValue
			// starting values.
			if( null == reference )
				return;
            // Unlike the parameterless constructor, this one copies the From/To date fields
            // explicitly, so a clone keeps every value the source held.
            m_strListCode = reference.ListCode;
			m_strExchangeCode = reference.ExchangeCode;
			m_decExchangeLimit = reference.ExchangeLimit;
			m_decFromExchangeLimit = reference.FromExchangeLimit;
			m_decToExchangeLimit = reference.ToExchangeLimit;
			m_ExchangeBeginDate = reference.ExchangeBeginDate;
			m_FromExchangeBeginDate = reference.FromExchangeBeginDate;
			m_ToExchangeBeginDate = reference.ToExchangeBeginDate;
			m_ExchangeEndDate = reference.ExchangeEndDate;
			m_FromExchangeEndDate = reference.FromExchangeEndDate;
			m_ToExchangeEndDate = reference.ToExchangeEndDate;
			m_strOldSchool = reference.OldSchool;
			m_strTeacherCode = reference.TeacherCode;
			m_strExchangeSchool = reference.ExchangeSchool;
			m_strSubjectCode = reference.SubjectCode;
			m_strExchangeTreatment = reference.ExchangeTreatment;
			m_strExchangePolicy = reference.ExchangePolicy;
			m_FactBeginDate = reference.FactBeginDate;
			m_FromFactBeginDate = reference.FromFactBeginDate;
			m_ToFactBeginDate = reference.ToFactBeginDate;
			m_FactEndDate = reference.FactEndDate;
			m_FromFactEndDate = reference.FromFactEndDate;
			m_ToFactEndDate = reference.ToFactEndDate;
			m_ExchangeStatus = reference.ExchangeStatus;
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
        /// This is the serialization constructor for the formatter path. It only forwards to the
        /// base constructor and reads nothing itself; this class reads its field values in the
        /// Deserialize override.
        /// </summary>
        protected TBrExchangeList(SerializationInfo info, StreamingContext context)
            : base(info,context)
        {
        }
        #endregion

        private string m_strListCode;
        /// <summary>
        /// Each string property trims in its setter, so a value set through a property never keeps
        /// leading or trailing blanks. For example, ListCode = "  A01 " stores "A01".
        /// </summary>
        public string ListCode
        {
            get
            {
                return m_strListCode;
            }
            set
            {
                // Trim is called on value directly, so assigning null throws
                // NullReferenceException; pass String.Empty to clear a string field.
                m_strListCode = value.Trim();
            }
        }

        private string m_strExchangeCode;
        public string ExchangeCode
        {
            get
            {
                return m_strExchangeCode;
            }
            set
            {
                // The serialization and JSON loaders assign fields directly and bypass this Trim,
                // so loaded strings keep whatever surrounding whitespace, or null, the source
                // carried.
                m_strExchangeCode = value.Trim();
            }
        }

        /// <summary>
        /// The decimal is stored unchanged. Decimal.MinValue here is the parameterless
        /// constructor's starting value.
        /// </summary>
        private decimal m_decExchangeLimit;
        public decimal ExchangeLimit
        {
            get
            {
                return m_decExchangeLimit;
            }
            set
            {
                m_decExchangeLimit = value;
            }
        }

        private decimal m_decFromExchangeLimit;
        /// <summary>
        /// FromExchangeLimit and ToExchangeLimit are independent values. Neither setter checks the
        /// other or ExchangeLimit, so From may exceed To, and nothing keeps ExchangeLimit between
        /// them.
        /// </summary>
        public decimal FromExchangeLimit
        {
            get
            {
                return m_decFromExchangeLimit;
            }
            set
            {
                m_decFromExchangeLimit = value;
            }
        }

        private decimal m_decToExchangeLimit;
        public decimal ToExchangeLimit
        {
            get
            {
                return m_decToExchangeLimit;
            }
            set
            {
                m_decToExchangeLimit = value;
            }
        }

        /// <summary>
        /// The date is stored exactly as given, with no check of its Kind, its time of day or its
        /// order relative to ExchangeEndDate.
        /// </summary>
        private DateTime m_ExchangeBeginDate;
        public DateTime ExchangeBeginDate
        {
            get
            {
                return m_ExchangeBeginDate;
            }
            set
            {
                m_ExchangeBeginDate = value;
            }
        }

        private DateTime m_FromExchangeBeginDate;
        /// <summary>
        /// Each main date of the record has a From and a To companion, such as
        /// FromExchangeBeginDate and ToExchangeBeginDate here. Like the limit pair, they are plain
        /// stored values with no ordering check, and every serialization path carries them next to
        /// the main date.
        /// </summary>
        public DateTime FromExchangeBeginDate
        {
            get
            {
                return m_FromExchangeBeginDate;
            }
            set
            {
                m_FromExchangeBeginDate = value;
            }
        }

        private DateTime m_ToExchangeBeginDate;
        public DateTime ToExchangeBeginDate
        {
            get
            {
                return m_ToExchangeBeginDate;
            }
            set
            {
                m_ToExchangeBeginDate = value;
            }
        }

        private DateTime m_ExchangeEndDate;
        /// <summary>
        /// No rule ties this end date to ExchangeBeginDate, so a record may hold an end that falls
        /// before its begin.
        /// </summary>
        public DateTime ExchangeEndDate
        {
            get
            {
                return m_ExchangeEndDate;
            }
            set
            {
                m_ExchangeEndDate = value;
            }
        }

        private DateTime m_FromExchangeEndDate;
        public DateTime FromExchangeEndDate
        {
            get
            {
                return m_FromExchangeEndDate;
            }
            set
            {
                m_FromExchangeEndDate = value;
            }
        }

        private DateTime m_ToExchangeEndDate;
        public DateTime ToExchangeEndDate
        {
            get
            {
                return m_ToExchangeEndDate;
            }
            set
            {
                m_ToExchangeEndDate = value;
            }
        }

        private string m_strOldSchool;
        public string OldSchool
        {
            get
            {
                return m_strOldSchool;
            }
            set
            {
                m_strOldSchool = value.Trim();
            }
        }

        private string m_strTeacherCode;
        public string TeacherCode
        {
            get
            {
                return m_strTeacherCode;
            }
            set
            {
                m_strTeacherCode = value.Trim();
            }
        }

        private string m_strExchangeSchool;
        public string ExchangeSchool
        {
            get
            {
                return m_strExchangeSchool;
            }
            set
            {
                m_strExchangeSchool = value.Trim();
            }
        }

        private string m_strSubjectCode;
        public string SubjectCode
        {
            get
            {
                return m_strSubjectCode;
            }
            set
            {
                m_strSubjectCode = value.Trim();
            }
        }

        private string m_strExchangeTreatment;
        public string ExchangeTreatment
        {
            get
            {
                return m_strExchangeTreatment;
            }
            set
            {
                m_strExchangeTreatment = value.Trim();
            }
        }

        private string m_strExchangePolicy;
        public string ExchangePolicy
        {
            get
            {
                return m_strExchangePolicy;
            }
            set
            {
                m_strExchangePolicy = value.Trim();
            }
        }

        private DateTime m_FactBeginDate;
        /// <summary>
        /// FactBeginDate and FactEndDate are kept apart from ExchangeBeginDate and ExchangeEndDate;
        /// nothing here copies one pair into the other or compares them.
        /// </summary>
        public DateTime FactBeginDate
        {
            get
            {
                return m_FactBeginDate;
            }
            set
            {
                m_FactBeginDate = value;
            }
        }

        private DateTime m_FromFactBeginDate;
        public DateTime FromFactBeginDate
        {
            get
            {
                return m_FromFactBeginDate;
            }
            set
            {
                m_FromFactBeginDate = value;
            }
        }

        private DateTime m_ToFactBeginDate;
        public DateTime ToFactBeginDate
        {
            get
            {
                return m_ToFactBeginDate;
            }
            set
            {
                m_ToFactBeginDate = value;
            }
        }

        private DateTime m_FactEndDate;
        public DateTime FactEndDate
        {
            get
            {
                return m_FactEndDate;
            }
            set
            {
                m_FactEndDate = value;
            }
        }

        private DateTime m_FromFactEndDate;
        public DateTime FromFactEndDate
        {
            get
            {
                return m_FromFactEndDate;
            }
            set
            {
                m_FromFactEndDate = value;
            }
        }

        private DateTime m_ToFactEndDate;
        public DateTime ToFactEndDate
        {
            get
            {
                return m_ToFactEndDate;
            }
            set
            {
                m_ToFactEndDate = value;
            }
        }

        private CoEnumerateInteger m_ExchangeStatus;
        /// <summary>
        /// The parameterless constructor sets the status to CoEnumerateInteger.Unknown, and the
        /// setter accepts any value without validation.
        /// </summary>
        public CoEnumerateInteger ExchangeStatus
        {
            get
            {
                return m_ExchangeStatus;
            }
            set
            {
                m_ExchangeStatus = value;
            }
        }

        private CoBooleanType m_IsFail;
        /// <summary>
        /// The flag uses CoBooleanType rather than bool, and its Unknown member, set by the
        /// parameterless constructor, is a state a plain bool could not represent.
        /// </summary>
        public CoBooleanType IsFail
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

        private string m_strMakeMan;
        /// <summary>
        /// The creator name and creation time are plain stored values. No code here stamps MakeMan
        /// or MakeTime automatically, so callers must set them.
        /// </summary>
        public string MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {
                m_strMakeMan = value.Trim();
            }
        }

        private DateTime m_MakeTime;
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

        private DateTime m_FromMakeTime;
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

        private DateTime m_ToMakeTime;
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

        private string m_strEditMan;
        /// <summary>
        /// Like the creator pair, EditMan and EditTime change only when a caller or a loader sets
        /// them; no setter updates EditTime when another field changes.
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

        private DateTime m_EditTime;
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

        private DateTime m_FromEditTime;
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

        private DateTime m_ToEditTime;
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

        private string m_strRemark;
        /// <summary>
        /// Remark is the last field in every ordered list below. A field added after it in one
        /// writer must also be added after it in the matching reader.
        /// </summary>
        public string Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {
                m_strRemark = value.Trim();
            }
        }

        /// <summary>
        /// Restores every field from SerializationInfo using the same keys that Serialize writes.
        /// Fields are assigned directly, so no Trim runs. A key absent from info makes the Get call
        /// throw SerializationException, so data written before a field was added cannot be read
        /// unless this method changes too.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strListCode = info.GetString("ListCode");
			m_strExchangeCode = info.GetString("ExchangeCode");
			m_decExchangeLimit = info.GetDecimal("ExchangeLimit");
			m_decFromExchangeLimit = info.GetDecimal("FromExchangeLimit");
			m_decToExchangeLimit = info.GetDecimal("ToExchangeLimit");
			m_ExchangeBeginDate = info.GetDateTime("ExchangeBeginDate");
			m_FromExchangeBeginDate = info.GetDateTime("FromExchangeBeginDate");
			m_ToExchangeBeginDate = info.GetDateTime("ToExchangeBeginDate");
			m_ExchangeEndDate = info.GetDateTime("ExchangeEndDate");
			m_FromExchangeEndDate = info.GetDateTime("FromExchangeEndDate");
			m_ToExchangeEndDate = info.GetDateTime("ToExchangeEndDate");
			m_strOldSchool = info.GetString("OldSchool");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_strExchangeSchool = info.GetString("ExchangeSchool");
			m_strSubjectCode = info.GetString("SubjectCode");
			m_strExchangeTreatment = info.GetString("ExchangeTreatment");
			m_strExchangePolicy = info.GetString("ExchangePolicy");
			m_FactBeginDate = info.GetDateTime("FactBeginDate");
			m_FromFactBeginDate = info.GetDateTime("FromFactBeginDate");
			m_ToFactBeginDate = info.GetDateTime("ToFactBeginDate");
			m_FactEndDate = info.GetDateTime("FactEndDate");
			m_FromFactEndDate = info.GetDateTime("FromFactEndDate");
			m_ToFactEndDate = info.GetDateTime("ToFactEndDate");
			// The enum-like fields are read through GetValue with their type, followed by a cast.
			// The cast expects the stored object to be of that type, as written by the matching
			// AddValue in Serialize.
			m_ExchangeStatus = (CoEnumerateInteger) info.GetValue("ExchangeStatus",typeof(CoEnumerateInteger));
			m_IsFail = (CoBooleanType) info.GetValue("IsFail",typeof(CoBooleanType));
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
        /// Writes every field under a key equal to its property name, together with its declared
        /// type. The keys here and in Deserialize must stay identical; for this path the order of
        /// the AddValue calls does not matter, unlike the XML path.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ListCode",m_strListCode,typeof(string));
			info.AddValue("ExchangeCode",m_strExchangeCode,typeof(string));
			info.AddValue("ExchangeLimit",m_decExchangeLimit,typeof(decimal));
			info.AddValue("FromExchangeLimit",m_decFromExchangeLimit,typeof(decimal));
			info.AddValue("ToExchangeLimit",m_decToExchangeLimit,typeof(decimal));
			info.AddValue("ExchangeBeginDate",m_ExchangeBeginDate,typeof(DateTime));
			info.AddValue("FromExchangeBeginDate",m_FromExchangeBeginDate,typeof(DateTime));
			info.AddValue("ToExchangeBeginDate",m_ToExchangeBeginDate,typeof(DateTime));
			info.AddValue("ExchangeEndDate",m_ExchangeEndDate,typeof(DateTime));
			info.AddValue("FromExchangeEndDate",m_FromExchangeEndDate,typeof(DateTime));
			info.AddValue("ToExchangeEndDate",m_ToExchangeEndDate,typeof(DateTime));
			info.AddValue("OldSchool",m_strOldSchool,typeof(string));
			info.AddValue("TeacherCode",m_strTeacherCode,typeof(string));
			info.AddValue("ExchangeSchool",m_strExchangeSchool,typeof(string));
			info.AddValue("SubjectCode",m_strSubjectCode,typeof(string));
			info.AddValue("ExchangeTreatment",m_strExchangeTreatment,typeof(string));
			info.AddValue("ExchangePolicy",m_strExchangePolicy,typeof(string));
			info.AddValue("FactBeginDate",m_FactBeginDate,typeof(DateTime));
			info.AddValue("FromFactBeginDate",m_FromFactBeginDate,typeof(DateTime));
			info.AddValue("ToFactBeginDate",m_ToFactBeginDate,typeof(DateTime));
			info.AddValue("FactEndDate",m_FactEndDate,typeof(DateTime));
			info.AddValue("FromFactEndDate",m_FromFactEndDate,typeof(DateTime));
			info.AddValue("ToFactEndDate",m_ToFactEndDate,typeof(DateTime));
			// The enum-like values are added as objects tagged with their own types, which the
			// reader retrieves with GetValue and a cast.
			info.AddValue("ExchangeStatus",m_ExchangeStatus,typeof(CoEnumerateInteger));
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
        /// Reads the fields back from consecutive XML elements strictly by position. Each
        /// XmlSerializer consumes the next element of its type, and the result is cast into the
        /// next field. The sequence must match XmlSerialize one for one: if two string fields are
        /// swapped in only one method, their values are silently exchanged. A type mismatch makes
        /// Deserialize throw InvalidOperationException.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // The variable is reused, but a fresh XmlSerializer for the matching type is built
            // before each read, so the type on each line decides which element is expected next.
            XmlSerializer xmlType;
            
            // An XmlSerializer for string reads a root element named string, and decimal and
            // DateTime use decimal and dateTime. These element names never identify the field, so
            // position alone decides where a value lands.
            xmlType =new XmlSerializer(typeof(string));
			m_strListCode = (string) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(string));
			m_strExchangeCode = (string) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(decimal));
			m_decExchangeLimit = (decimal) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(decimal));
			m_decFromExchangeLimit = (decimal) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(decimal));
			m_decToExchangeLimit = (decimal) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_ExchangeBeginDate = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_FromExchangeBeginDate = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_ToExchangeBeginDate = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_ExchangeEndDate = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_FromExchangeEndDate = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_ToExchangeEndDate = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(string));
			m_strOldSchool = (string) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(string));
			m_strTeacherCode = (string) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(string));
			m_strExchangeSchool = (string) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(string));
			m_strSubjectCode = (string) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(string));
			m_strExchangeTreatment = (string) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(string));
			m_strExchangePolicy = (string) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_FactBeginDate = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_FromFactBeginDate = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_ToFactBeginDate = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_FactEndDate = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_FromFactEndDate = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_ToFactEndDate = (DateTime) xmlType.Deserialize(reader);
			
            // The two enum-like fields are read with serializers built for their own types, in the
            // same slots where XmlSerialize writes them, between the Fact dates and MakeMan.
            xmlType =new XmlSerializer(typeof(CoEnumerateInteger));
			m_ExchangeStatus = (CoEnumerateInteger) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(string));
			m_strMakeMan = (string) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(string));
			m_strEditMan = (string) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) xmlType.Deserialize(reader);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) xmlType.Deserialize(reader);
			
            // Remark is the last element consumed; anything the writer placed after it stays
            // unread in the caller's reader.
            xmlType =new XmlSerializer(typeof(string));
			m_strRemark = (string) xmlType.Deserialize(reader);
			
        }

        /// <summary>
        /// Writes each field as its own XML element, in the fixed order that XmlDeserialize reads
        /// them, building one XmlSerializer per field for that field's type. No element carries the
        /// field's name, so this order is the entire contract between the two methods.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer xmlType;
            
            // XmlSerializer writes a null string, such as one left by the copy constructor after a
            // null reference, as an element marked xsi:nil, and reads it back as null.
            xmlType =new XmlSerializer(typeof(string));
			xmlType.Serialize(writer,m_strListCode);
			
            xmlType =new XmlSerializer(typeof(string));
			xmlType.Serialize(writer,m_strExchangeCode);
			
            xmlType =new XmlSerializer(typeof(decimal));
			xmlType.Serialize(writer,m_decExchangeLimit);
			
            xmlType =new XmlSerializer(typeof(decimal));
			xmlType.Serialize(writer,m_decFromExchangeLimit);
			
            xmlType =new XmlSerializer(typeof(decimal));
			xmlType.Serialize(writer,m_decToExchangeLimit);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_ExchangeBeginDate);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_FromExchangeBeginDate);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_ToExchangeBeginDate);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_ExchangeEndDate);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_FromExchangeEndDate);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_ToExchangeEndDate);
			
            xmlType =new XmlSerializer(typeof(string));
			xmlType.Serialize(writer,m_strOldSchool);
			
            xmlType =new XmlSerializer(typeof(string));
			xmlType.Serialize(writer,m_strTeacherCode);
			
            xmlType =new XmlSerializer(typeof(string));
			xmlType.Serialize(writer,m_strExchangeSchool);
			
            xmlType =new XmlSerializer(typeof(string));
			xmlType.Serialize(writer,m_strSubjectCode);
			
            xmlType =new XmlSerializer(typeof(string));
			xmlType.Serialize(writer,m_strExchangeTreatment);
			
            xmlType =new XmlSerializer(typeof(string));
			xmlType.Serialize(writer,m_strExchangePolicy);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_FactBeginDate);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_FromFactBeginDate);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_ToFactBeginDate);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_FactEndDate);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_FromFactEndDate);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_ToFactEndDate);
			
            // The status and the fail flag are written with serializers for their own types, in
            // the position XmlDeserialize expects them.
            xmlType =new XmlSerializer(typeof(CoEnumerateInteger));
			xmlType.Serialize(writer,m_ExchangeStatus);
			
            xmlType =new XmlSerializer(typeof(CoBooleanType));
			xmlType.Serialize(writer,m_IsFail);
			
            xmlType =new XmlSerializer(typeof(string));
			xmlType.Serialize(writer,m_strMakeMan);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_MakeTime);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_FromMakeTime);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_ToMakeTime);
			
            xmlType =new XmlSerializer(typeof(string));
			xmlType.Serialize(writer,m_strEditMan);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_EditTime);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_FromEditTime);
			
            xmlType =new XmlSerializer(typeof(DateTime));
			xmlType.Serialize(writer,m_ToEditTime);
			
            xmlType =new XmlSerializer(typeof(string));
			xmlType.Serialize(writer,m_strRemark);
			
        }

        /// <summary>
        /// Returns a new record built by the copy constructor, so it holds the same field values as
        /// a separate object; setting a property on one never changes the other. The result is
        /// typed Object, so callers cast it back to TBrExchangeList.
        /// </summary>
        public override Object Clone()
        {
            return new TBrExchangeList(this);
        }
        
        /// <summary>
        /// Puts every field into the Hashtable through the inherited typed JsonSet helpers, using
        /// the property name as the key, which are the keys LoadFromJsonElement reads. The helper
        /// used for each field (string, decimal, DateTime, enumerate-integer or boolean-type) must
        /// match the JsonGet helper used for that key on load.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element,"ListCode",m_strListCode);
            
            JsonSetString(element,"ExchangeCode",m_strExchangeCode);
            
            JsonSetDecimal(element,"ExchangeLimit",m_decExchangeLimit);
            
            JsonSetDecimal(element,"FromExchangeLimit",m_decFromExchangeLimit);
            
            JsonSetDecimal(element,"ToExchangeLimit",m_decToExchangeLimit);
            
            JsonSetDateTime(element,"ExchangeBeginDate",m_ExchangeBeginDate);
            
            JsonSetDateTime(element,"FromExchangeBeginDate",m_FromExchangeBeginDate);
            
            JsonSetDateTime(element,"ToExchangeBeginDate",m_ToExchangeBeginDate);
            
            JsonSetDateTime(element,"ExchangeEndDate",m_ExchangeEndDate);
            
            JsonSetDateTime(element,"FromExchangeEndDate",m_FromExchangeEndDate);
            
            JsonSetDateTime(element,"ToExchangeEndDate",m_ToExchangeEndDate);
            
            JsonSetString(element,"OldSchool",m_strOldSchool);
            
            JsonSetString(element,"TeacherCode",m_strTeacherCode);
            
            JsonSetString(element,"ExchangeSchool",m_strExchangeSchool);
            
            JsonSetString(element,"SubjectCode",m_strSubjectCode);
            
            JsonSetString(element,"ExchangeTreatment",m_strExchangeTreatment);
            
            JsonSetString(element,"ExchangePolicy",m_strExchangePolicy);
            
            JsonSetDateTime(element,"FactBeginDate",m_FactBeginDate);
            
            JsonSetDateTime(element,"FromFactBeginDate",m_FromFactBeginDate);
            
            JsonSetDateTime(element,"ToFactBeginDate",m_ToFactBeginDate);
            
            JsonSetDateTime(element,"FactEndDate",m_FactEndDate);
            
            JsonSetDateTime(element,"FromFactEndDate",m_FromFactEndDate);
            
            JsonSetDateTime(element,"ToFactEndDate",m_ToFactEndDate);
            
            // The status and the fail flag use the helpers for their own types, and
            // LoadFromJsonElement reads them with the matching Get helpers.
            JsonSetEnumerateInteger(element,"ExchangeStatus",m_ExchangeStatus);
            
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
        /// Fills every field from the Hashtable by the keys that SaveToJsonElement writes. Fields
        /// are assigned directly, so the setter Trim never runs on loaded strings.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Each key must be spelled exactly as in SaveToJsonElement; if a key is renamed on
            // only one side, that field no longer round-trips.
            m_strListCode = JsonGetString(element,"ListCode");
            m_strExchangeCode = JsonGetString(element,"ExchangeCode");
            m_decExchangeLimit = JsonGetDecimal(element,"ExchangeLimit");
            m_decFromExchangeLimit = JsonGetDecimal(element,"FromExchangeLimit");
            m_decToExchangeLimit = JsonGetDecimal(element,"ToExchangeLimit");
            m_ExchangeBeginDate = JsonGetDateTime(element,"ExchangeBeginDate");
            m_FromExchangeBeginDate = JsonGetDateTime(element,"FromExchangeBeginDate");
            m_ToExchangeBeginDate = JsonGetDateTime(element,"ToExchangeBeginDate");
            m_ExchangeEndDate = JsonGetDateTime(element,"ExchangeEndDate");
            m_FromExchangeEndDate = JsonGetDateTime(element,"FromExchangeEndDate");
            m_ToExchangeEndDate = JsonGetDateTime(element,"ToExchangeEndDate");
            m_strOldSchool = JsonGetString(element,"OldSchool");
            m_strTeacherCode = JsonGetString(element,"TeacherCode");
            m_strExchangeSchool = JsonGetString(element,"ExchangeSchool");
            m_strSubjectCode = JsonGetString(element,"SubjectCode");
            m_strExchangeTreatment = JsonGetString(element,"ExchangeTreatment");
            m_strExchangePolicy = JsonGetString(element,"ExchangePolicy");
            m_FactBeginDate = JsonGetDateTime(element,"FactBeginDate");
            m_FromFactBeginDate = JsonGetDateTime(element,"FromFactBeginDate");
            m_ToFactBeginDate = JsonGetDateTime(element,"ToFactBeginDate");
            m_FactEndDate = JsonGetDateTime(element,"FactEndDate");
            m_FromFactEndDate = JsonGetDateTime(element,"FromFactEndDate");
            m_ToFactEndDate = JsonGetDateTime(element,"ToFactEndDate");
            // The enum-like values come back through their own typed helpers, which pair with
            // JsonSetEnumerateInteger and JsonSetBooleanType on the save side.
            m_ExchangeStatus = JsonGetEnumerateInteger(element,"ExchangeStatus");
            m_IsFail = JsonGetBooleanType(element,"IsFail");
            m_strMakeMan = JsonGetString(element,"MakeMan");
            m_MakeTime = JsonGetDateTime(element,"MakeTime");
            m_FromMakeTime = JsonGetDateTime(element,"FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element,"ToMakeTime");
            m_strEditMan = JsonGetString(element,"EditMan");
            m_EditTime = JsonGetDateTime(element,"EditTime");
            m_FromEditTime = JsonGetDateTime(element,"FromEditTime");
            m_ToEditTime = JsonGetDateTime(element,"ToEditTime");
            // Remark closes this list as it closes every other path, so a field added to the class
            // needs an entry here as well.
            m_strRemark = JsonGetString(element,"Remark");
            
        }

    }
}
