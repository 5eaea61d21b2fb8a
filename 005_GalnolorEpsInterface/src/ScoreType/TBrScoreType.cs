/*
 * Holds one score-type record: a type code, start and end scores each with lower and upper bounds,
 * grade, course and subject codes, a fail flag, and creator and editor names with times and time
 * bounds. Callers fill it through properties, and the string setters trim their input. It copies
 * itself through a copy constructor that Clone uses. It converts the same 21 fields to and from
 * four forms: SerializationInfo entries, a positional XML sequence, and a Hashtable for JSON. Each
 * pair of save and load methods must list the fields with matching keys, or in the same order for
 * XML.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
namespace Galnolor.EpsInterface.ScoreType
{
	/// <summary>
	/// Marked Serializable so runtime serialization can use the protected (info, context)
	/// constructor and the Serialize/Deserialize overrides below.
	/// </summary>
	[Serializable]
	public class TBrScoreType: Galnolor.CoBusiness.TBoDatum
	{
		/// <summary>
		/// Every string field is written through a setter that calls Trim, so values set by callers
		/// carry no outer spaces; values loaded by the four load methods skip the setters and are
		/// stored as read.
		/// </summary>
		private	string						m_strScoreTypeCode ;			//成绩类型
		private	string						m_strComments ;
		private	decimal						m_decScoreStart ;							//起分
		/// <summary>
		/// Each From/To bound is stored as given; nothing in this class compares a lower bound with
		/// its upper bound or with the matching score.
		/// </summary>
		private	decimal						m_decFromScoreStart ;								//起分下线
		private	decimal						m_decToScoreStart ;								//起分上线
		private	decimal						m_decScoreEnd ;							//终分
		private	decimal						m_decFromScoreEnd ;								//终分下线
		private	decimal						m_decToScoreEnd ;								//终分上线
		private	string						m_strGradeID ;			//年段
		private	string						m_strCourseCode ;			//课程
		private	string						m_strSubjectCode ;			//科目
		private	CoBooleanType				m_IsFail ;				//不及格
		private	string						m_strMakeMan ;			//建立者
		private	DateTime					m_MakeTime ;								//建立时间
		/// <summary>
		/// The four From/To time fields are not assigned in the parameterless constructor, so they
		/// keep default(DateTime), which equals DateTime.MinValue, the same start value as MakeTime
		/// and EditTime.
		/// </summary>
		private	DateTime					m_FromMakeTime ;								//建立时间下限
		private	DateTime					m_ToMakeTime ;								//建立时间上限
		private	string						m_strEditMan ;			//修改者
		private	DateTime					m_EditTime ;								//修改时间
		private	DateTime					m_FromEditTime ;								//修改时间下限
		private	DateTime					m_ToEditTime ;								//修改时间上限
		private	string						m_strRemark ;			//备注
		
		/// <summary>
		/// Gives every field a defined start value: empty strings, decimal.MinValue for the six
		/// scores, Unknown for the fail flag and DateTime.MinValue for the two main times.
		/// </summary>
		public		TBrScoreType()
		{
			m_strScoreTypeCode		= string.Empty ;
			m_strComments		= string.Empty ;
			// A new object therefore reports decimal.MinValue for each score until a setter or a
			// load method replaces it; for example, ScoreStart reads
			// -79228162514264337593543950335 right after construction.
			m_decScoreStart		= decimal.MinValue ;
			m_decFromScoreStart		= decimal.MinValue ;
			m_decToScoreStart		= decimal.MinValue ;
			m_decScoreEnd		= decimal.MinValue ;
			m_decFromScoreEnd		= decimal.MinValue ;
			m_decToScoreEnd		= decimal.MinValue ;
			m_strGradeID		= string.Empty ;
			m_strCourseCode		= string.Empty ;
			m_strSubjectCode		= string.Empty ;
			// The fail flag starts at Unknown rather than at either definite value.
			m_IsFail		= CoBooleanType.Unknown ;
			m_strMakeMan		= string.Empty ;
			m_MakeTime		= DateTime.MinValue ;
			m_strEditMan		= string.Empty ;
			m_EditTime		= DateTime.MinValue ;
			m_strRemark		= string.Empty ;
		}

		/// <summary>
		/// Field-by-field copy used by Clone; strings are shared, which is harmless because .NET
		/// strings are immutable, and decimals, DateTimes and the enum are value types, so the copy
		/// is independent of the source.
		/// </summary>
		public TBrScoreType( TBrScoreType reference )
		{
			// With a null reference the body stops here, so the fields keep their C# defaults:
			// strings null and decimals 0, not the empty strings and decimal.MinValue that the
			// parameterless constructor sets.
			if( reference == null )		return ;

			// Reads go through the getters, which return the stored values unchanged, so nothing
			// is trimmed again during the copy.
			m_strScoreTypeCode		= reference.ScoreTypeCode ;
			m_strComments		= reference.Comments ;
			m_decScoreStart		= reference.ScoreStart ;
			m_decFromScoreStart		= reference.FromScoreStart ;
			m_decToScoreStart		= reference.ToScoreStart ;
			m_decScoreEnd		= reference.ScoreEnd ;
			m_decFromScoreEnd		= reference.FromScoreEnd ;
			m_decToScoreEnd		= reference.ToScoreEnd ;
			m_strGradeID		= reference.GradeID ;
			m_strCourseCode		= reference.CourseCode ;
			m_strSubjectCode		= reference.SubjectCode ;
			m_IsFail		= reference.IsFail ;
			m_strMakeMan		= reference.MakeMan ;
			m_MakeTime		= reference.MakeTime ;
			// The From/To times are copied too, so a clone keeps any search bounds set on the
			// source.
			m_FromMakeTime		= reference.FromMakeTime ;
			m_ToMakeTime		= reference.ToMakeTime ;
			m_strEditMan		= reference.EditMan ;
			m_EditTime		= reference.EditTime ;
			m_FromEditTime		= reference.FromEditTime ;
			m_ToEditTime		= reference.ToEditTime ;
			m_strRemark		= reference.Remark ;
		}

		/// <summary>
		/// The body restores nothing itself; all state handling rests on the base constructor it
		/// chains to.
		/// </summary>
		protected TBrScoreType( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) :
			base( info, context )
		{}
		
		public	string		ScoreTypeCode
		{
			// Trim is called on the incoming value, so a null value throws NullReferenceException,
			// and " A01 " is stored as "A01".
			set	{ m_strScoreTypeCode	= value.Trim() ; }
			get	{ return m_strScoreTypeCode ; }
		}

		public	string		Comments
		{
			// Same trimming as ScoreTypeCode; a null value throws rather than clearing the field.
			set	{ m_strComments	= value.Trim() ; }
			get	{ return m_strComments ; }
		}

		public	decimal		ScoreStart
		{
			// Decimal setters take any value with no range check, including negative numbers and
			// decimal.MinValue.
			set	{ m_decScoreStart	= value ; }
			get	{ return m_decScoreStart ; }
		}

		public	decimal		FromScoreStart
		{
			// The lower bound of the start score is stored as given, with no check against
			// ToScoreStart.
			set	{ m_decFromScoreStart	= value ; }
			get	{ return m_decFromScoreStart ; }
		}

		public	decimal		ToScoreStart
		{
			set	{ m_decToScoreStart	= value ; }
			get	{ return m_decToScoreStart ; }
		}

		public	decimal		ScoreEnd
		{
			set	{ m_decScoreEnd	= value ; }
			get	{ return m_decScoreEnd ; }
		}

		public	decimal		FromScoreEnd
		{
			// The lower bound of the end score is stored as given, with no check against
			// ToScoreEnd.
			set	{ m_decFromScoreEnd	= value ; }
			get	{ return m_decFromScoreEnd ; }
		}

		public	decimal		ToScoreEnd
		{
			set	{ m_decToScoreEnd	= value ; }
			get	{ return m_decToScoreEnd ; }
		}

		public	string		GradeID
		{
			// Trimmed like the other string setters; "  G7 " becomes "G7".
			set	{ m_strGradeID	= value.Trim() ; }
			get	{ return m_strGradeID ; }
		}

		public	string		CourseCode
		{
			set	{ m_strCourseCode	= value.Trim() ; }
			get	{ return m_strCourseCode ; }
		}

		public	string		SubjectCode
		{
			set	{ m_strSubjectCode	= value.Trim() ; }
			get	{ return m_strSubjectCode ; }
		}

		/// <summary>
		/// Any CoBooleanType value is accepted; the initial value is CoBooleanType.Unknown.
		/// </summary>
		public	CoBooleanType	IsFail
		{
			// Stored as given; the setter adds no check beyond what the enum type allows.
			set	{ m_IsFail	= value ; }
			get	{ return m_IsFail ; }
		}

		public	string		MakeMan
		{
			// Trimmed on set; null throws.
			set	{ m_strMakeMan	= value.Trim() ; }
			get	{ return m_strMakeMan ; }
		}

		public	DateTime		MakeTime
		{
			// The DateTime is stored exactly as given, with its Kind unchanged and no conversion
			// between local time and UTC.
			set	{ m_MakeTime	= value ; }
			get	{ return m_MakeTime ; }
		}

		public	DateTime		FromMakeTime
		{
			// No code here checks that the lower creation-time bound comes before ToMakeTime.
			set	{ m_FromMakeTime	= value ; }
			get	{ return m_FromMakeTime ; }
		}

		public	DateTime		ToMakeTime
		{
			set	{ m_ToMakeTime	= value ; }
			get	{ return m_ToMakeTime ; }
		}

		public	string		EditMan
		{
			set	{ m_strEditMan	= value.Trim() ; }
			get	{ return m_strEditMan ; }
		}

		public	DateTime		EditTime
		{
			set	{ m_EditTime	= value ; }
			get	{ return m_EditTime ; }
		}

		public	DateTime		FromEditTime
		{
			set	{ m_FromEditTime	= value ; }
			get	{ return m_FromEditTime ; }
		}

		public	DateTime		ToEditTime
		{
			set	{ m_ToEditTime	= value ; }
			get	{ return m_ToEditTime ; }
		}

		public	string		Remark
		{
			// Trimmed on set; null throws.
			set	{ m_strRemark	= value.Trim() ; }
			get	{ return m_strRemark ; }
		}

		/// <summary>
		/// Reads each field by the same key string that Serialize writes, so renaming a key on one
		/// side only makes that lookup fail when the object is read back.
		/// </summary>
		protected override void Deserialize( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
		{
			// Strings restored here skip the trimming setters and keep exactly what was saved.
			m_strScoreTypeCode = info.GetString( "ScoreTypeCode" ) ;
			m_strComments = info.GetString( "Comments" ) ;
			m_decScoreStart = info.GetDecimal( "ScoreStart" ) ;
			m_decFromScoreStart = info.GetDecimal( "FromScoreStart" ) ;
			m_decToScoreStart = info.GetDecimal( "ToScoreStart" ) ;
			m_decScoreEnd = info.GetDecimal( "ScoreEnd" ) ;
			m_decFromScoreEnd = info.GetDecimal( "FromScoreEnd" ) ;
			m_decToScoreEnd = info.GetDecimal( "ToScoreEnd" ) ;
			m_strGradeID = info.GetString( "GradeID" ) ;
			m_strCourseCode = info.GetString( "CourseCode" ) ;
			m_strSubjectCode = info.GetString( "SubjectCode" ) ;
			// The enum is read with GetValue and an explicit type, then cast, because
			// SerializationInfo has no typed getter for custom enums.
			m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof(CoBooleanType) ) ;
			m_strMakeMan = info.GetString( "MakeMan" ) ;
			m_MakeTime = info.GetDateTime( "MakeTime" ) ;
			m_FromMakeTime = info.GetDateTime( "FromMakeTime" ) ;
			m_ToMakeTime = info.GetDateTime( "ToMakeTime" ) ;
			m_strEditMan = info.GetString( "EditMan" ) ;
			m_EditTime = info.GetDateTime( "EditTime" ) ;
			m_FromEditTime = info.GetDateTime( "FromEditTime" ) ;
			m_ToEditTime = info.GetDateTime( "ToEditTime" ) ;
			m_strRemark = info.GetString( "Remark" ) ;
		}

		/// <summary>
		/// Writes all 21 fields under keys that are the property names, each with its declared
		/// type; Deserialize must use the same set of keys.
		/// </summary>
		protected override void Serialize( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
		{
			info.AddValue( "ScoreTypeCode", m_strScoreTypeCode, typeof(string) ) ;
			info.AddValue( "Comments", m_strComments, typeof(string) ) ;
			info.AddValue( "ScoreStart", m_decScoreStart, typeof(decimal) ) ;
			info.AddValue( "FromScoreStart", m_decFromScoreStart, typeof(decimal) ) ;
			info.AddValue( "ToScoreStart", m_decToScoreStart, typeof(decimal) ) ;
			info.AddValue( "ScoreEnd", m_decScoreEnd, typeof(decimal) ) ;
			info.AddValue( "FromScoreEnd", m_decFromScoreEnd, typeof(decimal) ) ;
			info.AddValue( "ToScoreEnd", m_decToScoreEnd, typeof(decimal) ) ;
			info.AddValue( "GradeID", m_strGradeID, typeof(string) ) ;
			info.AddValue( "CourseCode", m_strCourseCode, typeof(string) ) ;
			info.AddValue( "SubjectCode", m_strSubjectCode, typeof(string) ) ;
			// The enum is added with typeof(CoBooleanType) so GetValue in Deserialize can ask for
			// the same type.
			info.AddValue( "IsFail", m_IsFail, typeof(CoBooleanType) ) ;
			info.AddValue( "MakeMan", m_strMakeMan, typeof(string) ) ;
			info.AddValue( "MakeTime", m_MakeTime, typeof(DateTime) ) ;
			info.AddValue( "FromMakeTime", m_FromMakeTime, typeof(DateTime) ) ;
			info.AddValue( "ToMakeTime", m_ToMakeTime, typeof(DateTime) ) ;
			info.AddValue( "EditMan", m_strEditMan, typeof(string) ) ;
			info.AddValue( "EditTime", m_EditTime, typeof(DateTime) ) ;
			info.AddValue( "FromEditTime", m_FromEditTime, typeof(DateTime) ) ;
			info.AddValue( "ToEditTime", m_ToEditTime, typeof(DateTime) ) ;
			info.AddValue( "Remark", m_strRemark, typeof(string) ) ;
		}

		/// <summary>
		/// Reads 21 values in a fixed order that must match XmlSerialize one for one, since each
		/// value is found by its position in the reader and not by a field name.
		/// </summary>
		protected override void XmlDeserialize( System.Xml.XmlReader reader )
		{
			System.Xml.Serialization.XmlSerializer serializer ;
			
			// A new XmlSerializer is built for each value, keyed only by the CLR type, so it
			// expects the element that type writes (such as string, decimal or dateTime) and
			// cannot tell ScoreTypeCode from Comments except by order.
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			m_strScoreTypeCode = (string)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			m_strComments = (string)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(decimal) ) ;
			m_decScoreStart = (decimal)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(decimal) ) ;
			m_decFromScoreStart = (decimal)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(decimal) ) ;
			m_decToScoreStart = (decimal)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(decimal) ) ;
			m_decScoreEnd = (decimal)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(decimal) ) ;
			m_decFromScoreEnd = (decimal)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(decimal) ) ;
			m_decToScoreEnd = (decimal)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			m_strGradeID = (string)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			m_strCourseCode = (string)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			m_strSubjectCode = (string)serializer.Deserialize( reader ) ;
			// Inserting, removing or moving a field on only one side shifts every later read, so a
			// string element could be offered to the CoBooleanType serializer here and fail.
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(CoBooleanType) ) ;
			m_IsFail = (CoBooleanType)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			m_strMakeMan = (string)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) ) ;
			m_MakeTime = (DateTime)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) ) ;
			m_FromMakeTime = (DateTime)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) ) ;
			m_ToMakeTime = (DateTime)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			m_strEditMan = (string)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) ) ;
			m_EditTime = (DateTime)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) ) ;
			m_FromEditTime = (DateTime)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) ) ;
			m_ToEditTime = (DateTime)serializer.Deserialize( reader ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			m_strRemark = (string)serializer.Deserialize( reader ) ;
		}
		
		/// <summary>
		/// Writes one element per field, named after its type and not after the field, in the exact
		/// order that XmlDeserialize reads them back.
		/// </summary>
		protected override void XmlSerialize( System.Xml.XmlWriter writer )
		{
			System.Xml.Serialization.XmlSerializer	serializer ;

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			// Each Serialize call writes one root element for one value into the shared writer, so
			// the writer carries the 21 elements in sequence.
			serializer.Serialize( writer, m_strScoreTypeCode ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			serializer.Serialize( writer, m_strComments ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(decimal) ) ;
			serializer.Serialize( writer, m_decScoreStart ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(decimal) ) ;
			serializer.Serialize( writer, m_decFromScoreStart ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(decimal) ) ;
			serializer.Serialize( writer, m_decToScoreStart ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(decimal) ) ;
			serializer.Serialize( writer, m_decScoreEnd ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(decimal) ) ;
			serializer.Serialize( writer, m_decFromScoreEnd ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(decimal) ) ;
			serializer.Serialize( writer, m_decToScoreEnd ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			serializer.Serialize( writer, m_strGradeID ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			serializer.Serialize( writer, m_strCourseCode ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			serializer.Serialize( writer, m_strSubjectCode ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(CoBooleanType) ) ;
			// The fail flag is written with an enum-typed serializer so XmlDeserialize can read it
			// back with the same type.
			serializer.Serialize( writer, m_IsFail ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			serializer.Serialize( writer, m_strMakeMan ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) ) ;
			serializer.Serialize( writer, m_MakeTime ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) ) ;
			serializer.Serialize( writer, m_FromMakeTime ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) ) ;
			serializer.Serialize( writer, m_ToMakeTime ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			serializer.Serialize( writer, m_strEditMan ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) ) ;
			serializer.Serialize( writer, m_EditTime ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) ) ;
			serializer.Serialize( writer, m_FromEditTime ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) ) ;
			serializer.Serialize( writer, m_ToEditTime ) ;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) ) ;
			serializer.Serialize( writer, m_strRemark ) ;
		}

		/// <summary>
		/// Returns a new object filled by the copy constructor, so the clone holds all 21 fields,
		/// the From/To bounds included.
		/// </summary>
		public override Object Clone()
		{
			return	new TBrScoreType( this ) ;
		}

		/// <summary>
		/// Puts each field into the Hashtable under its property name through the base helpers for
		/// each type; LoadFromJsonElement must read the same keys.
		/// </summary>
		protected override void SaveToJsonElement( System.Collections.Hashtable element )
		{
			JsonSetString( element, "ScoreTypeCode", m_strScoreTypeCode ) ;
			JsonSetString( element, "Comments", m_strComments ) ;
			JsonSetDecimal( element, "ScoreStart", m_decScoreStart ) ;
			JsonSetDecimal( element, "FromScoreStart", m_decFromScoreStart ) ;
			JsonSetDecimal( element, "ToScoreStart", m_decToScoreStart ) ;
			JsonSetDecimal( element, "ScoreEnd", m_decScoreEnd ) ;
			JsonSetDecimal( element, "FromScoreEnd", m_decFromScoreEnd ) ;
			JsonSetDecimal( element, "ToScoreEnd", m_decToScoreEnd ) ;
			JsonSetString( element, "GradeID", m_strGradeID ) ;
			JsonSetString( element, "CourseCode", m_strCourseCode ) ;
			JsonSetString( element, "SubjectCode", m_strSubjectCode ) ;
			// The fail flag goes through the boolean-type helper rather than JsonSetString, so it
			// is stored the way JsonGetBooleanType reads it.
			JsonSetBooleanType( element, "IsFail", m_IsFail ) ;
			JsonSetString( element, "MakeMan", m_strMakeMan ) ;
			JsonSetDateTime( element, "MakeTime", m_MakeTime ) ;
			JsonSetDateTime( element, "FromMakeTime", m_FromMakeTime ) ;
			JsonSetDateTime( element, "ToMakeTime", m_ToMakeTime ) ;
			JsonSetString( element, "EditMan", m_strEditMan ) ;
			JsonSetDateTime( element, "EditTime", m_EditTime ) ;
			JsonSetDateTime( element, "FromEditTime", m_FromEditTime ) ;
			JsonSetDateTime( element, "ToEditTime", m_ToEditTime ) ;
			JsonSetString( element, "Remark", m_strRemark ) ;
		}
		
		/// <summary>
		/// Replaces every field from the Hashtable by key, skipping the trimming setters; keys must
		/// match those in SaveToJsonElement.
		/// </summary>
		protected override void LoadFromJsonElement( System.Collections.Hashtable element )
		{
			m_strScoreTypeCode = JsonGetString( element, "ScoreTypeCode" ) ;
			m_strComments = JsonGetString( element, "Comments" ) ;
			m_decScoreStart = JsonGetDecimal( element, "ScoreStart" ) ;
			m_decFromScoreStart = JsonGetDecimal( element, "FromScoreStart" ) ;
			m_decToScoreStart = JsonGetDecimal( element, "ToScoreStart" ) ;
			m_decScoreEnd = JsonGetDecimal( element, "ScoreEnd" ) ;
			m_decFromScoreEnd = JsonGetDecimal( element, "FromScoreEnd" ) ;
			m_decToScoreEnd = JsonGetDecimal( element, "ToScoreEnd" ) ;
			m_strGradeID = JsonGetString( element, "GradeID" ) ;
			m_strCourseCode = JsonGetString( element, "CourseCode" ) ;
			m_strSubjectCode = JsonGetString( element, "SubjectCode" ) ;
			// The fail flag is read back with the matching helper for the type that
			// SaveToJsonElement used to write it.
			m_IsFail = JsonGetBooleanType( element, "IsFail" ) ;
			m_strMakeMan = JsonGetString( element, "MakeMan" ) ;
			m_MakeTime = JsonGetDateTime( element, "MakeTime" ) ;
			m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime" ) ;
			m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime" ) ;
			m_strEditMan = JsonGetString( element, "EditMan" ) ;
			m_EditTime = JsonGetDateTime( element, "EditTime" ) ;
			m_FromEditTime = JsonGetDateTime( element, "FromEditTime" ) ;
			m_ToEditTime = JsonGetDateTime( element, "ToEditTime" ) ;
			m_strRemark = JsonGetString( element, "Remark" ) ;
		}
	}
}
