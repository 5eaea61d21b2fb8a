/*
 * Holds one record of sixteen values (six codes, a failure flag, maker and editor names with
 * times, two From/To time pairs and a remark) as a TBoDatum that can be cloned and carried through
 * three formats. Values enter through property setters that trim strings, through the copy
 * constructor, or through the load overrides; the load overrides write fields directly, so they
 * skip trimming. SerializationInfo stores each value under its property name, while the XML pair
 * reads values back by position only, so XmlSerialize and XmlDeserialize must keep the same field
 * order. A new field has to be added to both constructors and all six format overrides.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.EpsInterface;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.KnowledgerTestForeExerInfo
{
	[Serializable]
	public class TBrKnowledgerTestForeExerInfo : TBoDatum
	{
		/// <summary>
		/// String fields hold trimmed text when set through their properties, but the load
		/// overrides store whatever text they receive.
		/// </summary>
		private string m_strForeExerCode;
		private string m_strSchoolYearId;
		private string m_strSchoolTermId;
		private string m_strCourseCode;
		private string m_strMaterialCode;
		private string m_strChapterCode;
		/// <summary>
		/// Three-state flag held as CoBooleanType; a new instance starts it at Unknown.
		/// </summary>
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The four From/To times are not set by the parameterless constructor, so they start at
		/// default(DateTime), which is the same instant as DateTime.MinValue.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		/// <summary>
		/// Every string field starts as String.Empty rather than null, so getters on a new instance
		/// return empty text.
		/// </summary>
		public TBrKnowledgerTestForeExerInfo() : base()
		{
			m_strForeExerCode = String.Empty;
			m_strSchoolYearId = String.Empty;
			m_strSchoolTermId = String.Empty;
			m_strCourseCode = String.Empty;
			m_strMaterialCode = String.Empty;
			m_strChapterCode = String.Empty;
			// Unknown, not a true or false value, marks that no outcome has been set yet.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			// MakeTime and EditTime are set to DateTime.MinValue explicitly; the From/To pairs
			// reach the same value through the language default.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// Clone builds its copy here, so this constructor and Clone must both cover every field.
		/// </summary>
		public TBrKnowledgerTestForeExerInfo(TBrKnowledgerTestForeExerInfo reference) : base()
		{
			// With a null reference the fields keep their language defaults, so string fields are
			// null here rather than String.Empty as in the parameterless constructor, and a later
			// Trim on them would throw.
			if (reference == null)	return;

			// Values are read through getters and written straight to fields, so no trimming is
			// applied again; strings are immutable, so sharing them with the source is harmless.
			m_strForeExerCode = reference.ForeExerCode;
			m_strSchoolYearId = reference.SchoolYearId;
			m_strSchoolTermId = reference.SchoolTermId;
			m_strCourseCode = reference.CourseCode;
			m_strMaterialCode = reference.MaterialCode;
			m_strChapterCode = reference.ChapterCode;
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
		/// The body reads no values; this constructor only passes info and context to the base
		/// constructor.
		/// </summary>
		protected TBrKnowledgerTestForeExerInfo(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public string ForeExerCode
		{
			get
			{
				return m_strForeExerCode;
			}
			set
			{
				// Trim removes leading and trailing white space, so "  C01 " is stored as "C01"; a
				// null value throws NullReferenceException because Trim is called on it.
				m_strForeExerCode = value.Trim();
			}
		}

		public string SchoolYearId
		{
			get
			{
				return m_strSchoolYearId;
			}
			set
			{
				m_strSchoolYearId = value.Trim();
			}
		}

		public string SchoolTermId
		{
			get
			{
				return m_strSchoolTermId;
			}
			set
			{
				m_strSchoolTermId = value.Trim();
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

		public string MaterialCode
		{
			get
			{
				return m_strMaterialCode;
			}
			set
			{
				m_strMaterialCode = value.Trim();
			}
		}

		public string ChapterCode
		{
			get
			{
				return m_strChapterCode;
			}
			set
			{
				m_strChapterCode = value.Trim();
			}
		}
		/// <summary>
		/// Unlike the string properties, the setter stores the value as given, with no normalising.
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

		/// <summary>
		/// DateTime setters store values unchanged, including MinValue, which the parameterless
		/// constructor uses for an unset time.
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
		/// Stored and carried through every format like MakeTime, but no code in this class
		/// compares it with MakeTime or ToMakeTime.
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
				m_strRemark = value.Trim();
			}
		}

		/// <summary>
		/// Each key must match the name used in Serialize exactly, because SerializationInfo looks
		/// values up by name and a missing key makes the getter throw; order does not matter here.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strForeExerCode = info.GetString("ForeExerCode");
			m_strSchoolYearId = info.GetString("SchoolYearId");
			m_strSchoolTermId = info.GetString("SchoolTermId");
			m_strCourseCode = info.GetString("CourseCode");
			m_strMaterialCode = info.GetString("MaterialCode");
			m_strChapterCode = info.GetString("ChapterCode");
			// The enum is read through GetValue and then cast, because SerializationInfo has no
			// typed getter for CoBooleanType.
			m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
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
		/// Writes every field under the matching property name; the explicit type argument records
		/// the declared type of each value, which Deserialize expects when it reads the value back.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ForeExerCode", m_strForeExerCode, typeof(string));
			info.AddValue("SchoolYearId", m_strSchoolYearId, typeof(string));
			info.AddValue("SchoolTermId", m_strSchoolTermId, typeof(string));
			info.AddValue("CourseCode", m_strCourseCode, typeof(string));
			info.AddValue("MaterialCode", m_strMaterialCode, typeof(string));
			info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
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
		/// Nothing names the fields in this stream, so each XmlSerializer consumes the next element
		/// in turn. The order here must match XmlSerialize exactly: swapping two strings would
		/// silently exchange their values, and swapping a string with a DateTime would make
		/// deserialization fail.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer Serializer;
			Serializer = new XmlSerializer(typeof(string));
			m_strForeExerCode = (string)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(string));
			m_strSchoolYearId = (string)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(string));
			m_strSchoolTermId = (string)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(string));
			m_strMaterialCode = (string)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(string));
			m_strChapterCode = (string)Serializer.Deserialize(reader);
			// IsFail sits seventh in the stream, between ChapterCode and MakeMan, and needs its
			// own serializer for CoBooleanType.
			Serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)Serializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes the sixteen values one after another, each as the root element its type
		/// serializer produces, in the order XmlDeserialize reads them back.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer Serializer;
			Serializer = new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strForeExerCode);
			Serializer = new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strSchoolYearId);
			Serializer = new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strSchoolTermId);
			Serializer = new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strCourseCode);
			Serializer = new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strMaterialCode);
			Serializer = new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strChapterCode);
			Serializer = new XmlSerializer(typeof(CoBooleanType));
			Serializer.Serialize(writer, m_IsFail);
			Serializer = new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strMakeMan);
			Serializer = new XmlSerializer(typeof(DateTime));
			Serializer.Serialize(writer, m_MakeTime);
			Serializer = new XmlSerializer(typeof(DateTime));
			Serializer.Serialize(writer, m_FromMakeTime);
			Serializer = new XmlSerializer(typeof(DateTime));
			Serializer.Serialize(writer, m_ToMakeTime);
			Serializer = new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strEditMan);
			Serializer = new XmlSerializer(typeof(DateTime));
			Serializer.Serialize(writer, m_EditTime);
			Serializer = new XmlSerializer(typeof(DateTime));
			Serializer.Serialize(writer, m_FromEditTime);
			Serializer = new XmlSerializer(typeof(DateTime));
			Serializer.Serialize(writer, m_ToEditTime);
			Serializer = new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Returns a new instance built by the copy constructor, so the clone has every field,
		/// including the From/To times.
		/// </summary>
		public override object Clone()
		{
			return new TBrKnowledgerTestForeExerInfo(this);
		}
		/// <summary>
		/// Values are read through the getters, and each JsonSet helper is chosen by value type:
		/// string, CoBooleanType or DateTime.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "ForeExerCode", ForeExerCode);
			JsonSetString(element, "SchoolYearId", SchoolYearId);
			JsonSetString(element, "SchoolTermId", SchoolTermId);
			JsonSetString(element, "CourseCode", CourseCode);
			JsonSetString(element, "MaterialCode", MaterialCode);
			JsonSetString(element, "ChapterCode", ChapterCode);
			JsonSetBooleanType(element, "IsFail", IsFail);
			JsonSetString(element, "MakeMan", MakeMan);
			JsonSetDateTime(element, "MakeTime", MakeTime);
			JsonSetDateTime(element, "FromMakeTime", FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", ToMakeTime);
			JsonSetString(element, "EditMan", EditMan);
			JsonSetDateTime(element, "EditTime", EditTime);
			JsonSetDateTime(element, "FromEditTime", FromEditTime);
			JsonSetDateTime(element, "ToEditTime", ToEditTime);
			JsonSetString(element, "Remark", Remark);
		}

		/// <summary>
		/// Fields are assigned directly, so strings from JSON keep any surrounding white space; the
		/// keys must match those written by SaveToJsonElement.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strForeExerCode = JsonGetString(element, "ForeExerCode");
			m_strSchoolYearId = JsonGetString(element, "SchoolYearId");
			m_strSchoolTermId = JsonGetString(element, "SchoolTermId");
			m_strCourseCode = JsonGetString(element, "CourseCode");
			m_strMaterialCode = JsonGetString(element, "MaterialCode");
			m_strChapterCode = JsonGetString(element, "ChapterCode");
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
	}
}
