/*
 * Holds a record of twenty values: thirteen strings, one CoBooleanType flag and six DateTime
 * values, among them From/To pairs beside the make and edit times. String setters trim their
 * input, but the copy constructor, binary deserialization, XML loading and JSON loading write the
 * fields directly without trimming. Serialize and Deserialize match values by key name,
 * XmlSerialize and XmlDeserialize match them only by position, and the JSON pair matches them by
 * key through JsonSet and JsonGet helpers of the TBoDatum base class. Clone goes through the copy
 * constructor. A field added to the class has to be added to every one of these paths, and for XML
 * at the same position on both sides.
 */
using System;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.MinicoSworksInfo
{
	/// <summary>
	/// 功　　能：小课作品业务类
	/// </summary>
	[Serializable]
	public class TBrMinicoSworksInfo : Galnolor.CoBusiness.TBoDatum
	{
		#region Private Member Variables

		/// <summary>
		/// Each field backs the property of the same name without the m_str or m_ prefix. A string
		/// field can hold untrimmed or null text after copying, deserialization or JSON loading,
		/// because only the property setters call Trim.
		/// </summary>
		private string m_strWorksCode;
		private string m_strResourceCode; 
		private string m_strCourseCode; 
		private string m_strTeachMaterialCode; 
		private string m_strClassListCode; 
		private string m_strSchoolTermCode; 
		private string m_strGradeCode; 
		private string m_strClassCode; 
		private string m_strTeacherCode; 
		private string m_strChapterCode; 
		/// <summary>
		/// Typed as CoBooleanType rather than bool, so it can hold CoBooleanType.Unknown, the value
		/// the default constructor gives it.
		/// </summary>
		private Galnolor.CoDatabase.CoBooleanType m_IsFail; 
		private string m_strMakeMan; 
		private DateTime m_MakeTime; 
		/// <summary>
		/// This field and the three other From/To date fields are separate values that travel
		/// through every copy and serialization path like the stored times, but no code in this
		/// class derives them from MakeTime or EditTime.
		/// </summary>
		private DateTime m_FromMakeTime; 
		private DateTime m_ToMakeTime; 
		private string m_strEditMan; 
		private DateTime m_EditTime; 
		private DateTime m_FromEditTime; 
		private DateTime m_ToEditTime; 
		private string m_strRemark; 

		#endregion

		#region Constructor

		/// <summary>
		/// After this constructor every string field is empty, never null, every date equals
		/// DateTime.MinValue, and IsFail is CoBooleanType.Unknown.
		/// </summary>
		public TBrMinicoSworksInfo()
		{
			// The strings start empty, so a fresh instance never returns null from a getter. The
			// four From/To dates are not assigned below; they equal DateTime.MinValue only because
			// that is the default value of DateTime.
			m_strWorksCode=string.Empty;
			m_strResourceCode=string.Empty;
			m_strCourseCode=string.Empty;
			m_strTeachMaterialCode=string.Empty;
			m_strClassListCode=string.Empty;
			m_strSchoolTermCode=string.Empty;
			m_strGradeCode=string.Empty;
			m_strClassCode=string.Empty;
			m_strTeacherCode=string.Empty;
			m_strChapterCode=string.Empty;
			m_IsFail=CoBooleanType.Unknown;
			m_strMakeMan=string.Empty;
			m_MakeTime=DateTime.MinValue;
			m_strEditMan=string.Empty;
			m_EditTime=DateTime.MinValue;
			m_strRemark=string.Empty;
		}

		/// <summary>
		///  功能：复制构造函数，实现从指定实例复制出一个新实例
		/// </summary>
		/// <param name="reference">作业集-作品关系表引用实例</param>
		public TBrMinicoSworksInfo(TBrMinicoSworksInfo reference)
		{
			// With a null reference the constructor returns early without running the default
			// constructor. String fields then stay null rather than empty, and IsFail keeps the
			// default value of its type instead of CoBooleanType.Unknown.
			if (reference==null) return;
			// Values are read through the getters and assigned straight to the fields, so they
			// come across exactly as stored in the source and the setters' Trim is not applied
			// again. Only the fields declared in this class are copied here.
			m_strWorksCode=reference.WorksCode;
			m_strResourceCode=reference.ResourceCode;
			m_strCourseCode=reference.CourseCode;
			m_strTeachMaterialCode=reference.TeachMaterialCode;
			m_strClassListCode=reference.ClassListCode;
			m_strSchoolTermCode=reference.SchoolTermCode;
			m_strGradeCode=reference.GradeCode;
			m_strClassCode=reference.ClassCode;
			m_strTeacherCode=reference.TeacherCode;
			m_strChapterCode=reference.ChapterCode;
			m_IsFail=reference.IsFail;
			m_strMakeMan=reference.MakeMan;
			m_MakeTime=reference.MakeTime;
			// The From/To dates are copied as well, although the default constructor never assigns
			// them, so a clone keeps any search bounds set on its source.
			m_FromMakeTime=reference.FromMakeTime;
			m_ToMakeTime=reference.ToMakeTime;
			m_strEditMan=reference.EditMan;
			m_EditTime=reference.EditTime;
			m_FromEditTime=reference.FromEditTime;
			m_ToEditTime=reference.ToEditTime;
			m_strRemark=reference.Remark;
		}
    
		#endregion

		#region Serialize/Deserialize
    
		/// <summary>
		/// The body is empty, so this constructor assigns no field of this class itself; only the
		/// base constructor receives info and context.
		/// </summary>
		protected TBrMinicoSworksInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Public Properties
    
		/// <summary>
		/// 功　　能：作品编号
		/// </summary>
		public string WorksCode
		{
			get{return m_strWorksCode;}
			// Trim removes leading and trailing white space, so " T001 " is stored as "T001".
			// Because Trim is called on the value, assigning null throws NullReferenceException.
			// Every other string property below follows the same rule.
			set{m_strWorksCode=value.Trim();}
		}


		/// <summary>
		/// 功　　能：资源编码
		/// </summary>
		public string ResourceCode
		{
			get{return m_strResourceCode;}
			set{m_strResourceCode=value.Trim();}
		}


		/// <summary>
		/// 功　　能：课程编号
		/// </summary>
		public string CourseCode
		{
			get{return m_strCourseCode;}
			set{m_strCourseCode=value.Trim();}
		}


		/// <summary>
		/// 功　　能：教材编号
		/// </summary>
		public string TeachMaterialCode
		{
			get{return m_strTeachMaterialCode;}
			set{m_strTeachMaterialCode=value.Trim();}
		}


		/// <summary>
		/// 功　　能：作业集编号
		/// </summary>
		public string ClassListCode
		{
			get{return m_strClassListCode;}
			set{m_strClassListCode=value.Trim();}
		}


		/// <summary>
		/// 功　　能：学年学期编号
		/// </summary>
		public string SchoolTermCode
		{
			get{return m_strSchoolTermCode;}
			set{m_strSchoolTermCode=value.Trim();}
		}


		/// <summary>
		/// 功　　能：班级编号
		/// </summary>
		public string GradeCode
		{
			get{return m_strGradeCode;}
			set{m_strGradeCode=value.Trim();}
		}


		/// <summary>
		/// 功　　能：班级类型编号
		/// </summary>
		public string ClassCode
		{
			get{return m_strClassCode;}
			set{m_strClassCode=value.Trim();}
		}


		/// <summary>
		/// 功　　能：教师编号
		/// </summary>
		public string TeacherCode
		{
			get{return m_strTeacherCode;}
			set{m_strTeacherCode=value.Trim();}
		}


		/// <summary>
		/// 功　　能：章节编号
		/// </summary>
		public string ChapterCode
		{
			get{return m_strChapterCode;}
			set{m_strChapterCode=value.Trim();}
		}


		/// <summary>
		/// 功　　能：是否未过
		/// </summary>
		public Galnolor.CoDatabase.CoBooleanType IsFail
		{
			get{return m_IsFail;}
			// The flag is stored unchanged, and so are the date properties below; only string
			// setters change what they are given.
			set{m_IsFail=value;}
		}


		/// <summary>
		/// 功　　能：制作人
		/// </summary>
		public string MakeMan
		{
			get{return m_strMakeMan;}
			set{m_strMakeMan=value.Trim();}
		}


		/// <summary>
		/// 功　　能：制作时间
		/// </summary>
		public DateTime MakeTime
		{
			get{return m_MakeTime;}
			set{m_MakeTime=value;}
		}

		/// <summary>
		/// Accepted exactly as given. The class never compares FromMakeTime with ToMakeTime or with
		/// MakeTime, so a From value later than the To value is stored without complaint.
		/// </summary>
		public DateTime FromMakeTime
		{
			get{return m_FromMakeTime;}
			set{m_FromMakeTime=value;}
		}

		public DateTime ToMakeTime
		{
			get{return m_ToMakeTime;}
			set{m_ToMakeTime=value;}
		}

		/// <summary>
		/// 功　　能：修改人
		/// </summary>
		public string EditMan
		{
			get{return m_strEditMan;}
			set{m_strEditMan=value.Trim();}
		}


		/// <summary>
		/// 功　　能：修改时间
		/// </summary>
		public DateTime EditTime
		{
			get{return m_EditTime;}
			set{m_EditTime=value;}
		}

		/// <summary>
		/// As with the make-time pair, FromEditTime and ToEditTime are stored independently of
		/// EditTime and of each other, with no check between them.
		/// </summary>
		public DateTime FromEditTime
		{
			get{return m_FromEditTime;}
			set{m_FromEditTime=value;}
		}

		public DateTime ToEditTime
		{
			get{return m_ToEditTime;}
			set{m_ToEditTime=value;}
		}

		/// <summary>
		/// 功　　能：备注
		/// </summary>
		public string Remark
		{
			get{return m_strRemark;}
			set{m_strRemark=value.Trim();}
		}


		#endregion
    
		#region Internal Member Function

		/// <summary>
		/// 功能：反序列化函数，实现从流中装载数据，还原实例
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文</param>
		protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Values are looked up by name, so the order here need not follow Serialize. Every
			// name must still be one that Serialize writes, because SerializationInfo throws
			// SerializationException for a name it does not hold.
			m_strWorksCode=info.GetString("WorksCode");
			m_strResourceCode=info.GetString("ResourceCode");
			m_strCourseCode=info.GetString("CourseCode");
			m_strTeachMaterialCode=info.GetString("TeachMaterialCode");
			m_strClassListCode=info.GetString("ClassListCode");
			m_strSchoolTermCode=info.GetString("SchoolTermCode");
			m_strGradeCode=info.GetString("GradeCode");
			m_strClassCode=info.GetString("ClassCode");
			m_strTeacherCode=info.GetString("TeacherCode");
			m_strChapterCode=info.GetString("ChapterCode");
			// GetValue returns object, so the result is cast back to CoBooleanType. The type
			// requested here is the same one passed to AddValue for the IsFail key in Serialize.
			m_IsFail=(CoBooleanType)info.GetValue("IsFail", typeof(Galnolor.CoDatabase.CoBooleanType));
			m_strMakeMan=info.GetString("MakeMan");
			m_MakeTime=info.GetDateTime("MakeTime");
			m_FromMakeTime=info.GetDateTime("FromMakeTime");
			m_ToMakeTime=info.GetDateTime("ToMakeTime");
			m_strEditMan=info.GetString("EditMan");
			m_EditTime=info.GetDateTime("EditTime");
			m_FromEditTime=info.GetDateTime("FromEditTime");
			m_ToEditTime=info.GetDateTime("ToEditTime");
			m_strRemark=info.GetString("Remark");
		}

		/// <summary>
		/// 功能：序列化函数，实现从类中将数据装载至流中
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文</param>
		protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// These key strings are the contract with Deserialize. Renaming a key on one side only
			// makes Deserialize fail on data written by the other side.
			info.AddValue("WorksCode", m_strWorksCode, typeof(string));
			info.AddValue("ResourceCode", m_strResourceCode, typeof(string));
			info.AddValue("CourseCode", m_strCourseCode, typeof(string));
			info.AddValue("TeachMaterialCode", m_strTeachMaterialCode, typeof(string));
			info.AddValue("ClassListCode", m_strClassListCode, typeof(string));
			info.AddValue("SchoolTermCode", m_strSchoolTermCode, typeof(string));
			info.AddValue("GradeCode", m_strGradeCode, typeof(string));
			info.AddValue("ClassCode", m_strClassCode, typeof(string));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
			info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
			info.AddValue("IsFail", m_IsFail, typeof(Galnolor.CoDatabase.CoBooleanType));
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
		/// 功能：反序列化函数，实现从Xml文本读取器中装载数据，还原实例
		/// </summary>
		/// <param name="reader">Xml文本读取器</param>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// Each value is read as its own XML element, in exactly the order XmlSerialize writes
			// them. Nothing in the stream names the field, so swapping two lines or adding a field
			// on one side only shifts every later value into the wrong field, or makes a read or
			// cast fail.
			System.Xml.Serialization.XmlSerializer mySerializer;

			// A new XmlSerializer is built for each value, typed for the field about to be read.
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strWorksCode = (string)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strResourceCode = (string)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCourseCode = (string)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTeachMaterialCode = (string)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strClassListCode = (string)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSchoolTermCode = (string)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strGradeCode = (string)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strClassCode = (string)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTeacherCode = (string)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strChapterCode = (string)mySerializer.Deserialize(reader);
			// The serializer type at each position must equal the type XmlSerialize used at the
			// same position. For example, the eleventh read uses CoBooleanType because the
			// eleventh write serializes m_IsFail with that type.
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(Galnolor.CoDatabase.CoBooleanType));
			m_IsFail = (Galnolor.CoDatabase.CoBooleanType)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)mySerializer.Deserialize(reader);
			// Six DateTime reads follow, at positions thirteen to fifteen and seventeen to
			// nineteen, matching the DateTime writes at the same positions in XmlSerialize.
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)mySerializer.Deserialize(reader);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string)mySerializer.Deserialize(reader);
		}

		/// <summary>
		/// 功能：序列化函数，实现从类中将数据装载至Xml文本写入器中
		/// </summary>
		/// <param name="writer">Xml文本写入器</param>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer mySerializer;

			// Writes twenty consecutive elements, one per field, with no wrapper element and no
			// field names. XmlDeserialize depends on this order, from WorksCode first to Remark
			// last.
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strWorksCode);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strResourceCode);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strCourseCode);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strTeachMaterialCode);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strClassListCode);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strSchoolTermCode);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strGradeCode);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strClassCode);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strTeacherCode);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strChapterCode);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(Galnolor.CoDatabase.CoBooleanType));
			mySerializer.Serialize(writer, m_IsFail);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strMakeMan);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			mySerializer.Serialize(writer, m_MakeTime);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			mySerializer.Serialize(writer, m_FromMakeTime);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			mySerializer.Serialize(writer, m_ToMakeTime);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strEditMan);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			mySerializer.Serialize(writer, m_EditTime);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			mySerializer.Serialize(writer, m_FromEditTime);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			mySerializer.Serialize(writer, m_ToEditTime);
			mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strRemark);
		}
    
		#endregion

		#region IICloneable 成员

		/// <summary>
		///  功能：克隆方法，实现返回此实例的副本
		/// </summary>
		/// <returns>作业集-作品关系表实例副本</returns>
		public override object Clone()
		{
			// Builds the copy through the copy constructor, so the clone holds the same twenty
			// field values, the From/To dates included. Strings are shared, which does no harm
			// because .NET strings are immutable, and DateTime values are copied.
			return new TBrMinicoSworksInfo(this);
		}

		#endregion
    
		#region JavaScript Object Notation 序列化/反序列化

		/// <summary>
		/// 功能：存储JSON对象元素函数，实现从类中将数据存储至JSON中
		/// </summary>
		/// <param name="element">JSON对象元素</param>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// Each key used here must match the key read in LoadFromJsonElement. The keys are the
			// same names Serialize uses, one per field, and each value goes through the helper for
			// its type.
			this.JsonSetString(element, "WorksCode", m_strWorksCode);
			this.JsonSetString(element, "ResourceCode", m_strResourceCode);
			this.JsonSetString(element, "CourseCode", m_strCourseCode);
			this.JsonSetString(element, "TeachMaterialCode", m_strTeachMaterialCode);
			this.JsonSetString(element, "ClassListCode", m_strClassListCode);
			this.JsonSetString(element, "SchoolTermCode", m_strSchoolTermCode);
			this.JsonSetString(element, "GradeCode", m_strGradeCode);
			this.JsonSetString(element, "ClassCode", m_strClassCode);
			this.JsonSetString(element, "TeacherCode", m_strTeacherCode);
			this.JsonSetString(element, "ChapterCode", m_strChapterCode);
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
		/// 功能：加载JSON对象元素函数，实现从JSON中加载数据至类中
		/// </summary>
		/// <param name="element">JSON对象元素</param>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// Values are assigned straight to the fields, bypassing the trimming setters, so
			// strings come back exactly as they appear in the Hashtable. The JsonGet helpers, not
			// this method, decide what a missing key yields.
			m_strWorksCode = this.JsonGetString(element, "WorksCode");
			m_strResourceCode = this.JsonGetString(element, "ResourceCode");
			m_strCourseCode = this.JsonGetString(element, "CourseCode");
			m_strTeachMaterialCode = this.JsonGetString(element, "TeachMaterialCode");
			m_strClassListCode = this.JsonGetString(element, "ClassListCode");
			m_strSchoolTermCode = this.JsonGetString(element, "SchoolTermCode");
			m_strGradeCode = this.JsonGetString(element, "GradeCode");
			m_strClassCode = this.JsonGetString(element, "ClassCode");
			m_strTeacherCode = this.JsonGetString(element, "TeacherCode");
			m_strChapterCode = this.JsonGetString(element, "ChapterCode");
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
