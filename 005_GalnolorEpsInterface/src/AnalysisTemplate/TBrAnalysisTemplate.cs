/*
 * Holds one analysis-template record in sixteen private fields: codes, a title, two CoBooleanType
 * flags, maker and editor names, and dates with start and end bounds. Public properties read and
 * write these fields, and their string setters trim the incoming value. The same sixteen fields
 * move through four paths that the base class TBoDatum overrides: SerializationInfo via Serialize
 * and Deserialize, a positional XML sequence via XmlSerialize and XmlDeserialize, a Hashtable via
 * the Json methods, and Clone via the copy constructor. Each writer and its reader must agree on
 * field names or order, so a new field has to be added to all of them.
 */
using System;
using System.Text;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AnalysisTemplate
{
	/// <summary>
	/// 业务类：解析模板
	/// </summary>
	[Serializable]
	public class TBrAnalysisTemplate : TBoDatum
	{
		#region 常量、变量

		/// <summary>
		/// String fields are trimmed only when set through a property; Deserialize, XmlDeserialize
		/// and LoadFromJsonElement assign them directly, so values restored from any stored form
		/// keep their surrounding whitespace.
		/// </summary>
		private string m_strTemplateCode;						// 模板编号
		private string m_strTitle;								// 模板名称
		private string m_strGradeID;							// 年级ID
		private string m_strCourseCode;							// 课程编号
		private string m_strSubjectCode;						// 学科编号
		/// <summary>
		/// CoBooleanType is used instead of bool, so besides its yes and no values the field can
		/// also hold Unknown, the value the default constructor gives it.
		/// </summary>
		private CoBooleanType m_IsDelete;						// 是否删除
		private CoBooleanType m_IsFail;							// 是否停用
		private string m_strMakeMan;							// 制单人
		private DateTime m_MakeTime;							// 制单时间
		/// <summary>
		/// The From/To pairs are not set by the default constructor, so they start at
		/// default(DateTime), which equals DateTime.MinValue; they still travel through every
		/// serialization path like the other fields.
		/// </summary>
		private DateTime m_FromMakeTime;						// 制单时间【起始】
		private DateTime m_ToMakeTime;							// 制单时间【终止】
		private string m_strEditMan;							// 最后修改人
		private DateTime m_EditTime;							// 最后修改时间
		private DateTime m_FromEditTime;						// 最后修改时间【起始】
		private DateTime m_ToEditTime;							// 最后修改时间【终止】
		private string m_strRemark;								// 备注
		#endregion

		#region 构造函数

		/// <summary>
		/// 构造函数：初始化对象
		/// </summary>
		public TBrAnalysisTemplate()
		{
			// 基本属性
			m_strTemplateCode = String.Empty;							// 模板编号
			m_strTitle = String.Empty;									// 模板名称
			m_strGradeID = String.Empty;								// 年级ID
			m_strCourseCode = String.Empty;								// 课程编号
			m_strSubjectCode = String.Empty;							// 学科编号
			// IsDelete and IsFail both start at CoBooleanType.Unknown, so a new template carries
			// neither an explicit delete setting nor an explicit disable setting.
			m_IsDelete = CoBooleanType.Unknown;							// 是否删除
			m_IsFail = CoBooleanType.Unknown;							// 是否停用
			m_strMakeMan = String.Empty;								// 制单人
			// MakeTime and EditTime are set to DateTime.MinValue, the same value the From/To
			// bounds get by default, so a fresh object has every date at the minimum.
			m_MakeTime = DateTime.MinValue;								// 制单时间
			m_strEditMan = String.Empty;								// 最后修改人
			m_EditTime = DateTime.MinValue;								// 最后修改时间
			m_strRemark = String.Empty;									// 备注
		}

		/// <summary>
		/// 构造函数：初始化对象
		/// </summary>
		/// <param name="reference">被参考的对象</param>
		public TBrAnalysisTemplate(TBrAnalysisTemplate reference)
		{
			// A null reference returns before any field is set. The default constructor's setup
			// does not run, so the strings stay null rather than String.Empty, and both flags hold
			// default(CoBooleanType) instead of CoBooleanType.Unknown.
			if (reference == null)
				return;

			// 基本属性
			m_strTemplateCode = reference.TemplateCode;					// 模板编号
			// The copy reads through getters, which return fields unchanged, so values are copied
			// exactly as stored without being trimmed again; string instances are shared, which is
			// harmless because strings are immutable.
			m_strTitle = reference.Title;								// 模板名称
			m_strGradeID = reference.GradeID;							// 年级ID
			m_strCourseCode = reference.CourseCode;						// 课程编号
			m_strSubjectCode = reference.SubjectCode;					// 学科编号
			m_IsDelete = reference.IsDelete;							// 是否删除
			m_IsFail = reference.IsFail;								// 是否停用
			m_strMakeMan = reference.MakeMan;							// 制单人
			m_MakeTime = reference.MakeTime;							// 制单时间
			m_FromMakeTime = reference.FromMakeTime;					// 制单时间【起始】
			m_ToMakeTime = reference.ToMakeTime;						// 制单时间【终止】
			m_strEditMan = reference.EditMan;							// 最后修改人
			m_EditTime = reference.EditTime;							// 最后修改时间
			m_FromEditTime = reference.FromEditTime;					// 最后修改时间【起始】
			m_ToEditTime = reference.ToEditTime;						// 最后修改时间【终止】
			m_strRemark = reference.Remark;                     		// 备注
		}
		#endregion

		#region 串行化接口实现

		/// <summary>
		/// 构造函数：GetObjectData会调用该接口，序列化对应信息
		/// </summary>
		/// <param name="info">序列化的信息</param>
		/// <param name="context">流上下文</param>
		protected TBrAnalysisTemplate(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region 公共属性

		/// <summary>
		/// 公共属性：模板编号
		/// </summary>
		public string TemplateCode
		{
			// Returns the field as stored; it can be null after copying from a null reference or
			// after reading a null value from a stored form.
			get 
			{ 
				return m_strTemplateCode; 
			}
			set 
			{ 
				// Trim removes leading and trailing white space, so "  T01 " is stored as "T01"; a
				// null value throws NullReferenceException, so pass String.Empty to clear the
				// field.
				m_strTemplateCode = value.Trim(); 
			}
		}

		/// <summary>
		/// 公共属性：模板名称
		/// </summary>
		public string Title
		{
			get 
			{ 
				return m_strTitle; 
			}
			set 
			{ 
				// A title made only of spaces is trimmed to String.Empty, and inner spaces such as
				// "Unit 1" are kept.
				m_strTitle = value.Trim(); 
			}
		}

		/// <summary>
		/// 公共属性：年级ID
		/// </summary>
		public string GradeID
		{
			get 
			{ 
				return m_strGradeID; 
			}
			set 
			{ 
				m_strGradeID = value.Trim(); 
			}
		}

		/// <summary>
		/// 公共属性：课程编号
		/// </summary>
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

		/// <summary>
		/// 公共属性：学科编号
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
		/// 公共属性：是否删除
		/// </summary>
		public CoBooleanType IsDelete
		{
			get 
			{ 
				return m_IsDelete; 
			}
			set 
			{ 
				// Any CoBooleanType value, Unknown included, is stored without a check.
				m_IsDelete = value; 
			}
		}

		/// <summary>
		/// 公共属性：是否停用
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

		/// <summary>
		/// 公共属性：制单人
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
		/// 公共属性：制单时间
		/// </summary>
		public DateTime MakeTime
		{
			get 
			{ 
				return m_MakeTime; 
			}
			set 
			{ 
				// The DateTime is stored unchanged, with no rounding and no change to its Kind.
				m_MakeTime = value; 
			}
		}

		/// <summary>
		/// 公共属性：制单时间【起始】
		/// </summary>
		public DateTime FromMakeTime
		{
			get 
			{ 
				return m_FromMakeTime; 
			}
			set 
			{ 
				// Nothing compares this bound with ToMakeTime, so a start later than the end is
				// stored as given.
				m_FromMakeTime = value; 
			}
		}

		/// <summary>
		/// 公共属性：制单时间【终止】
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
		/// 公共属性：最后修改人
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
		/// 公共属性：最后修改时间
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
		/// 公共属性：最后修改时间【起始】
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
		/// 公共属性：最后修改时间【终止】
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
		/// 公共属性：备注
		/// </summary>
		public string Remark
		{
			get 
			{ 
				return m_strRemark; 
			}
			set 
			{ 
				// Only white space at the ends is removed; line breaks inside the remark survive.
				m_strRemark = value.Trim(); 
			}
		}


		#endregion

		#region 受保护的方法

		/// <summary>
		/// 反序列化处理
		/// </summary>
		/// <param name="info">序列化的信息</param>
		/// <param name="context">流上下文</param>
		protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// 基本属性
			m_strTemplateCode = info.GetString("TemplateCode");			// 模板编号
			// Values are looked up by the same keys Serialize writes, so the order of these lines
			// does not matter, but a missing key makes SerializationInfo throw
			// SerializationException.
			m_strTitle = info.GetString("Title");						// 模板名称
			m_strGradeID = info.GetString("GradeID");					// 年级ID
			m_strCourseCode = info.GetString("CourseCode");				// 课程编号
			m_strSubjectCode = info.GetString("SubjectCode");			// 学科编号
			// GetValue returns object, so the flag is cast back to CoBooleanType after it is read
			// by type.
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));// 是否删除
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));// 是否停用
			m_strMakeMan = info.GetString("MakeMan");					// 制单人
			m_MakeTime = info.GetDateTime("MakeTime");					// 制单时间
			m_FromMakeTime = info.GetDateTime("FromMakeTime");			// 制单时间【起始】
			m_ToMakeTime = info.GetDateTime("ToMakeTime");				// 制单时间【终止】
			m_strEditMan = info.GetString("EditMan");					// 最后修改人
			m_EditTime = info.GetDateTime("EditTime");					// 最后修改时间
			m_FromEditTime = info.GetDateTime("FromEditTime");			// 最后修改时间【起始】
			m_ToEditTime = info.GetDateTime("ToEditTime");				// 最后修改时间【终止】
			m_strRemark = info.GetString("Remark");						// 备注
		}

		/// <summary>
		/// 序列化处理
		/// </summary>
		/// <param name="info">序列化的信息</param>
		/// <param name="context">流上下文</param>
		protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// 基本属性
			info.AddValue("TemplateCode", m_strTemplateCode, typeof(string));	// 模板编号
			// Each field is stored under its property name with its type stated, and those names
			// are the keys Deserialize reads back.
			info.AddValue("Title", m_strTitle, typeof(string));					// 模板名称
			info.AddValue("GradeID", m_strGradeID, typeof(string));				// 年级ID
			info.AddValue("CourseCode", m_strCourseCode, typeof(string));		// 课程编号
			info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));		// 学科编号
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));		// 是否删除
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));			// 是否停用
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));				// 制单人
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));			// 制单时间
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));	// 制单时间【起始】
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));		// 制单时间【终止】
			info.AddValue("EditMan", m_strEditMan, typeof(string));				// 最后修改人
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));			// 最后修改时间
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));	// 最后修改时间【起始】
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));		// 最后修改时间【终止】
			info.AddValue("Remark", m_strRemark, typeof(string));				// 备注
		}

		/// <summary>
		/// 更新当前对象的Xml反序列化处理
		/// </summary>
		/// <param name="reader">reader</param>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// 基本属性
			System.Xml.Serialization.XmlSerializer serializer;
			// Unlike the keyed Deserialize, this read is positional: each Deserialize call
			// consumes the next XML element of the given type, so the sequence must match
			// XmlSerialize field by field, or reading fails or a value lands in the wrong field.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strTemplateCode = (System.String)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strTitle = (System.String)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strGradeID = (System.String)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strCourseCode = (System.String)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strSubjectCode = (System.String)serializer.Deserialize(reader);
			// The serializer is switched to CoBooleanType for the two flags, which sit sixth and
			// seventh in the sequence.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (Galnolor.CoDatabase.CoBooleanType)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (Galnolor.CoDatabase.CoBooleanType)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strMakeMan = (System.String)serializer.Deserialize(reader);
			// Dates are read with a DateTime serializer; this order must match the positions that
			// XmlSerialize writes them in.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strEditMan = (System.String)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strRemark = (System.String)serializer.Deserialize(reader);
		}

		/// <summary>
		/// 更新当前对象的Xml序列化处理
		/// </summary>
		/// <param name="writer">写入器</param>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// 基本属性
			System.Xml.Serialization.XmlSerializer serializer;
			// Each field is written as its own root element, in the fixed order XmlDeserialize
			// expects, which makes this order part of the stored format.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strTemplateCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strTitle);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strGradeID);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strCourseCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strSubjectCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsDelete);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strRemark);
		}

		#endregion

		#region 公共方法

		/// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns>克隆的新对象</returns>
		public override object Clone()
		{
			// Passing this, which is never null here, always takes the full copy path; the copy
			// constructor chains to the parameterless base constructor, so it copies none of the
			// base class's own state.
			return new TBrAnalysisTemplate(this);
		}

		#endregion

		#region Json

		/// <summary>
		/// 数据保存到Json格式
		/// </summary>
		/// <param name="element">数据对象</param>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// 基本属性
			JsonSetString(element, "TemplateCode", m_strTemplateCode);                                    // 模板编号
			// The JSON keys are the same names used by Serialize, and each type goes through its
			// own helper: string, BooleanType or DateTime.
			JsonSetString(element, "Title", m_strTitle);                                    // 模板名称
			JsonSetString(element, "GradeID", m_strGradeID);                                    // 年级ID
			JsonSetString(element, "CourseCode", m_strCourseCode);                                    // 课程编号
			JsonSetString(element, "SubjectCode", m_strSubjectCode);                                    // 学科编号
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);                                    // 是否删除
			JsonSetBooleanType(element, "IsFail", m_IsFail);                                    // 是否停用
			JsonSetString(element, "MakeMan", m_strMakeMan);                                    // 制单人
			JsonSetDateTime(element, "MakeTime", m_MakeTime);                                     // 制单时间
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);                                     // 制单时间【起始】
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);                                     // 制单时间【终止】
			JsonSetString(element, "EditMan", m_strEditMan);                                    // 最后修改人
			JsonSetDateTime(element, "EditTime", m_EditTime);                                     // 最后修改时间
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);                                     // 最后修改时间【起始】
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);                                     // 最后修改时间【终止】
			JsonSetString(element, "Remark", m_strRemark);                                    // 备注
		}

		/// <summary>
		/// 数据从Json格式中装入
		/// </summary>
		/// <param name="element">数据对象</param>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// 基本属性
			m_strTemplateCode = JsonGetString(element, "TemplateCode");                                 // 模板编号
			// Loaded values are assigned straight to the fields and are not trimmed, unlike values
			// set through the properties.
			m_strTitle = JsonGetString(element, "Title");                                 // 模板名称
			m_strGradeID = JsonGetString(element, "GradeID");                                 // 年级ID
			m_strCourseCode = JsonGetString(element, "CourseCode");                                 // 课程编号
			m_strSubjectCode = JsonGetString(element, "SubjectCode");                                 // 学科编号
			// Both flags are read back through JsonGetBooleanType, which matches the
			// JsonSetBooleanType calls used when saving.
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");                                 // 是否删除
			m_IsFail = JsonGetBooleanType(element, "IsFail");                                 // 是否停用
			m_strMakeMan = JsonGetString(element, "MakeMan");                                 // 制单人
			m_MakeTime = JsonGetDateTime(element, "MakeTime");                                 // 制单时间
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");                                 // 制单时间【起始】
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");                                 // 制单时间【终止】
			m_strEditMan = JsonGetString(element, "EditMan");                                 // 最后修改人
			m_EditTime = JsonGetDateTime(element, "EditTime");                                 // 最后修改时间
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");                                 // 最后修改时间【起始】
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");                                 // 最后修改时间【终止】
			m_strRemark = JsonGetString(element, "Remark");                                 // 备注
		}

		#endregion
	}
}
