/*
 * Holds one exam score type record as a data object built on TBoDatum. It carries codes for the
 * exam, grade, course and subject, a start and end score, a fail flag, creator and editor names
 * with their times, and a remark, plus From/To companions for both scores and both times. Values
 * come in through property setters that trim strings, or through three format pairs that write
 * fields directly: binary SerializationInfo, sequential XML, and a Hashtable used for JSON. Each
 * pair must list the same fields under the same keys, or in the same order for XML. Clone copies
 * every field through the copy constructor.
 */
using System;
using System.Xml;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ExamScoreType
{
	/// <summary>
	/// The per-field list used by every format is spelled out by hand in the overrides below, so a
	/// new field has to be added to the constructors, properties and all six serialization methods.
	/// </summary>
	[Serializable] 
	public class TBrExamScoreType : TBoDatum
	{ 
		#region 成员变量定义
		private string m_strExamScoreTypeCode;
		private string m_strComments;
		private string m_strExamCode;
		/// <summary>
		/// Decimal fields start at CoDecimalType's InvalidDecimal marker rather than 0; see the
		/// parameterless constructor.
		/// </summary>
		private decimal m_decScoreStart;
		/// <summary>
		/// FromScoreStart/ToScoreStart sit beside ScoreStart, as FromScoreEnd/ToScoreEnd do beside
		/// ScoreEnd; nothing in this class compares them or checks that From is not above To.
		/// </summary>
		private decimal m_decFromScoreStart;
		private decimal m_decToScoreStart;
		private decimal m_decScoreEnd;
		private decimal m_decFromScoreEnd;
		private decimal m_decToScoreEnd;
		private string m_strGradeID;
		private string m_strCourseCode;
		private string m_strSubjectCode;
		/// <summary>
		/// CoBooleanType instead of bool lets the flag also hold Unknown, which the parameterless
		/// constructor uses.
		/// </summary>
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private System.DateTime m_MakeTime;
		/// <summary>
		/// The From/To time fields are never assigned by the parameterless constructor, so they
		/// keep default(DateTime), which equals DateTime.MinValue, the same value MakeTime and
		/// EditTime get explicitly.
		/// </summary>
		private System.DateTime m_FromMakeTime;
		private System.DateTime m_ToMakeTime;
		private string m_strEditMan;
		private System.DateTime m_EditTime;
		private System.DateTime m_FromEditTime;
		private System.DateTime m_ToEditTime;
		private string m_strRemark;
		#endregion
		#region 构造函数
		/// <summary>
		/// Gives every string an empty value, every decimal the InvalidDecimal marker, IsFail
		/// Unknown and the two main times DateTime.MinValue, so a fresh object can be serialized
		/// without null strings.
		/// </summary>
		public TBrExamScoreType()
		{
			m_strExamScoreTypeCode = string.Empty;
			m_strComments = string.Empty;
			m_strExamCode = string.Empty;
			// A new CoDecimalType is created per field only to read its InvalidDecimal value.
			m_decScoreStart = (new CoDecimalType()).InvalidDecimal;
			m_decFromScoreStart = (new CoDecimalType()).InvalidDecimal;
			m_decToScoreStart = (new CoDecimalType()).InvalidDecimal;
			m_decScoreEnd = (new CoDecimalType()).InvalidDecimal;
			m_decFromScoreEnd = (new CoDecimalType()).InvalidDecimal;
			m_decToScoreEnd = (new CoDecimalType()).InvalidDecimal;
			m_strGradeID = string.Empty;
			m_strCourseCode = string.Empty;
			m_strSubjectCode = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		
		/// <summary>
		/// Copies field by field. This is the only construction path Clone uses.
		/// </summary>
		public TBrExamScoreType( TBrExamScoreType reference)
		{
			// On null the constructor returns before any assignment, leaving CLR defaults: strings
			// are null rather than empty, decimals are 0 rather than InvalidDecimal. For example,
			// ExamCode is null and ScoreStart is 0, unlike after the parameterless constructor.
			if( reference == null)
				return;
			// Values are read through the getters, which return the raw fields, so no Trim is
			// applied again; strings are immutable, so sharing them with the source is harmless.
			m_strExamScoreTypeCode = reference.ExamScoreTypeCode;
			m_strComments = reference.Comments;
			m_strExamCode = reference.ExamCode;
			m_decScoreStart = reference.ScoreStart;
			m_decFromScoreStart = reference.FromScoreStart;
			m_decToScoreStart = reference.ToScoreStart;
			m_decScoreEnd = reference.ScoreEnd;
			m_decFromScoreEnd = reference.FromScoreEnd;
			m_decToScoreEnd = reference.ToScoreEnd;
			m_strGradeID = reference.GradeID;
			m_strCourseCode = reference.CourseCode;
			m_strSubjectCode = reference.SubjectCode;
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
		#endregion

		#region 属性定义
		public string ExamScoreTypeCode
		{
			get { return m_strExamScoreTypeCode; }
            // Each string setter trims, so "  A01 " is stored as "A01". A null value throws
            // NullReferenceException from Trim, so pass string.Empty to clear a field.
            set { m_strExamScoreTypeCode = value.Trim(); }
		}
		public string Comments
		{
			get { return m_strComments; }
            set { m_strComments = value.Trim(); }
		}
		public string ExamCode
		{
			get { return m_strExamCode; }
            set { m_strExamCode = value.Trim(); }
		}
		public decimal ScoreStart
		{
			get { return m_decScoreStart; }
            // Decimal setters store the value unchanged with no range check; nothing stops
            // ScoreStart from exceeding ScoreEnd.
            set { m_decScoreStart = value; }
		}
		public decimal FromScoreStart
		{
			get { return m_decFromScoreStart; }
            set { m_decFromScoreStart = value; }
		}
		public decimal ToScoreStart
		{
			get { return m_decToScoreStart; }
            set { m_decToScoreStart = value; }
		}
		public decimal ScoreEnd
		{
			get { return m_decScoreEnd; }
            set { m_decScoreEnd = value; }
		}
		public decimal FromScoreEnd
		{
			get { return m_decFromScoreEnd; }
            set { m_decFromScoreEnd = value; }
		}
		public decimal ToScoreEnd
		{
			get { return m_decToScoreEnd; }
            set { m_decToScoreEnd = value; }
		}
		public string GradeID
		{
			get { return m_strGradeID; }
            set { m_strGradeID = value.Trim(); }
		}
		public string CourseCode
		{
			get { return m_strCourseCode; }
            set { m_strCourseCode = value.Trim(); }
		}
		public string SubjectCode
		{
			get { return m_strSubjectCode; }
            set { m_strSubjectCode = value.Trim(); }
		}
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
            // Any CoBooleanType value is accepted, including Unknown.
            set { m_IsFail = value; }
		}
		public string MakeMan
		{
			get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
		}
		public System.DateTime MakeTime
		{
			get { return m_MakeTime; }
            // DateTime setters keep the value as given, including its Kind; no conversion to local
            // or UTC happens here.
            set { m_MakeTime = value; }
		}
		public System.DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
		}
		public System.DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
		}
		public string EditMan
		{
			get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
		}
		public System.DateTime EditTime
		{
			get { return m_EditTime; }
            set { m_EditTime = value; }
		}
		public System.DateTime FromEditTime
		{
			get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
		}
		public System.DateTime ToEditTime
		{
			get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
		}
		public string Remark
		{
			get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
		}
		#endregion

		#region 序列化与反序列化
		/// <summary>
		/// The body sets nothing; per-field restoration is written in the Deserialize override.
		/// </summary>
		protected TBrExamScoreType( SerializationInfo info, StreamingContext context) :
            base( info, context)
		{
		}
		/// <summary>
		/// Reads each key that Serialize writes, using the property names as keys. Values go
		/// straight into fields and bypass the trimming setters, so padded strings in the stream
		/// stay padded. A missing key makes SerializationInfo throw SerializationException.
		/// </summary>
		protected override  void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strExamScoreTypeCode = info.GetString( "ExamScoreTypeCode");
			m_strComments = info.GetString( "Comments");
			m_strExamCode = info.GetString( "ExamCode");
			m_decScoreStart = info.GetDecimal( "ScoreStart");
			m_decFromScoreStart = info.GetDecimal( "FromScoreStart");
			m_decToScoreStart = info.GetDecimal( "ToScoreStart");
			m_decScoreEnd = info.GetDecimal( "ScoreEnd");
			m_decFromScoreEnd = info.GetDecimal( "FromScoreEnd");
			m_decToScoreEnd = info.GetDecimal( "ToScoreEnd");
			m_strGradeID = info.GetString( "GradeID");
			m_strCourseCode = info.GetString( "CourseCode");
			m_strSubjectCode = info.GetString( "SubjectCode");
			// GetValue returns object, so the enum-typed read needs the explicit type and cast.
			m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString( "MakeMan");
			m_MakeTime = info.GetDateTime( "MakeTime");
			m_FromMakeTime = info.GetDateTime( "FromMakeTime");
			m_ToMakeTime = info.GetDateTime( "ToMakeTime");
			m_strEditMan = info.GetString( "EditMan");
			m_EditTime = info.GetDateTime( "EditTime");
			m_FromEditTime = info.GetDateTime( "FromEditTime");
			m_ToEditTime = info.GetDateTime( "ToEditTime");
			m_strRemark = info.GetString( "Remark");
		}
		/// <summary>
		/// Writes 22 values: nine strings, six decimals, IsFail and six DateTimes. Renaming a key
		/// here without the same change in Deserialize breaks reading of previously written data.
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context)
		{
			info.AddValue( "ExamScoreTypeCode", m_strExamScoreTypeCode);
			info.AddValue( "Comments", m_strComments);
			info.AddValue( "ExamCode", m_strExamCode);
			info.AddValue( "ScoreStart", m_decScoreStart);
			info.AddValue( "FromScoreStart", m_decFromScoreStart);
			info.AddValue( "ToScoreStart", m_decToScoreStart);
			info.AddValue( "ScoreEnd", m_decScoreEnd);
			info.AddValue( "FromScoreEnd", m_decFromScoreEnd);
			info.AddValue( "ToScoreEnd", m_decToScoreEnd);
			info.AddValue( "GradeID", m_strGradeID);
			info.AddValue( "CourseCode", m_strCourseCode);
			info.AddValue( "SubjectCode", m_strSubjectCode);
			info.AddValue( "IsFail", m_IsFail);
			info.AddValue( "MakeMan", m_strMakeMan);
			info.AddValue( "MakeTime", m_MakeTime);
			info.AddValue( "FromMakeTime", m_FromMakeTime);
			info.AddValue( "ToMakeTime", m_ToMakeTime);
			info.AddValue( "EditMan", m_strEditMan);
			info.AddValue( "EditTime", m_EditTime);
			info.AddValue( "FromEditTime", m_FromEditTime);
			info.AddValue( "ToEditTime", m_ToEditTime);
			info.AddValue( "Remark", m_strRemark);
		}
        /// <summary>
        /// Reads exactly the sequence XmlSerialize writes, one element per field, with no field
        /// names in the stream. The nine string fields all use the same string element, so only
        /// position tells them apart. If Comments were written before ExamScoreTypeCode in
        /// XmlSerialize but not read that way here, the code would silently land in Comments.
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            // A fresh XmlSerializer per field consumes one element from the reader and leaves it
            // on the next field.
            XmlSerializer serializer = new XmlSerializer(typeof( string));
            m_strExamScoreTypeCode = (string) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( string));
            m_strComments = (string) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( string));
            m_strExamCode = (string) serializer.Deserialize( reader);

            // A decimal serializer expects a decimal element at this position; finding another
            // element makes Deserialize throw InvalidOperationException, which is how a misaligned
            // order usually shows up for non-string fields.
            serializer = new XmlSerializer(typeof( decimal));
            m_decScoreStart = (Decimal) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( decimal));
            m_decFromScoreStart = (Decimal) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( decimal));
            m_decToScoreStart = (Decimal) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( decimal));
            m_decScoreEnd = (Decimal) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( decimal));
            m_decFromScoreEnd = (Decimal) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( decimal));
            m_decToScoreEnd = (Decimal) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( string));
            m_strGradeID = (string) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( string));
            m_strCourseCode = (string) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( string));
            m_strSubjectCode = (string) serializer.Deserialize( reader);

            // The fail flag is the only non-primitive value in the sequence and needs its own
            // serializer type.
            serializer = new XmlSerializer(typeof( CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( string));
            m_strMakeMan = (string) serializer.Deserialize( reader);

            // DateTime fields come back through the same positional scheme as the scores.
            serializer = new XmlSerializer(typeof( System.DateTime));
            m_MakeTime = (System.DateTime) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( System.DateTime));
            m_FromMakeTime = (System.DateTime) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( System.DateTime));
            m_ToMakeTime = (System.DateTime) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( string));
            m_strEditMan = (string) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( System.DateTime));
            m_EditTime = (System.DateTime) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( System.DateTime));
            m_FromEditTime = (System.DateTime) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( System.DateTime));
            m_ToEditTime = (System.DateTime) serializer.Deserialize( reader);

            serializer = new XmlSerializer(typeof( string));
            // Remark is the last element; a reader positioned anywhere else here has fallen out of
            // step with XmlSerialize.
            m_strRemark = (string) serializer.Deserialize( reader);

        }
        /// <summary>
        /// Writes fields in the same order XmlDeserialize reads them; any insertion, removal or
        /// swap must be made in both methods at the same position.
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
			XmlSerializer serializer = new XmlSerializer(typeof( string));
            serializer.Serialize( writer, m_strExamScoreTypeCode);

			serializer = new XmlSerializer(typeof( string));
            serializer.Serialize( writer, m_strComments);

			serializer = new XmlSerializer(typeof( string));
            serializer.Serialize( writer, m_strExamCode);

			serializer = new XmlSerializer(typeof( decimal));
            serializer.Serialize( writer, m_decScoreStart);

			serializer = new XmlSerializer(typeof( decimal));
            serializer.Serialize( writer, m_decFromScoreStart);

			serializer = new XmlSerializer(typeof( decimal));
            serializer.Serialize( writer, m_decToScoreStart);

			serializer = new XmlSerializer(typeof( decimal));
            serializer.Serialize( writer, m_decScoreEnd);

			serializer = new XmlSerializer(typeof( decimal));
            serializer.Serialize( writer, m_decFromScoreEnd);

			serializer = new XmlSerializer(typeof( decimal));
            serializer.Serialize( writer, m_decToScoreEnd);

			serializer = new XmlSerializer(typeof( string));
            serializer.Serialize( writer, m_strGradeID);

			serializer = new XmlSerializer(typeof( string));
            serializer.Serialize( writer, m_strCourseCode);

			serializer = new XmlSerializer(typeof( string));
            serializer.Serialize( writer, m_strSubjectCode);

			// Placed after SubjectCode and before MakeMan, matching the read order.
			serializer = new XmlSerializer(typeof( CoBooleanType));
            serializer.Serialize( writer, m_IsFail);

			serializer = new XmlSerializer(typeof( string));
            serializer.Serialize( writer, m_strMakeMan);

			// The six DateTime writes are interleaved with EditMan exactly as in XmlDeserialize.
			serializer = new XmlSerializer(typeof( System.DateTime));
            serializer.Serialize( writer, m_MakeTime);

			serializer = new XmlSerializer(typeof( System.DateTime));
            serializer.Serialize( writer, m_FromMakeTime);

			serializer = new XmlSerializer(typeof( System.DateTime));
            serializer.Serialize( writer, m_ToMakeTime);

			serializer = new XmlSerializer(typeof( string));
            serializer.Serialize( writer, m_strEditMan);

			serializer = new XmlSerializer(typeof( System.DateTime));
            serializer.Serialize( writer, m_EditTime);

			serializer = new XmlSerializer(typeof( System.DateTime));
            serializer.Serialize( writer, m_FromEditTime);

			serializer = new XmlSerializer(typeof( System.DateTime));
            serializer.Serialize( writer, m_ToEditTime);

			serializer = new XmlSerializer(typeof( string));
            serializer.Serialize( writer, m_strRemark);

		}

		//Copy函数
		public  override object Clone()   
		{
			// Returns a copy built by the copy constructor; the result is typed object, so callers
			// cast it back to TBrExamScoreType.
			return new TBrExamScoreType(this);

		}

		#endregion

		#region Json序列化与反序列化
        /// <summary>
        /// Stores every field into the Hashtable under the same key names the binary Serialize
        /// uses, through the typed JsonSet helpers of TBoDatum.
        /// </summary>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            JsonSetString(element, "ExamScoreTypeCode", m_strExamScoreTypeCode);
            JsonSetString(element, "Comments", m_strComments);
            JsonSetString(element, "ExamCode", m_strExamCode);
            JsonSetDecimal(element, "ScoreStart", m_decScoreStart);
            JsonSetDecimal(element, "FromScoreStart", m_decFromScoreStart);
            JsonSetDecimal(element, "ToScoreStart", m_decToScoreStart);
            JsonSetDecimal(element, "ScoreEnd", m_decScoreEnd);
            JsonSetDecimal(element, "FromScoreEnd", m_decFromScoreEnd);
            JsonSetDecimal(element, "ToScoreEnd", m_decToScoreEnd);
            JsonSetString(element, "GradeID", m_strGradeID);
            JsonSetString(element, "CourseCode", m_strCourseCode);
            JsonSetString(element, "SubjectCode", m_strSubjectCode);
            // The tri-state flag goes through its own helper rather than as a plain bool.
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            // Both main times and their From/To companions are written even when they still hold
            // DateTime.MinValue.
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
        /// Restores fields from the Hashtable by the same keys SaveToJsonElement writes. Results
        /// are assigned directly to fields, so strings are not trimmed on this path either.
        /// </summary>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            m_strExamScoreTypeCode = JsonGetString(element, "ExamScoreTypeCode");
            m_strComments = JsonGetString(element, "Comments");
            m_strExamCode = JsonGetString(element, "ExamCode");
            m_decScoreStart = JsonGetDecimal(element, "ScoreStart");
            m_decFromScoreStart = JsonGetDecimal(element, "FromScoreStart");
            m_decToScoreStart = JsonGetDecimal(element, "ToScoreStart");
            m_decScoreEnd = JsonGetDecimal(element, "ScoreEnd");
            m_decFromScoreEnd = JsonGetDecimal(element, "FromScoreEnd");
            m_decToScoreEnd = JsonGetDecimal(element, "ToScoreEnd");
            m_strGradeID = JsonGetString(element, "GradeID");
            m_strCourseCode = JsonGetString(element, "CourseCode");
            m_strSubjectCode = JsonGetString(element, "SubjectCode");
            // IsFail is read back through the matching BooleanType helper, so Unknown stays
            // distinct from a false value as far as that helper preserves it.
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Remark is the last key read, matching the last key written.
            m_strRemark = JsonGetString(element, "Remark");

        }

		#endregion
	}
}
