/*
 * A serializable record, derived from TBoDatum, that holds a homework warning: seven string codes,
 * a warning text, a CoBooleanType IsFail flag, the make and edit account names and times, From/To
 * DateTime pairs for both times, and a remark. The public string setters trim their input. The
 * copy constructor, Deserialize, XmlDeserialize and LoadFromJsonElement all write the fields
 * directly, so loaded values are kept exactly as stored. The same eighteen fields go out and come
 * back through three formats: named SerializationInfo entries, a positional run of XML elements,
 * and a Hashtable keyed by the same names. Clone builds its copy through the copy constructor.
 */
using System;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.HomeworkWarning
{
	/// <summary>
	/// TBrHomeworkWarning类描述
	/// </summary>
	[Serializable]
	public class TBrHomeworkWarning : TBoDatum
	{
		/// <summary>
		/// 预警编号
		/// </summary>
		private string m_strWarningCode;
		/// <summary>
		/// 班级编号
		/// </summary>
		private string m_strClassCode;
		/// <summary>
		/// 所属学科
		/// </summary>
		private string m_strSubjectCode;
		/// <summary>
		/// 任课教师编号
		/// </summary>
		private string m_strTeacherCode;
		/// <summary>
		/// 班主任教师编号
		/// </summary>
		private string m_strHeadTeacherCode;
		/// <summary>
		/// 学生编号
		/// </summary>
		private string m_strStudentCode;
		/// <summary>
		/// 家长编号
		/// </summary>
		private string m_strParentCode;
		/// <summary>
		/// 预警内容
		/// </summary>
		private string m_strWarningContext;
		/// <summary>
		/// 是否失效
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// 录入人账号
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// 录入时间
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// 录入时间起始值
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 录入时间终止值
		/// </summary>
		private DateTime m_ToMakeTime;
		/// <summary>
		/// 编辑人账号
		/// </summary>
		private string m_strEditMan;
		/// <summary>
		/// 编辑时间
		/// </summary>
		private DateTime m_EditTime;
		/// <summary>
		/// 编辑时间起始值
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// 编辑时间终止值
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
		/// 备注
		/// </summary>
		private string m_strRemark;

		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrHomeworkWarning()
		{
			// Strings start as string.Empty, so getters on a fresh record return "" rather than
			// null. The four From/To fields are not set here and keep default(DateTime), which
			// equals DateTime.MinValue, so all six DateTime fields of a fresh record read the same
			// value.
			m_strWarningCode = string.Empty;
			m_strClassCode = string.Empty;
			m_strSubjectCode = string.Empty;
			m_strTeacherCode = string.Empty;
			m_strHeadTeacherCode = string.Empty;
			m_strStudentCode = string.Empty;
			m_strParentCode = string.Empty;
			m_strWarningContext = string.Empty;
			// IsFail is set to CoBooleanType.Unknown explicitly rather than left at the enum's
			// zero value.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrHomeworkWarning(TBrHomeworkWarning reference)
		{
			// There is no chaining to the parameterless constructor. A null reference leaves null
			// strings and IsFail at the enum's zero value instead of string.Empty and
			// CoBooleanType.Unknown, so the codes of such a copy read as null.
			if(reference == null)
				return;
			
			// Values are read through the source's getters and written straight to the fields,
			// which skips the trimming setters. A null string in the source is copied as null
			// instead of throwing. Strings, DateTime and enum values are immutable, so the copy
			// shares no mutable state with the source. Only the fields declared in this class are
			// copied; the TBoDatum part comes from its parameterless constructor.
			m_strWarningCode = reference.WarningCode;
			m_strClassCode = reference.ClassCode;
			m_strSubjectCode = reference.SubjectCode;
			m_strTeacherCode = reference.TeacherCode;
			m_strHeadTeacherCode = reference.HeadTeacherCode;
			m_strStudentCode = reference.StudentCode;
			m_strParentCode = reference.ParentCode;
			m_strWarningContext = reference.WarningContext;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// The From/To range values are copied as well, even though the parameterless
			// constructor never sets them, so a copy keeps any range the source carried.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrHomeworkWarning(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region 属性

		/// <summary>
		/// 预警编号
		/// </summary>
		public string WarningCode
		{
			get
			{
				return m_strWarningCode;
			}
			set
			{
				// Trim strips leading and trailing whitespace, so " W001 " is stored as "W001". A
				// null value throws NullReferenceException because Trim is called on it. Every
				// string property below follows the same rule.
				m_strWarningCode = value.Trim();
			}
		}		
		/// <summary>
		/// 班级编号
		/// </summary>
		public string ClassCode
		{
			get
			{
				return m_strClassCode;
			}
			set
			{
				m_strClassCode = value.Trim();
			}
		}		
		/// <summary>
		/// 所属学科
		/// </summary>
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
		/// <summary>
		/// 任课教师编号
		/// </summary>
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
		/// <summary>
		/// 班主任教师编号
		/// </summary>
		public string HeadTeacherCode
		{
			get
			{
				return m_strHeadTeacherCode;
			}
			set
			{
				m_strHeadTeacherCode = value.Trim();
			}
		}		
		/// <summary>
		/// 学生编号
		/// </summary>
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
		/// <summary>
		/// 家长编号
		/// </summary>
		public string ParentCode
		{
			get
			{
				return m_strParentCode;
			}
			set
			{
				m_strParentCode = value.Trim();
			}
		}		
		/// <summary>
		/// 预警内容
		/// </summary>
		public string WarningContext
		{
			get
			{
				return m_strWarningContext;
			}
			set
			{
				// Trimming also applies to this free text: leading spaces and trailing line breaks
				// are dropped, while line breaks inside the text are kept.
				m_strWarningContext = value.Trim();
			}
		}		
		/// <summary>
		/// 是否失效
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				// Any CoBooleanType value is stored as given, including one cast from an integer
				// that matches no named member.
				m_IsFail = value;
			}
		}		
		/// <summary>
		/// 录入人账号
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
		/// <summary>
		/// 录入时间
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// Nothing checks MakeTime against FromMakeTime or ToMakeTime, and its DateTimeKind
				// is kept unchanged.
				m_MakeTime = value;
			}
		}		
		/// <summary>
		/// 录入时间起始值
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				// No rule ties FromMakeTime to ToMakeTime, so a From value later than the To value
				// is accepted as is.
				m_FromMakeTime = value;
			}
		}		
		/// <summary>
		/// 录入时间终止值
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
		/// 编辑人账号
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
		/// 编辑时间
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
		/// 编辑时间起始值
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
		/// 编辑时间终止值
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
		/// 备注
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
		

		#endregion

		#region implement protected method

		/// <summary>
		/// Deserialize
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Each key must match the name written in Serialize. GetString, GetValue and
			// GetDateTime throw SerializationException when a key is absent, so renaming a key on
			// only one side breaks reading data written by the other. Fields are assigned
			// directly, so strings come back untrimmed and may be null.
			m_strWarningCode = info.GetString("WarningCode");
			m_strClassCode = info.GetString("ClassCode");
			m_strSubjectCode = info.GetString("SubjectCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_strHeadTeacherCode = info.GetString("HeadTeacherCode");
			m_strStudentCode = info.GetString("StudentCode");
			m_strParentCode = info.GetString("ParentCode");
			m_strWarningContext = info.GetString("WarningContext");
			// SerializationInfo has no typed getter for this enum, so the value is read with
			// GetValue and then cast.
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", (typeof(CoBooleanType)));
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
		/// Serialize
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Writes all eighteen fields under keys equal to the property names. Only the key
			// names matter when reading, not the order of the AddValue calls. A new field needs
			// matching lines in Deserialize, both XML methods, both JSON methods and the copy
			// constructor.
			info.AddValue("WarningCode", m_strWarningCode, typeof(string));
			info.AddValue("ClassCode", m_strClassCode, typeof(string));
			info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
			info.AddValue("HeadTeacherCode", m_strHeadTeacherCode, typeof(string));
			info.AddValue("StudentCode", m_strStudentCode, typeof(string));
			info.AddValue("ParentCode", m_strParentCode, typeof(string));
			info.AddValue("WarningContext", m_strWarningContext, typeof(string));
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
		/// XmlDeserialize
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// The XML form carries no field names. Each XmlSerializer reads the next element at
			// the reader's position, so fields must be read in exactly the order XmlSerialize
			// writes them. All string fields use the same root element name, so swapping the
			// ClassCode and SubjectCode reads here would silently load each value into the other
			// field.
			System.Xml.Serialization.XmlSerializer serializerWarningCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strWarningCode = (string)serializerWarningCode.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerClassCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strClassCode = (string)serializerClassCode.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerSubjectCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSubjectCode = (string)serializerSubjectCode.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerTeacherCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTeacherCode = (string)serializerTeacherCode.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerHeadTeacherCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strHeadTeacherCode = (string)serializerHeadTeacherCode.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerStudentCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strStudentCode = (string)serializerStudentCode.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerParentCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strParentCode = (string)serializerParentCode.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerWarningContext = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strWarningContext = (string)serializerWarningContext.Deserialize(reader);

			// A type mismatch at a position, such as a string element where this enum is expected,
			// fails with InvalidOperationException. So misordering across types throws, while
			// misordering among strings goes unnoticed.
			System.Xml.Serialization.XmlSerializer serializerIsFail = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializerIsFail.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerMakeMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializerMakeMan.Deserialize(reader);

			// The three MakeTime values and the three EditTime values come in consecutive runs, so
			// their order within each run is also fixed only by position.
			System.Xml.Serialization.XmlSerializer serializerMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializerMakeTime.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerFromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializerFromMakeTime.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializerToMakeTime.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerEditMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)serializerEditMan.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializerEditTime.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerFromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializerFromEditTime.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializerToEditTime.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerRemark = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string)serializerRemark.Deserialize(reader);
		}
		/// <summary>
		/// XmlSerialize
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// Writes one root element per field, in the order XmlDeserialize reads them, building
			// a fresh XmlSerializer for each field's type.
			System.Xml.Serialization.XmlSerializer serializerWarningCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerWarningCode.Serialize(writer, m_strWarningCode);
			
			System.Xml.Serialization.XmlSerializer serializerClassCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerClassCode.Serialize(writer, m_strClassCode);
			
			System.Xml.Serialization.XmlSerializer serializerSubjectCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerSubjectCode.Serialize(writer, m_strSubjectCode);
			
			System.Xml.Serialization.XmlSerializer serializerTeacherCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerTeacherCode.Serialize(writer, m_strTeacherCode);
			
			System.Xml.Serialization.XmlSerializer serializerHeadTeacherCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerHeadTeacherCode.Serialize(writer, m_strHeadTeacherCode);
			
			System.Xml.Serialization.XmlSerializer serializerStudentCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerStudentCode.Serialize(writer, m_strStudentCode);
			
			System.Xml.Serialization.XmlSerializer serializerParentCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerParentCode.Serialize(writer, m_strParentCode);
			
			System.Xml.Serialization.XmlSerializer serializerWarningContext = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerWarningContext.Serialize(writer, m_strWarningContext);
			
			System.Xml.Serialization.XmlSerializer serializerIsFail = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializerIsFail.Serialize(writer, m_IsFail);
			
			System.Xml.Serialization.XmlSerializer serializerMakeMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerMakeMan.Serialize(writer, m_strMakeMan);
			
			System.Xml.Serialization.XmlSerializer serializerMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerMakeTime.Serialize(writer, m_MakeTime);
			
			System.Xml.Serialization.XmlSerializer serializerFromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerFromMakeTime.Serialize(writer, m_FromMakeTime);
			
			System.Xml.Serialization.XmlSerializer serializerToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerToMakeTime.Serialize(writer, m_ToMakeTime);
			
			System.Xml.Serialization.XmlSerializer serializerEditMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerEditMan.Serialize(writer, m_strEditMan);
			
			System.Xml.Serialization.XmlSerializer serializerEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerEditTime.Serialize(writer, m_EditTime);
			
			System.Xml.Serialization.XmlSerializer serializerFromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerFromEditTime.Serialize(writer, m_FromEditTime);
			
			System.Xml.Serialization.XmlSerializer serializerToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerToEditTime.Serialize(writer, m_ToEditTime);
			
			System.Xml.Serialization.XmlSerializer serializerRemark = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerRemark.Serialize(writer, m_strRemark);
		}

		#endregion

		#region Implement Interface ICloneable

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The clone has the same field values as this record because it goes through the copy
			// constructor, so an untrimmed string stays untrimmed in the clone.
			return new TBrHomeworkWarning(this);
		}

		#endregion

		#region implement Save/Load from json object

		/// <summary>
		/// SaveToJsonElement
		/// </summary>
		/// <param name="element"></param>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// Uses the same key names as Serialize. The base-class JsonSet helpers decide how each
			// type, such as CoBooleanType and DateTime, is encoded in the Hashtable.
			this.JsonSetString(element, "WarningCode", m_strWarningCode);	
			this.JsonSetString(element, "ClassCode", m_strClassCode);	
			this.JsonSetString(element, "SubjectCode", m_strSubjectCode);	
			this.JsonSetString(element, "TeacherCode", m_strTeacherCode);	
			this.JsonSetString(element, "HeadTeacherCode", m_strHeadTeacherCode);	
			this.JsonSetString(element, "StudentCode", m_strStudentCode);	
			this.JsonSetString(element, "ParentCode", m_strParentCode);	
			this.JsonSetString(element, "WarningContext", m_strWarningContext);	
			this.JsonSetBooleanType(element, "IsFail", m_IsFail);	
			this.JsonSetString(element, "MakeMan", m_strMakeMan);	
			this.JsonSetDateTime(element, "MakeTime", m_MakeTime);	
			this.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);	
			this.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);	
			this.JsonSetString(element, "EditMan", m_strEditMan);	
			this.JsonSetDateTime(element, "EditTime", m_EditTime);	
			this.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);	
			this.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);	
			this.JsonSetString(element, "Remark", m_strRemark);	
		}
		/// <summary>
		/// LoadFromJsonElement
		/// </summary>
		/// <param name="element"></param>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// Reads back the keys that SaveToJsonElement writes, by name, so order does not matter
			// here, unlike in XmlDeserialize. Values go straight to the fields and are not
			// trimmed. What a missing key yields depends on the JsonGet helpers.
			m_strWarningCode = this.JsonGetString(element, "WarningCode");
			m_strClassCode = this.JsonGetString(element, "ClassCode");
			m_strSubjectCode = this.JsonGetString(element, "SubjectCode");
			m_strTeacherCode = this.JsonGetString(element, "TeacherCode");
			m_strHeadTeacherCode = this.JsonGetString(element, "HeadTeacherCode");
			m_strStudentCode = this.JsonGetString(element, "StudentCode");
			m_strParentCode = this.JsonGetString(element, "ParentCode");
			m_strWarningContext = this.JsonGetString(element, "WarningContext");
			m_IsFail = this.JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = this.JsonGetString(element, "MakeMan");
			m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = this.JsonGetString(element, "EditMan");
			m_EditTime = this.JsonGetDateTime(element, "EditTime");
			m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
			m_strRemark = this.JsonGetString(element, "Remark");
		}

		#endregion
	}
}
