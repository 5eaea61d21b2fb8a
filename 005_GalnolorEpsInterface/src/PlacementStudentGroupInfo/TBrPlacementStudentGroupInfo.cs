/*
 * Holds one course-class record (group, school-year and class codes, a head count, two
 * CoBooleanType flags, maker and editor names and times with From/To time pairs, and a remark) in
 * fifteen private fields, each exposed through a property. String setters trim their input, while
 * every other setter stores the value unchanged. The same fifteen fields move through four paths:
 * the copy constructor behind Clone, the SerializationInfo pair, the positional XML pair and the
 * JSON Hashtable pair. Within each pair the reader must match the writer's keys or order, so a new
 * field has to be added to every path at the same position.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementStudentGroupInfo
{
	#region 突破报名课程班级信息对象

	/// <summary>
	/// 突破报名课程班级信息对象TBrPlacementStudentGroupInfo
	/// </summary>
	[Serializable()]
	public class TBrPlacementStudentGroupInfo : TBoDatum //突破报名课程班级信息信息类，本类继承自TBoDatum
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrPlacementStudentGroupInfo()
		{
			// Strings start empty, so a fresh object's string getters return "" rather than null.
			// The count starts at Int32.MinValue and both flags start at Unknown. The four From/To
			// fields are not set here and keep default(DateTime), which is DateTime.MinValue, the
			// same value given to MakeTime and EditTime.
			m_strStudentGroupCode = String.Empty;
			m_strSchoolYearCode = String.Empty;
			m_strClassCode = String.Empty;
			m_nStudentNumber = Int32.MinValue;
			m_IsEffective = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrPlacementStudentGroupInfo(TBrPlacementStudentGroupInfo reference)
		{
			// Casting to object makes this a plain reference test, so no overloaded == operator is
			// invoked. With a null argument the constructor returns early and every field keeps
			// its CLR default, so strings stay null here, unlike in the parameterless constructor.
			if( (object)reference == null ) return;
			// Values are read through the getters, so nothing is trimmed again. The strings are
			// immutable and the int and DateTime values are value types, so the new object shares
			// no mutable state through these fields.
			m_strStudentGroupCode = reference.StudentGroupCode;
			m_strSchoolYearCode = reference.SchoolYearCode;
			m_strClassCode = reference.ClassCode;
			m_nStudentNumber = reference.StudentNumber;
			m_IsEffective = reference.IsEffective;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// The From/To pairs are copied here even though the parameterless constructor never
			// sets them, so a Clone keeps both range pairs as well as the single times.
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
		protected TBrPlacementStudentGroupInfo(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}

		////////////////////////////////////////////////////////////////////////////////
		//属性
		/// <summary>
		/// 课程班级号
		/// </summary>
		public string StudentGroupCode
		{
			get
			{
				return m_strStudentGroupCode;
			}
			set
			{
				// Trim runs on the incoming value, so passing null throws NullReferenceException;
				// for example, "  A01 " is stored as "A01". The same rule applies to all six
				// string properties.
				m_strStudentGroupCode = value.Trim();
			}
		}
		/// <summary>
		/// 学年号
		/// </summary>
		public string SchoolYearCode
		{
			get
			{
				return m_strSchoolYearCode;
			}
			set
			{
				m_strSchoolYearCode = value.Trim();
			}
		}
		/// <summary>
		/// 班级号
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
		/// 学生组人数
		/// </summary>
		public int StudentNumber
		{
			get
			{
				return m_nStudentNumber;
			}
			set
			{
				// No range check is made, so any int, including the Int32.MinValue that the
				// parameterless constructor assigns, is stored and returned as is.
				m_nStudentNumber = value;
			}
		}
		/// <summary>
		/// 是否有效标志
		/// </summary>
		public CoBooleanType IsEffective
		{
			get
			{
				return m_IsEffective;
			}
			set
			{
				m_IsEffective = value;
			}
		}
		/// <summary>
		/// 是否停招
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
		/// 编制人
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
		/// 编制日期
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
		/// 起始编制日期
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
		/// <summary>
		/// 截至编制日期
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
		/// 修改人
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
		/// 修改日期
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
		/// 起始修改日期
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
		/// 截至修改日期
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
		#region 内部变量
		/// <summary>
		/// These fields are written directly by the constructors and by all six serialization and
		/// JSON methods below, which bypass the trimming setters. A string restored from any stored
		/// form therefore keeps whatever whitespace or null the source held.
		/// </summary>
		private string m_strStudentGroupCode; //课程班级号
		private string m_strSchoolYearCode; //学年号
		private string m_strClassCode; //班级号
		private int m_nStudentNumber; //学生组人数
		private CoBooleanType m_IsEffective; //是否有效标志
		private CoBooleanType m_IsFail; //是否停招
		private string m_strMakeMan; //编制人
		private DateTime m_MakeTime; //编制日期
		private DateTime m_FromMakeTime; //起始编制日期
		private DateTime m_ToMakeTime; //截至编制日期
		private string m_strEditMan; //修改人
		private DateTime m_EditTime; //修改日期
		private DateTime m_FromEditTime; //起始修改日期
		private DateTime m_ToEditTime; //截至修改日期
		private string m_strRemark; //备注
		#endregion 

		/// <summary>
		/// 公共反序列化方法
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{

			// Each key must equal the name Serialize wrote. SerializationInfo getters throw
			// SerializationException when a name is missing, so data stored without one of these
			// fifteen entries cannot be loaded.
			m_strStudentGroupCode = info.GetString("StudentGroupCode");
			m_strSchoolYearCode = info.GetString("SchoolYearCode");
			m_strClassCode = info.GetString("ClassCode");
			m_nStudentNumber = info.GetInt32("StudentNumber");
			// CoBooleanType has no typed getter on SerializationInfo, so it is read with GetValue
			// and cast back. The Type argument must match the one passed to AddValue in Serialize.
			m_IsEffective = (CoBooleanType)info.GetValue("IsEffective",typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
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
		/// 公共序列化方法
		/// </summary>
		protected override void  Serialize(SerializationInfo info, StreamingContext context)
		{

			// Each field is stored under its property's name with an explicit declared type. These
			// names form the contract that Deserialize reads back, so renaming one here without
			// renaming it there breaks loading.
			info.AddValue("StudentGroupCode",m_strStudentGroupCode,typeof(string));
			info.AddValue("SchoolYearCode",m_strSchoolYearCode,typeof(string));
			info.AddValue("ClassCode",m_strClassCode,typeof(string));
			info.AddValue("StudentNumber",m_nStudentNumber,typeof(int));
			info.AddValue("IsEffective",m_IsEffective,typeof(CoBooleanType));
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
			info.AddValue("MakeMan",m_strMakeMan,typeof(string));
			info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan,typeof(string));
			info.AddValue("EditTime",m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",m_strRemark,typeof(string));
		}
		
		/// <summary>
		/// 公共XML序列化
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			System.Xml.Serialization.XmlSerializer serializer;

			// The XML form is positional. Each XmlSerializer reads the next element under its
			// type's root name (such as string, int or dateTime) from wherever the reader
			// currently stands, and no field names appear in the stream. The fifteen reads must
			// therefore follow XmlSerialize's order exactly; swapping two string lines would
			// silently swap their values.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strStudentGroupCode = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSchoolYearCode = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strClassCode = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			// If the stream is out of step, for example a string element where an int is expected,
			// Deserialize throws InvalidOperationException and the fields after this point are not
			// assigned.
			m_nStudentNumber = (int)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsEffective = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize(reader);
		}
		
		/// <summary>
		/// 公共XML序列化
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer serializer;

			// The fifteen values are written as consecutive elements with no wrapper element or
			// field names. XmlDeserialize relies on this exact sequence, so a new field must be
			// inserted at the same position in both methods.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strStudentGroupCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolYearCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strClassCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nStudentNumber);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsEffective);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
		}
		
		/// <summary>
		/// 创建该对象的深层复制
		/// </summary>
		public override Object Clone()
		{
			// Delegates to the copy constructor, so all fifteen fields, including both From/To
			// pairs, are carried over. The result is typed as Object and callers cast it back.
			return new TBrPlacementStudentGroupInfo(this);
		}
		
		/// <summary>
		/// 将对象存储到JSON字符串
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The keys are the same names used by Serialize. Each value goes through the base
			// class's type-specific setter for its field type: string, integer, CoBooleanType or
			// DateTime.
			JsonSetString(element,"StudentGroupCode",m_strStudentGroupCode);
			JsonSetString(element,"SchoolYearCode",m_strSchoolYearCode);
			JsonSetString(element,"ClassCode",m_strClassCode);
			JsonSetInteger(element,"StudentNumber",m_nStudentNumber);
			JsonSetBooleanType(element,"IsEffective",m_IsEffective);
			JsonSetBooleanType(element,"IsFail",m_IsFail);
			JsonSetString(element,"MakeMan",m_strMakeMan);
			JsonSetDateTime(element,"MakeTime",m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
			JsonSetString(element,"EditMan",m_strEditMan);
			JsonSetDateTime(element,"EditTime",m_EditTime);
			JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
			JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
			JsonSetString(element,"Remark",m_strRemark);
		}
		
		/// <summary>
		/// 从JSON字符串中还原出对象
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// This mirrors SaveToJsonElement, so every key and getter type here must match the one
			// used to save. Fields are assigned directly, so strings loaded from JSON are not
			// trimmed.
			m_strStudentGroupCode = JsonGetString(element,"StudentGroupCode");
			m_strSchoolYearCode = JsonGetString(element,"SchoolYearCode");
			m_strClassCode = JsonGetString(element,"ClassCode");
			m_nStudentNumber = JsonGetInteger(element,"StudentNumber");
			m_IsEffective = JsonGetBooleanType(element,"IsEffective");
			m_IsFail = JsonGetBooleanType(element,"IsFail");
			m_strMakeMan = JsonGetString(element,"MakeMan");
			m_MakeTime = JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime = JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan = JsonGetString(element,"EditMan");
			m_EditTime = JsonGetDateTime(element,"EditTime");
			m_FromEditTime = JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime = JsonGetDateTime(element,"ToEditTime");
			m_strRemark = JsonGetString(element,"Remark");
		}
	};

	#endregion

}
