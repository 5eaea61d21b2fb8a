/*
 * Keeps one exam-course record and moves it between a live object and three storage forms: a
 * binary SerializationInfo, a sequence of XML elements, and a JSON-style Hashtable. The record
 * holds three identifier strings, a highest and a minimum score, a CoBooleanType flag, creator and
 * editor names with their times, and a remark; each score and time also has a From and a To
 * partner. Clone goes through the copy constructor, which assigns every field directly. Each route
 * lists all nineteen fields by hand, so a new field has to be added to every route, with the same
 * key in each and the same position in both XML methods.
 */
using System;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamCourse
{
	/// <summary>
	/// TBrExamCourse 的摘要说明
	/// </summary>
	[Serializable]
	public class TBrExamCourse : TBoDatum
	{
		private string		m_strExamCourseID;
		private string		m_strExamCode;
		private string		m_strCourseCode;
		private decimal		m_decHighestScore;
		/// <summary>
		/// Each score and time has a From and a To partner. In this class the partners are only
		/// stored, copied and serialized, and nothing here compares them with the plain value or
		/// with each other.
		/// </summary>
		private decimal		m_decFromHighestScore;
		private decimal		m_decToHighestScore;
		private decimal		m_decMinimumScore;
		private decimal		m_decFromMinimumScore;
		private decimal		m_decToMinimumScore;
		private CoBooleanType	m_IsFail;
		private string		m_strMakeMan;
		private DateTime	m_MakeTime;
		private DateTime	m_FromMakeTime;
		private DateTime	m_ToMakeTime;
		private string		m_strEditMan;
		private DateTime	m_EditTime;
		private DateTime	m_FromEditTime;
		private DateTime	m_ToEditTime;
		private string		m_strRemark;

		#region constructors
		
		/// <summary>
		/// Unset numbers start at decimal.MinValue, unset times at DateTime.MinValue, unset strings
		/// at string.Empty, and the flag at CoBooleanType.Unknown, so each field has a value that
		/// can be recognised as not given.
		/// </summary>
		public TBrExamCourse()
		{
			m_strExamCourseID		= string.Empty;
			m_strExamCode			= string.Empty;
			m_strCourseCode			= string.Empty;
			m_decHighestScore		= decimal.MinValue;
			m_decFromHighestScore		= decimal.MinValue;
			m_decToHighestScore		= decimal.MinValue;
			m_decMinimumScore		= decimal.MinValue;
			m_decFromMinimumScore		= decimal.MinValue;
			m_decToMinimumScore		= decimal.MinValue;
			m_IsFail			= CoBooleanType.Unknown;
			m_strMakeMan			= string.Empty;
			// The From/To make and edit times are not assigned in this constructor. They keep
			// default(DateTime), which equals DateTime.MinValue, so they still match the MakeTime
			// and EditTime sentinels.
			m_MakeTime			= DateTime.MinValue;
			m_strEditMan			= string.Empty;
			m_EditTime			= DateTime.MinValue;
			m_strRemark			= string.Empty;
		}

		public TBrExamCourse( TBrExamCourse reference )
		{
			// A null reference returns without touching any field and without running the
			// parameterless constructor. The strings stay null instead of string.Empty, the
			// decimals are 0 instead of decimal.MinValue, and the flag holds its type's default.
			if( reference == null )
				return;

			// Values are read through the getters but written straight to the fields. The setters'
			// Trim is therefore skipped, and a null string in the source is copied as null rather
			// than throwing.
			m_strExamCourseID		= reference.ExamCourseID;
			m_strExamCode			= reference.ExamCode;
			m_strCourseCode			= reference.CourseCode;
			m_decHighestScore		= reference.HighestScore;
			m_decFromHighestScore		= reference.FromHighestScore;
			m_decToHighestScore		= reference.ToHighestScore;
			m_decMinimumScore		= reference.MinimumScore;
			m_decFromMinimumScore		= reference.FromMinimumScore;
			m_decToMinimumScore		= reference.ToMinimumScore;
			m_IsFail			= reference.IsFail;
			m_strMakeMan			= reference.MakeMan;
			m_MakeTime			= reference.MakeTime;
			m_FromMakeTime		        = reference.FromMakeTime;
			m_ToMakeTime		        = reference.ToMakeTime;
			m_strEditMan			= reference.EditMan;
			m_EditTime			= reference.EditTime;
			m_FromEditTime		        = reference.FromEditTime;
			m_ToEditTime		        = reference.ToEditTime;
			m_strRemark			= reference.Remark;
		}

		/// <summary>
		/// Adds no work of its own. The fields are filled here only if the chained base constructor
		/// does it, for example by calling the Deserialize override below.
		/// </summary>
		protected TBrExamCourse(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
		
		#region attributes
		
        public string ExamCourseID
        {
            get { return m_strExamCourseID; }
            // Every string setter trims leading and trailing whitespace, so "  E01 " is stored as
            // "E01". Because Trim is called on the value, assigning null throws
            // NullReferenceException. Only the setters trim; the constructors and the three load
            // routes assign the fields untrimmed.
            set { m_strExamCourseID = value.Trim(); }
        }
		
        public string ExamCode
        {
            get { return m_strExamCode; }
            set { m_strExamCode = value.Trim(); }
        }
		
        public string CourseCode
        {
            get { return m_strCourseCode; }
            set { m_strCourseCode = value.Trim(); }
        }
		
        /// <summary>
        /// The decimal setters store any value, including the decimal.MinValue sentinel. No bound
        /// is checked against MinimumScore or the From/To partners.
        /// </summary>
        public decimal HighestScore
        {
            get { return m_decHighestScore; }
            set { m_decHighestScore = value; }
        }
		
        public decimal FromHighestScore
        {
            get { return m_decFromHighestScore; }
            set { m_decFromHighestScore = value; }
        }
		
        public decimal ToHighestScore
        {
            get { return m_decToHighestScore; }
            set { m_decToHighestScore = value; }
        }

        public decimal MinimumScore
		{
			get{ return m_decMinimumScore; }
			set{ m_decMinimumScore = value; }
		}

        public decimal FromMinimumScore
		{
			get{ return m_decFromMinimumScore; }
			set{ m_decFromMinimumScore = value; }
		}

        public decimal ToMinimumScore
		{
			get{ return m_decToMinimumScore; }
			set{ m_decToMinimumScore = value; }
		}

        public CoBooleanType IsFail
		{
			get{ return m_IsFail; }
			set{ m_IsFail = value; }
		}

        public string MakeMan
		{
			get{ return m_strMakeMan; }
			set{ m_strMakeMan = value.Trim(); }
		}

        /// <summary>
        /// The time setters store the DateTime as given, keeping its Kind, with no conversion to
        /// local or universal time.
        /// </summary>
        public DateTime MakeTime
		{
			get{ return m_MakeTime; }
			set{ m_MakeTime = value; }
		}

        public DateTime FromMakeTime
		{
			get{ return m_FromMakeTime; }
			set{ m_FromMakeTime = value; }
		}

        public DateTime ToMakeTime
		{
			get{ return m_ToMakeTime; }
			set{ m_ToMakeTime = value; }
		}

        public string EditMan
		{
			get{ return m_strEditMan; }
			set{ m_strEditMan = value.Trim(); }
		}

        public DateTime EditTime
		{
			get{ return m_EditTime; }
			set{ m_EditTime = value; }
		}

        public DateTime FromEditTime
		{
			get{ return m_FromEditTime; }
			set{ m_FromEditTime = value; }
		}

        public DateTime ToEditTime
		{
			get{ return m_ToEditTime; }
			set{ m_ToEditTime = value; }
		}

        public string Remark
		{
			get{ return m_strRemark; }
			set{ m_strRemark = value.Trim(); }
		}

		#endregion

		#region implementation

		/// <summary>
		/// Values are looked up by name, so the order of these lines does not matter. Each key,
		/// however, must match the matching AddValue in Serialize exactly, because
		/// SerializationInfo throws SerializationException when a requested name is absent.
		/// </summary>
		protected override void Deserialize
			(SerializationInfo info, StreamingContext context)
		{
			m_strExamCourseID		= info.GetString("ExamCourseID");
			m_strExamCode			= info.GetString("ExamCode");
			m_strCourseCode			= info.GetString("CourseCode");
			m_decHighestScore		= info.GetDecimal("HighestScore");
			m_decFromHighestScore	= info.GetDecimal("FromHighestScore");
			m_decToHighestScore		= info.GetDecimal("ToHighestScore");
			m_decMinimumScore		= info.GetDecimal("MinimumScore");
			m_decFromMinimumScore	= info.GetDecimal("FromMinimumScore");
			m_decToMinimumScore		= info.GetDecimal("ToMinimumScore");
			// The flag is stored as an object of type CoBooleanType and needs GetValue plus a
			// cast; there is no typed getter for it as there is for the strings, decimals and
			// dates.
			m_IsFail					= (CoBooleanType)info.GetValue("IsFail", 
                                                                                    typeof(CoBooleanType));
			m_strMakeMan			= info.GetString("MakeMan");
			m_MakeTime				= info.GetDateTime("MakeTime");
			m_FromMakeTime			= info.GetDateTime("FromMakeTime");
			m_ToMakeTime			= info.GetDateTime("ToMakeTime");
			m_strEditMan			= info.GetString("EditMan");
			m_EditTime				= info.GetDateTime("EditTime");
			m_FromEditTime			= info.GetDateTime("FromEditTime");
			m_ToEditTime			= info.GetDateTime("ToEditTime");
			m_strRemark			= info.GetString("Remark");
		}

		protected override void Serialize
			(SerializationInfo info, StreamingContext context)
		{
			// Every value is added with its declared type, so the deserializer's typed getters
			// receive the same types. The names written here are the contract read back by
			// Deserialize.
			info.AddValue("ExamCourseID"	          , m_strExamCourseID           , typeof(string));
			info.AddValue("ExamCode"		          , m_strExamCode               , typeof(string));
			info.AddValue("CourseCode"		          , m_strCourseCode             , typeof(string));
			info.AddValue("HighestScore"	          , m_decHighestScore	        , typeof(decimal));
			info.AddValue("FromHighestScore"          , m_decFromHighestScore	, typeof(decimal));
			info.AddValue("ToHighestScore"            , m_decToHighestScore	, typeof(decimal));
			info.AddValue("MinimumScore"		  , m_decMinimumScore		, typeof(decimal));
			info.AddValue("FromMinimumScore"	  , m_decFromMinimumScore	, typeof(decimal));
			info.AddValue("ToMinimumScore"		  , m_decToMinimumScore		, typeof(decimal));
			info.AddValue("IsFail"		          , m_IsFail                    , typeof(CoBooleanType));
			info.AddValue("MakeMan"		          , m_strMakeMan                , typeof(string));
			info.AddValue("MakeTime"		          , m_MakeTime                  , typeof(DateTime));
			info.AddValue("FromMakeTime"              , m_FromMakeTime	                , typeof(DateTime));
			info.AddValue("ToMakeTime"                , m_ToMakeTime	                , typeof(DateTime));
			info.AddValue("EditMan"		          , m_strEditMan                , typeof(string));
			info.AddValue("EditTime"		          , m_EditTime                  , typeof(DateTime));
			info.AddValue("FromEditTime"              , m_FromEditTime		        , typeof(DateTime));
			info.AddValue("ToEditTime"                , m_ToEditTime		        , typeof(DateTime));
			info.AddValue("Remark"		          , m_strRemark                 , typeof(string));
		}

        #endregion
		
		#region Xml Serialize

		/// <summary>
		/// Reading is purely positional: each serializer reads the next element from where the
		/// reader stands, with no field names involved. The three leading strings, the six decimals
		/// and the runs of dates all share element types. Swapping two same-typed lines here, or in
		/// XmlSerialize without the matching change, silently moves values between fields instead
		/// of failing.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(string));
			m_strExamCourseID		= (string)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(string));
			m_strExamCode		= (string)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(string));
			m_strCourseCode		= (string)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(decimal));
			m_decHighestScore	= (decimal)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(decimal));
			m_decFromHighestScore	= (decimal)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(decimal));
			m_decToHighestScore		= (decimal)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(decimal));
			m_decMinimumScore	= (decimal)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(decimal));
			m_decFromMinimumScore	= (decimal)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(decimal));
			m_decToMinimumScore		= (decimal)xmlSerializer.Deserialize(reader);

			// A serializer for CoBooleanType reads the flag element that XmlSerialize writes at
			// the same tenth position.
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail		= (CoBooleanType)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(string));
			m_strMakeMan		= (string)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime		= (DateTime)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime		= (DateTime)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime		= (DateTime)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(string));
			m_strEditMan		= (string)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_EditTime		= (DateTime)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime		= (DateTime)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime		= (DateTime)xmlSerializer.Deserialize(reader);

			xmlSerializer = new XmlSerializer(typeof(string));
			m_strRemark		= (string)xmlSerializer.Deserialize(reader);

		}

		/// <summary>
		/// Writes nineteen consecutive elements in a fixed order, one per field, which
		/// XmlDeserialize consumes in the same order. A field added here must be read at the same
		/// position there. The sentinels such as decimal.MinValue and DateTime.MinValue are written
		/// as ordinary values and come back unchanged.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xmlSerializer;

			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strExamCourseID);

			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strExamCode);

			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strCourseCode);

			xmlSerializer = new XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize(writer, m_decHighestScore);

			xmlSerializer = new XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize(writer, m_decFromHighestScore);

			xmlSerializer = new XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize(writer, m_decToHighestScore);

			xmlSerializer = new XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize(writer, m_decMinimumScore);

			xmlSerializer = new XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize(writer, m_decFromMinimumScore);

			xmlSerializer = new XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize(writer, m_decToMinimumScore);

			// The flag sits between the last decimal and MakeMan; this placement is what
			// XmlDeserialize expects.
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			xmlSerializer.Serialize(writer, m_IsFail);

			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strMakeMan);

			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_MakeTime);

			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_FromMakeTime);

			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_ToMakeTime);

			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strEditMan);

			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_EditTime);

			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_FromEditTime);

			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_ToEditTime);

			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strRemark);
		}
		#endregion

		/// <summary>
		/// The copy constructor produces the clone, so it holds exactly the nineteen fields that
		/// constructor assigns. All of them are strings, decimals, DateTimes and the flag, each
		/// assigned directly.
		/// </summary>
		public override object Clone()
		{
			return new TBrExamCourse(this);
		}

        #region Serialize & Load

        /// <summary>
        /// Each field goes into the Hashtable under the same name used by the binary route, through
        /// the base type's per-type helpers. The flag uses the BooleanType helper rather than a
        /// string or number one.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "ExamCourseID", m_strExamCourseID);
            JsonSetString(element, "ExamCode", m_strExamCode);
            JsonSetString(element, "CourseCode", m_strCourseCode);
            JsonSetDecimal(element, "HighestScore", m_decHighestScore);
            JsonSetDecimal(element, "FromHighestScore", m_decFromHighestScore);
            JsonSetDecimal(element, "ToHighestScore", m_decToHighestScore);
            JsonSetDecimal(element, "MinimumScore", m_decMinimumScore);
            JsonSetDecimal(element, "FromMinimumScore", m_decFromMinimumScore);
            JsonSetDecimal(element, "ToMinimumScore", m_decToMinimumScore);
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
        /// Reads back the keys written by SaveToJsonElement using the matching typed helpers. A key
        /// renamed in one method has to be renamed in the other, or that field will not round-trip.
        /// Values are assigned to the fields directly, so no trimming is applied.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strExamCourseID = JsonGetString(element, "ExamCourseID");
            m_strExamCode = JsonGetString(element, "ExamCode");
            m_strCourseCode = JsonGetString(element, "CourseCode");
            m_decHighestScore = JsonGetDecimal(element, "HighestScore");
            m_decFromHighestScore = JsonGetDecimal(element, "FromHighestScore");
            m_decToHighestScore = JsonGetDecimal(element, "ToHighestScore");
            m_decMinimumScore = JsonGetDecimal(element, "MinimumScore");
            m_decFromMinimumScore = JsonGetDecimal(element, "FromMinimumScore");
            m_decToMinimumScore = JsonGetDecimal(element, "ToMinimumScore");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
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
