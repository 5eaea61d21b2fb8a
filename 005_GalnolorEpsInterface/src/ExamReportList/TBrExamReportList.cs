/*
 * Holds one exam report list record as a serializable TBoDatum: five codes, a score kept as text,
 * two CoBooleanType flags, maker and editor names with their times, From/To bounds for both times,
 * and a remark. String setters trim their input, while the flag and date setters store values as
 * given. The same seventeen fields pass through three overridden format pairs: SerializationInfo
 * keys, a positional XmlSerializer sequence, and Hashtable-based JSON. In each pair the reading
 * method takes back exactly what its partner writes. Clone and the copy constructor copy every
 * field, including the From/To range values.
 */
using System;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamReportList
{
	/// <summary>
	/// The attribute is not inherited, so a class deriving from this one needs its own
	/// [Serializable] to be runtime-serializable.
	/// </summary>
	[Serializable]
	public class TBrExamReportList : TBoDatum
	{
		/// <summary>
		/// Backing fields for the properties below. Values passed through the string setters are
		/// trimmed, but values restored by Deserialize, XmlDeserialize or LoadFromJsonElement are
		/// stored exactly as read.
		/// </summary>
		private string m_strListCode;
		private string m_strReportCode;
		private string m_strExamCode;
		private string m_strStudentCode;
		private string m_strCourseCode;
		private CoBooleanType m_IsNeedEdit;
		/// <summary>
		/// The score is held as text and is never parsed or range-checked in this class.
		/// </summary>
		private string m_strScore;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The From/To pairs for make and edit times are ordinary fields with no check that From
		/// precedes To. Only the copy constructor and the format methods touch them besides their
		/// properties.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		/// <summary>
		/// Strings start empty rather than null, and both flags start at the value -1 cast to
		/// CoBooleanType. MakeTime and EditTime are set to DateTime.MinValue. The four From/To
		/// fields are not assigned and keep default(DateTime), which is the same value as
		/// DateTime.MinValue.
		/// </summary>
		public TBrExamReportList()
		{
			m_strListCode = string.Empty;
			m_strReportCode = string.Empty;
			m_strExamCode = string.Empty;
			m_strStudentCode = string.Empty;
			m_strCourseCode = string.Empty;
			m_IsNeedEdit = (CoBooleanType)(-1);
			m_strScore = string.Empty;
			m_IsFail = (CoBooleanType)(-1);
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copies all seventeen fields from reference through its getters. The getters return the
		/// stored values unchanged, so nothing is trimmed again. Strings are immutable, so sharing
		/// them with reference is harmless.
		/// </summary>
		public TBrExamReportList(TBrExamReportList reference)
		{
			// With a null reference no field is assigned. Strings stay null, the flags hold their
			// type's default, and all dates are default(DateTime). This differs from the
			// parameterless constructor, whose strings are empty.
			if(reference == null)
				return;

			m_strListCode = reference.ListCode;
			m_strReportCode = reference.ReportCode;
			m_strExamCode = reference.ExamCode;
			m_strStudentCode = reference.StudentCode;
			m_strCourseCode = reference.CourseCode;
			m_IsNeedEdit = reference.IsNeedEdit;
			m_strScore = reference.Score;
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
		/// Passes info and context to the base constructor and assigns nothing itself, so any field
		/// values restored here come from the base class.
		/// </summary>
		protected TBrExamReportList(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public string ListCode
		{
			get
			{
				return m_strListCode;
			}
			set
			{
				// Trims leading and trailing white space, so "  L001 " is stored as "L001". A null
				// value makes Trim throw NullReferenceException, so clear the field with
				// string.Empty instead.
				m_strListCode = value.Trim();
			}
		}

		public string ReportCode
		{
			get
			{
				return m_strReportCode;
			}
			set
			{
				m_strReportCode = value.Trim();
			}
		}

		public string ExamCode
		{
			get
			{
				return m_strExamCode;
			}
			set
			{
				m_strExamCode = value.Trim();
			}
		}

		public string StudentCode
		{
			get
			{
				return m_strStudentCode;
			}
			set
			{
				m_strStudentCode = value.Trim();
			}
		}

		public string CourseCode
		{
			get
			{
				return m_strCourseCode;
			}
			set
			{
				m_strCourseCode = value.Trim();
			}
		}

		public CoBooleanType IsNeedEdit
		{
			get
			{
				return m_IsNeedEdit;
			}
			set
			{
				// Stored as given; unlike the string setters there is no normalisation or
				// validation.
				m_IsNeedEdit = value;
			}
		}

		public string Score
		{
			get
			{
				return m_strScore;
			}
			set
			{
				// Same trimming as the code setters: " 85.5" becomes "85.5", and a blank score of
				// spaces becomes an empty string.
				m_strScore = value.Trim();
			}
		}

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

		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// No check ties MakeTime to the FromMakeTime/ToMakeTime range; all three are
				// independent values.
				m_MakeTime = value;
			}
		}

		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				// Range bounds may be set in any order. Nothing swaps or validates them if
				// FromMakeTime ends up later than ToMakeTime.
				m_FromMakeTime = value;
			}
		}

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

		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				// A remark of only spaces is stored as an empty string.
				m_strRemark = value.Trim();
			}
		}

		/// <summary>
		/// Reads the seventeen values back by the same keys Serialize writes. A key missing from
		/// info makes the getter throw SerializationException, so renaming a key on only one side
		/// breaks reading.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strListCode = info.GetString("ListCode");
			m_strReportCode = info.GetString("ReportCode");
			m_strExamCode = info.GetString("ExamCode");
			m_strStudentCode = info.GetString("StudentCode");
			m_strCourseCode = info.GetString("CourseCode");
			// GetValue returns object, hence the cast. The type passed here must match the one
			// given to AddValue for the same key in Serialize.
			m_IsNeedEdit = (CoBooleanType)info.GetValue("IsNeedEdit", typeof(CoBooleanType));
			m_strScore = info.GetString("Score");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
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
		/// Writes each field under a key equal to its property name. Passing the declared type lets
		/// a null string field still be recorded as a string entry.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ListCode", m_strListCode, typeof(string));
			info.AddValue("ReportCode", m_strReportCode, typeof(string));
			info.AddValue("ExamCode", m_strExamCode, typeof(string));
			info.AddValue("StudentCode", m_strStudentCode, typeof(string));
			info.AddValue("CourseCode", m_strCourseCode, typeof(string));
			info.AddValue("IsNeedEdit", m_IsNeedEdit, typeof(CoBooleanType));
			info.AddValue("Score", m_strScore, typeof(string));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));
		}
		
		/// <summary>
		/// Reads values by position only: each XmlSerializer consumes the next element of its type
		/// from reader. This sequence must therefore match XmlSerialize one for one. Inserting or
		/// reordering a field on one side shifts every later value into the wrong field or makes a
		/// cast fail.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// A new XmlSerializer is built for each value. The constructor that takes only a Type
			// reuses its generated serializer after the first use of each of these three types.
			XmlSerializer serializerm_strListCode = new XmlSerializer(typeof(string));
			m_strListCode = (string)serializerm_strListCode.Deserialize(reader);
			XmlSerializer serializerm_strReportCode = new XmlSerializer(typeof(string));
			m_strReportCode = (string)serializerm_strReportCode.Deserialize(reader);
			XmlSerializer serializerm_strExamCode = new XmlSerializer(typeof(string));
			m_strExamCode = (string)serializerm_strExamCode.Deserialize(reader);
			XmlSerializer serializerm_strStudentCode = new XmlSerializer(typeof(string));
			m_strStudentCode = (string)serializerm_strStudentCode.Deserialize(reader);
			XmlSerializer serializerm_strCourseCode = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)serializerm_strCourseCode.Deserialize(reader);
			XmlSerializer serializerm_IsNeedEdit = new XmlSerializer(typeof(CoBooleanType));
			// An enum element is matched against CoBooleanType's names when reading. A value
			// written from a number with no named member, such as the constructor's -1, depends on
			// how XmlSerializer formatted it.
			m_IsNeedEdit = (CoBooleanType)serializerm_IsNeedEdit.Deserialize(reader);
			XmlSerializer serializerm_strScore = new XmlSerializer(typeof(string));
			m_strScore = (string)serializerm_strScore.Deserialize(reader);
			XmlSerializer serializerm_IsFail = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializerm_IsFail.Deserialize(reader);
			XmlSerializer serializerm_strMakeMan = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializerm_strMakeMan.Deserialize(reader);
			XmlSerializer serializerm_MakeTime = new XmlSerializer(typeof(DateTime));
			// DateTime values are read in the XML dateTime format that XmlSerializer writes in
			// XmlSerialize.
			m_MakeTime = (DateTime)serializerm_MakeTime.Deserialize(reader);
			XmlSerializer serializerm_FromMakeTime = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializerm_FromMakeTime.Deserialize(reader);
			XmlSerializer serializerm_ToMakeTime = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializerm_ToMakeTime.Deserialize(reader);
			XmlSerializer serializerm_strEditMan = new XmlSerializer(typeof(string));
			m_strEditMan = (string)serializerm_strEditMan.Deserialize(reader);
			XmlSerializer serializerm_EditTime = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializerm_EditTime.Deserialize(reader);
			XmlSerializer serializerm_FromEditTime = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializerm_FromEditTime.Deserialize(reader);
			XmlSerializer serializerm_ToEditTime = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializerm_ToEditTime.Deserialize(reader);
			XmlSerializer serializerm_strRemark = new XmlSerializer(typeof(string));
			m_strRemark = (string)serializerm_strRemark.Deserialize(reader);
		}

		/// <summary>
		/// Writes one element per field, carrying no field name, in the same order XmlDeserialize
		/// reads them. Strings go out as string elements and dates as dateTime elements.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializerm_strListCode = new XmlSerializer(typeof(string));
			serializerm_strListCode.Serialize(writer, m_strListCode);
			XmlSerializer serializerm_strReportCode = new XmlSerializer(typeof(string));
			serializerm_strReportCode.Serialize(writer, m_strReportCode);
			XmlSerializer serializerm_strExamCode = new XmlSerializer(typeof(string));
			serializerm_strExamCode.Serialize(writer, m_strExamCode);
			XmlSerializer serializerm_strStudentCode = new XmlSerializer(typeof(string));
			serializerm_strStudentCode.Serialize(writer, m_strStudentCode);
			XmlSerializer serializerm_strCourseCode = new XmlSerializer(typeof(string));
			serializerm_strCourseCode.Serialize(writer, m_strCourseCode);
			XmlSerializer serializerm_IsNeedEdit = new XmlSerializer(typeof(CoBooleanType));
			serializerm_IsNeedEdit.Serialize(writer, m_IsNeedEdit);
			XmlSerializer serializerm_strScore = new XmlSerializer(typeof(string));
			serializerm_strScore.Serialize(writer, m_strScore);
			XmlSerializer serializerm_IsFail = new XmlSerializer(typeof(CoBooleanType));
			serializerm_IsFail.Serialize(writer, m_IsFail);
			XmlSerializer serializerm_strMakeMan = new XmlSerializer(typeof(string));
			serializerm_strMakeMan.Serialize(writer, m_strMakeMan);
			XmlSerializer serializerm_MakeTime = new XmlSerializer(typeof(DateTime));
			serializerm_MakeTime.Serialize(writer, m_MakeTime);
			XmlSerializer serializerm_FromMakeTime = new XmlSerializer(typeof(DateTime));
			serializerm_FromMakeTime.Serialize(writer, m_FromMakeTime);
			XmlSerializer serializerm_ToMakeTime = new XmlSerializer(typeof(DateTime));
			serializerm_ToMakeTime.Serialize(writer, m_ToMakeTime);
			XmlSerializer serializerm_strEditMan = new XmlSerializer(typeof(string));
			serializerm_strEditMan.Serialize(writer, m_strEditMan);
			XmlSerializer serializerm_EditTime = new XmlSerializer(typeof(DateTime));
			serializerm_EditTime.Serialize(writer, m_EditTime);
			XmlSerializer serializerm_FromEditTime = new XmlSerializer(typeof(DateTime));
			serializerm_FromEditTime.Serialize(writer, m_FromEditTime);
			XmlSerializer serializerm_ToEditTime = new XmlSerializer(typeof(DateTime));
			serializerm_ToEditTime.Serialize(writer, m_ToEditTime);
			XmlSerializer serializerm_strRemark = new XmlSerializer(typeof(string));
			serializerm_strRemark.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Returns a new instance built by the copy constructor, so a clone holds the same
		/// seventeen values. A field added to the class must also be copied there for clones to
		/// keep it.
		/// </summary>
		public override object Clone()
		{
			return new TBrExamReportList(this);
		}

		
		/// <summary>
		/// Stores each field in element under the same names used by Serialize, through the base
		/// class helpers for strings, CoBooleanType values and dates. LoadFromJsonElement reads
		/// these same keys back.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			JsonSetString( element, "ListCode", m_strListCode );
			JsonSetString( element, "ReportCode", m_strReportCode );
			JsonSetString( element, "ExamCode", m_strExamCode );
			JsonSetString( element, "StudentCode", m_strStudentCode );
			JsonSetString( element, "CourseCode", m_strCourseCode );
			JsonSetBooleanType( element, "IsNeedEdit", m_IsNeedEdit );
			JsonSetString( element, "Score", m_strScore );
			JsonSetBooleanType( element, "IsFail", m_IsFail );
			JsonSetString( element, "MakeMan", m_strMakeMan );
			JsonSetDateTime( element, "MakeTime", m_MakeTime );
			JsonSetDateTime( element, "FromMakeTime", m_FromMakeTime );
			JsonSetDateTime( element, "ToMakeTime", m_ToMakeTime );
			JsonSetString( element, "EditMan", m_strEditMan );
			JsonSetDateTime( element, "EditTime", m_EditTime );
			JsonSetDateTime( element, "FromEditTime", m_FromEditTime );
			JsonSetDateTime( element, "ToEditTime", m_ToEditTime );
			JsonSetString( element, "Remark", m_strRemark );
		}

		/// <summary>
		/// Assigns every field from element by key, bypassing the setters, so strings loaded here
		/// are not trimmed. The key list must stay in step with SaveToJsonElement, or a value is
		/// lost or lands in the wrong field.
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			m_strListCode = JsonGetString( element, "ListCode" );
			m_strReportCode = JsonGetString( element, "ReportCode" );
			m_strExamCode = JsonGetString( element, "ExamCode" );
			m_strStudentCode = JsonGetString( element, "StudentCode" );
			m_strCourseCode = JsonGetString( element, "CourseCode" );
			m_IsNeedEdit = JsonGetBooleanType( element, "IsNeedEdit" );
			m_strScore = JsonGetString( element, "Score" );
			m_IsFail = JsonGetBooleanType( element, "IsFail" );
			m_strMakeMan = JsonGetString( element, "MakeMan" );
			m_MakeTime = JsonGetDateTime( element, "MakeTime" );
			m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime" );
			m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime" );
			m_strEditMan = JsonGetString( element, "EditMan" );
			m_EditTime = JsonGetDateTime( element, "EditTime" );
			m_FromEditTime = JsonGetDateTime( element, "FromEditTime" );
			m_ToEditTime = JsonGetDateTime( element, "ToEditTime" );
			m_strRemark = JsonGetString( element, "Remark" );
		}
	}
}
