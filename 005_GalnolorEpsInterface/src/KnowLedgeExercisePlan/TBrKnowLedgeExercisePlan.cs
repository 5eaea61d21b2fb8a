/*
 * Holds one exercise plan record and moves it between four forms: a field-by-field copy used by
 * Clone, binary SerializationInfo entries, a positional XML stream and a JSON Hashtable. The
 * record has string codes and texts, two CoBooleanType flags, a question count, and make/edit
 * timestamps. Each From/To date pair sits beside its single timestamp and is carried through every
 * form, so a range filter survives copying and transport. Serialize, Deserialize and the JSON
 * methods use the same key strings, while the XML methods rely only on order. Adding a field
 * therefore means changing all six of those members and the copy constructor together.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Text;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.KnowLedgeExercisePlan
{
	[Serializable]
	public class TBrKnowLedgeExercisePlan  : TBoDatum
	{
		private string m_strExercisePlanCode;		//计划编号
		private string m_strSchoolyearId;		//学年编码
		private string m_strSchooltermid;		//学期编码
		private string m_strCourseCode;		//科目编码
		private string m_strChapterCode;		//章节编码
		private string m_strTitle;		//标题
		private string m_strPurpose;		//练习目的
		private CoBooleanType m_IsShare;		//分享
		private int m_nTotalNum;		//题目总数
		private CoBooleanType m_IsFail;		//失败标识
		private string m_strMakeMan;		//制作人
		/// <summary>
		/// The From/To fields get their MinValue from these initializers, because the default
		/// constructor below does not assign them.
		/// </summary>
		private DateTime m_MakeTime = DateTime.MinValue;	//制作时间
		private DateTime m_FromMakeTime = DateTime.MinValue;	//制作时间(范围查询起始值)
		private DateTime m_ToMakeTime = DateTime.MinValue;	//制作时间(范围查询结束值)
		private string m_strEditMan;		//修改人
		private DateTime m_EditTime = DateTime.MinValue;	//修改时间
		private DateTime m_FromEditTime = DateTime.MinValue;	//修改时间(范围查询起始值)
		private DateTime m_ToEditTime = DateTime.MinValue;	//修改时间(范围查询结束值)
		private string m_strRemark;		//备注
		// 默认构造函数
		public TBrKnowLedgeExercisePlan()
		{
			// Strings start empty rather than null, and both flags start as CoBooleanType.Unknown.
			// TotalNum starts at Int32.MinValue rather than 0, so a fresh object can be told apart
			// from a plan whose count really is zero.
			m_strExercisePlanCode = string.Empty;
			m_strSchoolyearId = string.Empty;
			m_strSchooltermid = string.Empty;
			m_strCourseCode = string.Empty;
			m_strChapterCode = string.Empty;
			m_strTitle = string.Empty;
			m_strPurpose = string.Empty;
			m_IsShare = CoBooleanType.Unknown;
			m_nTotalNum = Int32.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		/// <summary>
		/// Copies all nineteen fields through the public getters, including the four From/To range
		/// dates that the default constructor leaves to their initializers; Clone depends on this
		/// list being complete.
		/// </summary>
		public TBrKnowLedgeExercisePlan( TBrKnowLedgeExercisePlan reference )
		{
			if ( reference != null )
			{
				m_strExercisePlanCode = reference.ExercisePlanCode;
				m_strSchoolyearId = reference.SchoolyearId;
				m_strSchooltermid = reference.Schooltermid;
				m_strCourseCode = reference.CourseCode;
				m_strChapterCode = reference.ChapterCode;
				m_strTitle = reference.Title;
				m_strPurpose = reference.Purpose;
				m_IsShare = reference.IsShare;
				m_nTotalNum = reference.TotalNum;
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
		}
		// 序列化对象时调用构造函数
		protected TBrKnowLedgeExercisePlan(SerializationInfo info, StreamingContext context) : base( info, context)
		{
		}
		#region 公共属性
		/// <summary>
		/// The setter trims leading and trailing white space, so "  A01 " is stored as "A01".
		/// Because Trim is called on the value, assigning null throws NullReferenceException. Every
		/// string property here follows the same rule.
		/// </summary>
		public string ExercisePlanCode
		{
			set
			{
				m_strExercisePlanCode = value.Trim();
			}
			get
			{
				return m_strExercisePlanCode;
			}
		}		

		public string SchoolyearId
		{
			set
			{
				m_strSchoolyearId = value.Trim();
			}
			get
			{
				return m_strSchoolyearId;
			}
		}		

		public string Schooltermid
		{
			set
			{
				m_strSchooltermid = value.Trim();
			}
			get
			{
				return m_strSchooltermid;
			}
		}		

		public string CourseCode
		{
			set
			{
				m_strCourseCode = value.Trim();
			}
			get
			{
				return m_strCourseCode;
			}
		}		

		public string ChapterCode
		{
			set
			{
				m_strChapterCode = value.Trim();
			}
			get
			{
				return m_strChapterCode;
			}
		}		

		public string Title
		{
			set
			{
				m_strTitle = value.Trim();
			}
			get
			{
				return m_strTitle;
			}
		}		

		public string Purpose
		{
			set
			{
				m_strPurpose = value.Trim();
			}
			get
			{
				return m_strPurpose;
			}
		}		

		/// <summary>
		/// The flag, count and DateTime setters store the value unchanged, with no trimming or
		/// range check.
		/// </summary>
		public CoBooleanType IsShare
		{
			set
			{
				m_IsShare = value;
			}
			get
			{
				return m_IsShare;
			}
		}		

		public int TotalNum
		{
			set
			{
				m_nTotalNum = value;
			}
			get
			{
				return m_nTotalNum;
			}
		}		

		public CoBooleanType IsFail
		{
			set
			{
				m_IsFail = value;
			}
			get
			{
				return m_IsFail;
			}
		}		

		public string MakeMan
		{
			set
			{
				m_strMakeMan = value.Trim();
			}
			get
			{
				return m_strMakeMan;
			}
		}		

		public DateTime MakeTime
		{
			set
			{
				m_MakeTime = value;
			}
			get
			{
				return m_MakeTime;
			}
		}		
		/// <summary>
		/// Nothing orders the two bounds against each other; a From value later than the To value
		/// is stored as given.
		/// </summary>
		public DateTime FromMakeTime
		{
			set
			{
				m_FromMakeTime = value;
			}
			get
			{
				return m_FromMakeTime;
			}
		}
		public DateTime ToMakeTime
		{
			set
			{
				m_ToMakeTime = value;
			}
			get
			{
				return m_ToMakeTime;
			}
		}

		public string EditMan
		{
			set
			{
				m_strEditMan = value.Trim();
			}
			get
			{
				return m_strEditMan;
			}
		}		

		public DateTime EditTime
		{
			set
			{
				m_EditTime = value;
			}
			get
			{
				return m_EditTime;
			}
		}		
		/// <summary>
		/// As with the make-time pair, these edit-time bounds are stored independently and are not
		/// compared with EditTime or with each other.
		/// </summary>
		public DateTime FromEditTime
		{
			set
			{
				m_FromEditTime = value;
			}
			get
			{
				return m_FromEditTime;
			}
		}
		public DateTime ToEditTime
		{
			set
			{
				m_ToEditTime = value;
			}
			get
			{
				return m_ToEditTime;
			}
		}

		public string Remark
		{
			set
			{
				m_strRemark = value.Trim();
			}
			get
			{
				return m_strRemark;
			}
		}
		#endregion
		#region 序列化与克隆
		// 以字节流的形式反序列化对象
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Every entry is read by the same key that Serialize writes. A key missing from info
			// makes the getter throw SerializationException, so renaming a key on one side breaks
			// streams written by the other. Values go straight into the fields and bypass the
			// trimming setters.
			m_strExercisePlanCode = info.GetString("ExercisePlanCode");
			m_strSchoolyearId = info.GetString("SchoolyearId");
			m_strSchooltermid = info.GetString("Schooltermid");
			m_strCourseCode = info.GetString("CourseCode");
			m_strChapterCode = info.GetString("ChapterCode");
			m_strTitle = info.GetString("Title");
			m_strPurpose = info.GetString("Purpose");
			// CoBooleanType has no typed getter on SerializationInfo, so it is fetched with
			// GetValue and its type and then cast back.
			m_IsShare = (CoBooleanType)info.GetValue("IsShare", typeof(CoBooleanType));
			m_nTotalNum = info.GetInt32("TotalNum");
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
		// 以字节流的形式序列化的对象
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each value is stored with its declared type, matching the typed getter Deserialize
			// later uses for the same key.
			info.AddValue("ExercisePlanCode", m_strExercisePlanCode, typeof(string));
			info.AddValue("SchoolyearId", m_strSchoolyearId, typeof(string));
			info.AddValue("Schooltermid", m_strSchooltermid, typeof(string));
			info.AddValue("CourseCode", m_strCourseCode, typeof(string));
			info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
			info.AddValue("Title", m_strTitle, typeof(string));
			info.AddValue("Purpose", m_strPurpose, typeof(string));
			info.AddValue("IsShare", m_IsShare, typeof(CoBooleanType));
			info.AddValue("TotalNum", m_nTotalNum, typeof(int));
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
		// 以XML形式反序列化对象
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Fields come back in exactly the order XmlSerialize writes them, and no field names
			// are checked. Swapping two reads of the same type, such as Title and Purpose,
			// silently exchanges their values. A type mismatch makes XmlSerializer throw
			// InvalidOperationException.
			XmlSerializer ser;
			ser = new XmlSerializer(typeof(string));
			// A new serializer is built for each value; each Deserialize call consumes one element
			// from reader, which leaves the reader on the next value.
			m_strExercisePlanCode = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			m_strSchoolyearId = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			m_strSchooltermid = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			m_strChapterCode = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			m_strTitle = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			m_strPurpose = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(CoBooleanType));
			m_IsShare = (CoBooleanType)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(int));
			m_nTotalNum = (int)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			m_strEditMan = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			m_strRemark = (string)ser.Deserialize(reader);
		}
		// 以XML形式序列化的对象
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes the nineteen values as consecutive XML elements named only after their types.
			// The stream is therefore positional and can only be read back by XmlDeserialize in
			// this same order.
			XmlSerializer ser;
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strExercisePlanCode);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strSchoolyearId);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strSchooltermid);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strCourseCode);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strChapterCode);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strTitle);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strPurpose);
			ser = new XmlSerializer(typeof(CoBooleanType));
			ser.Serialize(writer, m_IsShare);
			ser = new XmlSerializer(typeof(int));
			ser.Serialize(writer, m_nTotalNum);
			ser = new XmlSerializer(typeof(CoBooleanType));
			ser.Serialize(writer, m_IsFail);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strMakeMan);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_MakeTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_FromMakeTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_ToMakeTime);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strEditMan);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_EditTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_FromEditTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_ToEditTime);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strRemark);
		}
		// 克隆对象
		public override Object Clone()
		{
			// Clone is only as complete as the copy constructor, since it delegates the whole copy
			// to it.
			TBrKnowLedgeExercisePlan KnowLedgeExercisePlan = new TBrKnowLedgeExercisePlan( this );
			return KnowLedgeExercisePlan;
		}
		/// <summary>
		/// Writes each field into element under its property name, using one helper per value kind:
		/// string, boolean type, integer and date.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "ExercisePlanCode", m_strExercisePlanCode);
			JsonSetString(element, "SchoolyearId", m_strSchoolyearId);
			JsonSetString(element, "Schooltermid", m_strSchooltermid);
			JsonSetString(element, "CourseCode", m_strCourseCode);
			JsonSetString(element, "ChapterCode", m_strChapterCode);
			JsonSetString(element, "Title", m_strTitle);
			JsonSetString(element, "Purpose", m_strPurpose);
			JsonSetBooleanType(element, "IsShare", m_IsShare);
			JsonSetInteger(element, "TotalNum", m_nTotalNum);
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
		/// Reads back the keys SaveToJsonElement writes. Values are assigned to the fields directly
		/// rather than through the setters, so strings in element keep any surrounding white space.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strExercisePlanCode = JsonGetString(element, "ExercisePlanCode");
			m_strSchoolyearId = JsonGetString(element, "SchoolyearId");
			m_strSchooltermid = JsonGetString(element, "Schooltermid");
			m_strCourseCode = JsonGetString(element, "CourseCode");
			m_strChapterCode = JsonGetString(element, "ChapterCode");
			m_strTitle = JsonGetString(element, "Title");
			m_strPurpose = JsonGetString(element, "Purpose");
			m_IsShare = JsonGetBooleanType(element, "IsShare");
			m_nTotalNum = JsonGetInteger(element, "TotalNum");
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
