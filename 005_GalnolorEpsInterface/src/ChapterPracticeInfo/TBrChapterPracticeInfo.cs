/*
 * Holds one chapter-practice record in fourteen private fields: practice, course, material and
 * chapter codes, a disable flag, maker and editor names, and dates with start and end bounds.
 * Public properties read and write the fields, and string setters trim what they are given. The
 * fields pass through four paths that the base TBoDatum overrides: keyed SerializationInfo, a
 * positional XML sequence, a JSON Hashtable, and Clone through the copy constructor. Reader and
 * writer in each pair must list the same fields, so a new field needs an entry in every method.
 */
using System;
using System.Text;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ChapterPracticeInfo
{
	/// <summary>
	/// 业务类：章节练习信息
	/// </summary>
	[Serializable]
	public class TBrChapterPracticeInfo : TBoDatum
	{
		#region 常量、变量

		/// <summary>
		/// The four code strings are trimmed only through their setters; fields restored by
		/// Deserialize, XmlDeserialize or LoadFromJsonElement keep whatever whitespace the stored
		/// value had.
		/// </summary>
		private string m_strPracticeCode;						// 章节练习编号
		private string m_strCourseCode;							// 课程流水号
		private string m_strMaterialCode;						// 教材流水号
		private string m_strChapterCode;						// 章节流水号
		/// <summary>
		/// The only flag in this record is a CoBooleanType, so it can hold Unknown as well as yes
		/// or no.
		/// </summary>
		private CoBooleanType m_IsFail;							// 是否停用
		private string m_strMakeMan;							// 制单人
		private DateTime m_MakeTime;							// 制单时间
		/// <summary>
		/// FromMakeTime and the other bounds are never set in the default constructor, so they
		/// begin at default(DateTime), equal to DateTime.MinValue.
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
		public TBrChapterPracticeInfo()
		{
			// 基本属性
			m_strPracticeCode = String.Empty;							// 章节练习编号
			m_strCourseCode = String.Empty;								// 课程流水号
			m_strMaterialCode = String.Empty;							// 教材流水号
			m_strChapterCode = String.Empty;							// 章节流水号
			// IsFail starts at CoBooleanType.Unknown, not at an explicit yes or no.
			m_IsFail = CoBooleanType.Unknown;							// 是否停用
			m_strMakeMan = String.Empty;								// 制单人
			// MakeTime and EditTime start at DateTime.MinValue, matching the default value of the
			// unset bound fields.
			m_MakeTime = DateTime.MinValue;								// 制单时间
			m_strEditMan = String.Empty;								// 最后修改人
			m_EditTime = DateTime.MinValue;								// 最后修改时间
			m_strRemark = String.Empty;									// 备注
		}

		/// <summary>
		/// 构造函数：初始化对象
		/// </summary>
		/// <param name="reference">被参考的对象</param>
		public TBrChapterPracticeInfo(TBrChapterPracticeInfo reference)
		{
			// A null reference returns before any field is set. The default constructor's setup
			// does not run, so the strings stay null rather than String.Empty, and IsFail holds
			// default(CoBooleanType) instead of CoBooleanType.Unknown.
			if (reference == null)
				return;

			// 基本属性
			m_strPracticeCode = reference.PracticeCode;					// 章节练习编号
			// Values come through the getters, which return fields without trimming, so the copy
			// holds exactly what the source stored.
			m_strCourseCode = reference.CourseCode;						// 课程流水号
			m_strMaterialCode = reference.MaterialCode;					// 教材流水号
			m_strChapterCode = reference.ChapterCode;					// 章节流水号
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
		protected TBrChapterPracticeInfo(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region 公共属性

		/// <summary>
		/// 公共属性：章节练习编号
		/// </summary>
		public string PracticeCode
		{
			get 
			{ 
				return m_strPracticeCode; 
			}
			set 
			{ 
				// For example, " P-7 " is stored as "P-7"; a null value throws
				// NullReferenceException from Trim, so String.Empty is the way to clear the code.
				m_strPracticeCode = value.Trim(); 
			}
		}

		/// <summary>
		/// 公共属性：课程流水号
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
		/// 公共属性：教材流水号
		/// </summary>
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

		/// <summary>
		/// 公共属性：章节流水号
		/// </summary>
		public string ChapterCode
		{
			get 
			{ 
				return m_strChapterCode; 
			}
			set 
			{ 
				// The chapter code gets the same trimming as the other codes, and a value made
				// only of spaces becomes String.Empty.
				m_strChapterCode = value.Trim(); 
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
				// The flag is stored as given, with no check on the value.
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
				// This bound is not checked against ToMakeTime, and no bound is checked against
				// MakeTime.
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
				// Trim removes only leading and trailing white space, including line breaks; text
				// inside the remark is kept.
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
			m_strPracticeCode = info.GetString("PracticeCode");			// 章节练习编号
			// Keys match those written by Serialize; lookup is by name, so line order is free, but
			// a missing key throws SerializationException.
			m_strCourseCode = info.GetString("CourseCode");				// 课程流水号
			m_strMaterialCode = info.GetString("MaterialCode");			// 教材流水号
			m_strChapterCode = info.GetString("ChapterCode");			// 章节流水号
			// The flag is read as object by type and then cast back to CoBooleanType.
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
			info.AddValue("PracticeCode", m_strPracticeCode, typeof(string));	// 章节练习编号
			// Fourteen entries are written under property names; these keys are what Deserialize
			// looks up, so renaming one here breaks reading unless Deserialize changes too.
			info.AddValue("CourseCode", m_strCourseCode, typeof(string));		// 课程流水号
			info.AddValue("MaterialCode", m_strMaterialCode, typeof(string));	// 教材流水号
			info.AddValue("ChapterCode", m_strChapterCode, typeof(string));		// 章节流水号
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
			// Each Deserialize call reads the next element from the reader, so the field order
			// here must equal the write order in XmlSerialize; swapping two lines of the same type
			// silently moves values between fields.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strPracticeCode = (System.String)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strCourseCode = (System.String)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strMaterialCode = (System.String)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strChapterCode = (System.String)serializer.Deserialize(reader);
			// The fifth element is the flag, read with a CoBooleanType serializer.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (Galnolor.CoDatabase.CoBooleanType)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strMakeMan = (System.String)serializer.Deserialize(reader);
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
			// Fields are written one element each in this fixed order, which XmlDeserialize
			// depends on.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strPracticeCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strCourseCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strMaterialCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strChapterCode);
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
			// The copy constructor gets this, which cannot be null, so all fourteen fields are
			// copied; state kept by the base class is not copied by that constructor.
			return new TBrChapterPracticeInfo(this);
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
			JsonSetString(element, "PracticeCode", m_strPracticeCode);                                    // 章节练习编号
			// JSON keys reuse the property names, each written through the helper for its type.
			JsonSetString(element, "CourseCode", m_strCourseCode);                                    // 课程流水号
			JsonSetString(element, "MaterialCode", m_strMaterialCode);                                    // 教材流水号
			JsonSetString(element, "ChapterCode", m_strChapterCode);                                    // 章节流水号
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
			m_strPracticeCode = JsonGetString(element, "PracticeCode");                                 // 章节练习编号
			// Fields are set straight from the Hashtable with no trimming, so stored whitespace is
			// kept.
			m_strCourseCode = JsonGetString(element, "CourseCode");                                 // 课程流水号
			m_strMaterialCode = JsonGetString(element, "MaterialCode");                                 // 教材流水号
			m_strChapterCode = JsonGetString(element, "ChapterCode");                                 // 章节流水号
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
