/*
 * Holds one subject content record as trimmed strings, two CoBooleanType flags and six DateTime
 * values, and moves it through four formats: the SerializationInfo constructor with the
 * Deserialize/Serialize pair, a positional XML stream, and a Hashtable used for JSON. Every one of
 * these paths lists the same 17 fields, so a new field has to be added to the copy constructor and
 * to each read and write method, with matching key names and, for XML, the same position. Property
 * setters trim their input, but every load path assigns the fields directly, so loaded values keep
 * whatever whitespace they carried. Clone goes through the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.SubjectContentInfo
{
	#region BrSubjectContentInfo 的摘要说明。
	/// <summary>
	/// BrSubjectContentInfo 的摘要说明。
	/// </summary>
	[Serializable]
	public class TBrSubjectContentInfo:TBoDatum
	{
		#region 私有变量
		/// <summary>
		/// 编号
		/// </summary>
		private string m_strSubjectContentId;
		/// <summary>
		/// 知识块编码
		/// </summary>
		private string m_strSubjectContentCode;
		/// <summary>
		/// 父知识块编码
		/// </summary>
		private string m_strParentSubjectContentCode;
		/// <summary>
		/// ID
		/// </summary>
		private string m_strSubjectId;
		/// <summary>
		/// 顺序号
		/// </summary>
		private string m_strSubjectContentNumber;
		/// <summary>
		/// 名称
		/// </summary>
		private string m_strSubjectContentName;
		/// <summary>
		/// 是否删除
		/// </summary>
		private CoBooleanType m_IsDelete;
		/// <summary>
		/// 是否失效
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// 制定人
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// 制定时间
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// 制定时间起始
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 制定时间截止
		/// </summary>
		private DateTime m_ToMakeTime;
		/// <summary>
		/// 修改人
		/// </summary>
		private string m_strEditMan;
		/// <summary>
		/// 修改时间
		/// </summary>
		private DateTime m_EditTime;
		/// <summary>
		/// 修改时间起始
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// 修改时间截止
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
		/// 备注
		/// </summary>
		private string m_strRemark;
		#endregion
		#region 构造函数
		/// <summary>
		/// TBrSubjectContentInfo 的构造函数
		/// </summary>
		public TBrSubjectContentInfo():base()
		{
			// Strings start empty rather than null, so reading a property on a fresh object never
			// yields null.
			m_strSubjectContentId = string.Empty;
			m_strSubjectContentCode = string.Empty;
			m_strParentSubjectContentCode = string.Empty;
			m_strSubjectId = string.Empty;
			m_strSubjectContentNumber = string.Empty;
			m_strSubjectContentName = string.Empty;
			// Both flags start as Unknown rather than a yes or no value.
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// Only MakeTime and EditTime are set here; the four From/To fields keep
			// default(DateTime), which equals DateTime.MinValue, so all six dates start out equal.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;

		}
		/// <summary>
		/// TBrSubjectContentInfo 的构造函数
		/// </summary>
		/// <param name="reference"> TBrSubjectContentInfo 的数据源</param>
		public TBrSubjectContentInfo(TBrSubjectContentInfo reference):base()
		{
			// This constructor chains to base() rather than this(), so a null reference returns
			// with the string fields null instead of empty and the flags at default(CoBooleanType)
			// instead of Unknown.
			if (reference == null)
				return;

				// Values are read through the getters and written straight into the fields, so
				// copying does no trimming. Strings are immutable and DateTime is a value type, so
				// sharing those values with the source is harmless. The base part gets only what
				// base() sets up, not the source's base state.
				m_strSubjectContentId=reference.SubjectContentId;
				m_strSubjectContentCode=reference.SubjectContentCode;
				m_strParentSubjectContentCode=reference.ParentSubjectContentCode;
				m_strSubjectId=reference.SubjectId;
				m_strSubjectContentNumber=reference.SubjectContentNumber;
				m_strSubjectContentName=reference.SubjectContentName;
				m_IsDelete=reference.IsDelete;
				m_IsFail=reference.IsFail;
				m_strMakeMan=reference.MakeMan;
				m_MakeTime=reference.MakeTime;
				m_FromMakeTime=reference.FromMakeTime;
				m_ToMakeTime=reference.ToMakeTime;
				m_strEditMan=reference.EditMan;
				m_EditTime=reference.EditTime;
				m_FromEditTime=reference.FromEditTime;
				m_ToEditTime=reference.ToEditTime;
				m_strRemark=reference.Remark;

		}
		#endregion
		#region 序列化/反序列化构造函数
		/// <summary>
		/// 提供序列化所需要的构造函数
		/// </summary>
		/// <param name="info">一个 System.Runtime.Serialization.SerializationInfo，它保存了序列化所需要的信息</param>
		/// <param name="context">一个 System.Runtime.Serialization.StreamingContext，它包含了序列化流的源与目标的信息</param>
		protected TBrSubjectContentInfo(SerializationInfo info, StreamingContext context)
			:base(info,context)
		{
			// Each key must match a name written by Serialize. SerializationInfo throws
			// SerializationException when a key is missing, so a stream lacking any of these 17
			// entries fails to load.
			this.m_strSubjectContentId = info.GetString("SubjectContentId");
			this.m_strSubjectContentCode = info.GetString("SubjectContentCode");
			this.m_strParentSubjectContentCode = info.GetString("ParentSubjectContentCode");
			this.m_strSubjectId = info.GetString("SubjectId");
			this.m_strSubjectContentNumber = info.GetString("SubjectContentNumber");
			this.m_strSubjectContentName = info.GetString("SubjectContentName");
			// The flags use GetValue with an explicit type and a cast because SerializationInfo
			// has no typed getter for CoBooleanType; the type must agree with the one passed to
			// AddValue.
			this.m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
			this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			this.m_strMakeMan = info.GetString("MakeMan");
			this.m_MakeTime = info.GetDateTime("MakeTime");
			this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
			this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
			this.m_strEditMan = info.GetString("EditMan");
			this.m_EditTime = info.GetDateTime("EditTime");
			this.m_FromEditTime = info.GetDateTime("FromEditTime");
			this.m_ToEditTime = info.GetDateTime("ToEditTime");
			this.m_strRemark = info.GetString("Remark");

		}
		#endregion
		#region 公有属性
		/// <summary>
		/// 编号
		/// </summary>
		public string SubjectContentId
		{
			set
			{
				// Trim is called on the incoming value, so assigning null throws
				// NullReferenceException, and "  A01 " is stored as "A01". The other string
				// setters follow the same rule.
				this.m_strSubjectContentId = value.Trim();
			}
			get
			{
				return this.m_strSubjectContentId;
			}
		}
		/// <summary>
		/// 知识块编码
		/// </summary>
		public string SubjectContentCode
		{
			set
			{
				// Stored as plain text; this class does not check that it names an existing
				// SubjectContentCode or that it differs from this record's own code.
				this.m_strSubjectContentCode = value.Trim();
			}
			get
			{
				return this.m_strSubjectContentCode;
			}
		}
		/// <summary>
		/// 父知识块编码
		/// </summary>
		public string ParentSubjectContentCode
		{
			set
			{
				this.m_strParentSubjectContentCode = value.Trim();
			}
			get
			{
				return this.m_strParentSubjectContentCode;
			}
		}
		/// <summary>
		/// ID
		/// </summary>
		public string SubjectId
		{
			set
			{
				this.m_strSubjectId = value.Trim();
			}
			get
			{
				return this.m_strSubjectId;
			}
		}
		/// <summary>
		/// 顺序号
		/// </summary>
		public string SubjectContentNumber
		{
			set
			{
				// Kept as text, not a number, so "10" and "9" compare as strings, with "10" first.
				this.m_strSubjectContentNumber = value.Trim();
			}
			get
			{
				return this.m_strSubjectContentNumber;
			}
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string SubjectContentName
		{
			set
			{
				this.m_strSubjectContentName = value.Trim();
			}
			get
			{
				return this.m_strSubjectContentName;
			}
		}
		/// <summary>
		/// 是否删除
		/// </summary>
		public CoBooleanType IsDelete
		{
			set
			{
				this.m_IsDelete = value;
			}
			get
			{
				return this.m_IsDelete;
			}
		}
		/// <summary>
		/// 是否失效
		/// </summary>
		public CoBooleanType IsFail
		{
			set
			{
				this.m_IsFail = value;
			}
			get
			{
				return this.m_IsFail;
			}
		}
		/// <summary>
		/// 制定人
		/// </summary>
		public string MakeMan
		{
			set
			{
				this.m_strMakeMan = value.Trim();
			}
			get
			{
				return this.m_strMakeMan;
			}
		}
		/// <summary>
		/// 制定时间
		/// </summary>
		public DateTime MakeTime
		{
			set
			{
				// DateTime setters store the value unchanged, with no trimming and no range check.
				this.m_MakeTime = value;
			}
			get
			{
				return this.m_MakeTime;
			}
		}
		/// <summary>
		/// 制定时间起始
		/// </summary>
		public DateTime FromMakeTime
		{
			// FromMakeTime and ToMakeTime are copied and serialized alongside MakeTime, but
			// nothing in this class compares them to MakeTime or checks that From is not after To.
			set
			{
				this.m_FromMakeTime = value;
			}
			get
			{
				return this.m_FromMakeTime;
			}
		}
		/// <summary>
		/// 制定时间截止
		/// </summary>
		public DateTime ToMakeTime
		{
			set
			{
				this.m_ToMakeTime = value;
			}
			get
			{
				return this.m_ToMakeTime;
			}
		}
		/// <summary>
		/// 修改人
		/// </summary>
		public string EditMan
		{
			set
			{
				this.m_strEditMan = value.Trim();
			}
			get
			{
				return this.m_strEditMan;
			}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			set
			{
				this.m_EditTime = value;
			}
			get
			{
				return this.m_EditTime;
			}
		}
		/// <summary>
		/// 修改时间起始
		/// </summary>
		public DateTime FromEditTime
		{
			set
			{
				this.m_FromEditTime = value;
			}
			get
			{
				return this.m_FromEditTime;
			}
		}
		/// <summary>
		/// 修改时间截止
		/// </summary>
		public DateTime ToEditTime
		{
			set
			{
				this.m_ToEditTime = value;
			}
			get
			{
				return this.m_ToEditTime;
			}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set
			{
				this.m_strRemark = value.Trim();
			}
			get
			{
				return this.m_strRemark;
			}
		}

		#endregion		
		#region ICoExchangeable 成员
		/// <summary>
		/// 反系列化时，实际进行读取操作的地方
		/// </summary>
		/// <param name="info">一个 System.Runtime.Serialization.SerializationInfo，它保存了序列化所需要的信息。</param>
		/// <param name="context">一个 System.Runtime.Serialization.StreamingContext，它包含了序列化流的源与目标的信息。</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads the same keys as the deserialization constructor. The two lists must stay
			// identical to each other and to Serialize, or an object loaded by one path will
			// differ from one loaded by the other.
			this.m_strSubjectContentId = info.GetString("SubjectContentId");
			this.m_strSubjectContentCode = info.GetString("SubjectContentCode");
			this.m_strParentSubjectContentCode = info.GetString("ParentSubjectContentCode");
			this.m_strSubjectId = info.GetString("SubjectId");
			this.m_strSubjectContentNumber = info.GetString("SubjectContentNumber");
			this.m_strSubjectContentName = info.GetString("SubjectContentName");
			this.m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
			this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			this.m_strMakeMan = info.GetString("MakeMan");
			this.m_MakeTime = info.GetDateTime("MakeTime");
			this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
			this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
			this.m_strEditMan = info.GetString("EditMan");
			this.m_EditTime = info.GetDateTime("EditTime");
			this.m_FromEditTime = info.GetDateTime("FromEditTime");
			this.m_ToEditTime = info.GetDateTime("ToEditTime");
			this.m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// 系列化时，实际进行写入操作的地方
		/// </summary>
		/// <param name="info">一个 System.Runtime.Serialization.SerializationInfo，它保存了序列化所需要的信息。</param>
		/// <param name="context">一个 System.Runtime.Serialization.StreamingContext，它包含了序列化流的源与目标的信息。</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// These 17 key names, each written with an explicit type, are what the constructor and
			// Deserialize read back; the JSON methods use the same names.
			info.AddValue("SubjectContentId", this.m_strSubjectContentId, typeof(string));
			info.AddValue("SubjectContentCode", this.m_strSubjectContentCode, typeof(string));
			info.AddValue("ParentSubjectContentCode", this.m_strParentSubjectContentCode, typeof(string));
			info.AddValue("SubjectId", this.m_strSubjectId, typeof(string));
			info.AddValue("SubjectContentNumber", this.m_strSubjectContentNumber, typeof(string));
			info.AddValue("SubjectContentName", this.m_strSubjectContentName, typeof(string));
			// Flags are written as CoBooleanType, the type that GetValue asks for when reading
			// them back.
			info.AddValue("IsDelete", this.m_IsDelete, typeof(CoBooleanType));
			info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", this.m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", this.m_strEditMan, typeof(string));
			info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", this.m_strRemark, typeof(string));
		}
		/// <summary>
		/// 反XML化时，实际进行读取操作的地方 
		/// </summary>
		/// <param name="reader">读取是xml设备</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// The XML form carries no field names. Each Deserialize call consumes the next element
			// from the reader, so fields must be read in exactly the order XmlSerialize writes
			// them. A missing or extra element shifts every later field into the wrong slot.
			XmlSerializer serializer;
			
			serializer = new XmlSerializer(typeof(string));
			this.m_strSubjectContentId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strSubjectContentCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strParentSubjectContentCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strSubjectId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strSubjectContentNumber = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strSubjectContentName = (string)serializer.Deserialize(reader);
			// The serializer type changes with the field type at each step. Reading a
			// CoBooleanType slot with a string serializer, or the reverse, throws instead of
			// converting.
			serializer = new XmlSerializer(typeof(CoBooleanType));
			this.m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			this.m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strMakeMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strRemark = (string)serializer.Deserialize(reader);
		}
		/// <summary>
		/// XML系列化时，实际进行写入操作的地方
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes the 17 values one after another as separate elements, each through a
			// serializer built for its own type; this sequence defines the layout XmlDeserialize
			// expects.
			XmlSerializer serializer;
			
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strSubjectContentId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strSubjectContentCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strParentSubjectContentCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strSubjectId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strSubjectContentNumber);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strSubjectContentName);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, this.m_IsDelete);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, this.m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strRemark);
		}
        #endregion
		#region ICoCloneable 成员
		/// <summary>
		/// 克隆一个当前结构的新拷贝
		/// </summary>
		/// <returns>返回当前结构的拷贝</returns>
		public override object Clone()
		{
			// The copy carries this class's 17 fields through the copy constructor; the base part
			// is only what base() initialises.
			return new TBrSubjectContentInfo(this);
		}			
		#endregion
		#region ICoJsonable 成员
		/// <summary>
		/// 加载成功后，会自动调用此方法，将JSON对象保存在HASHTABLE内
		/// </summary>
		/// <param name="element">成功后的，记录集</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Uses the same key names as Serialize. Strings, flags and dates each go through their
			// own helper, so a field must use the helper that matches its type here and in
			// LoadFromJsonElement.
			JsonSetString(element, "SubjectContentId", this.m_strSubjectContentId);
			JsonSetString(element, "SubjectContentCode", this.m_strSubjectContentCode);
			JsonSetString(element, "ParentSubjectContentCode", this.m_strParentSubjectContentCode);
			JsonSetString(element, "SubjectId", this.m_strSubjectId);
			JsonSetString(element, "SubjectContentNumber", this.m_strSubjectContentNumber);
			JsonSetString(element, "SubjectContentName", this.m_strSubjectContentName);
			JsonSetBooleanType(element, "IsDelete", this.m_IsDelete);
			JsonSetBooleanType(element, "IsFail", this.m_IsFail);
			JsonSetString(element, "MakeMan", this.m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
			JsonSetString(element, "EditMan", this.m_strEditMan);
			JsonSetDateTime(element, "EditTime", this.m_EditTime);
			JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
			JsonSetString(element, "Remark", this.m_strRemark);
		}

		/// <summary>
		/// 加载执行前，会自动调用此方法，将JSON对象填充到字段
		/// </summary>
		/// <param name="element">需要填充的填充项</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Assigns fields directly and skips the trimming setters; what each helper returns for
			// an absent key is up to the base class.
			this.m_strSubjectContentId = JsonGetString(element, "SubjectContentId");
			this.m_strSubjectContentCode = JsonGetString(element, "SubjectContentCode");
			this.m_strParentSubjectContentCode = JsonGetString(element, "ParentSubjectContentCode");
			this.m_strSubjectId = JsonGetString(element, "SubjectId");
			this.m_strSubjectContentNumber = JsonGetString(element, "SubjectContentNumber");
			this.m_strSubjectContentName = JsonGetString(element, "SubjectContentName");
			this.m_IsDelete = JsonGetBooleanType(element, "IsDelete");
			this.m_IsFail = JsonGetBooleanType(element, "IsFail");
			this.m_strMakeMan = JsonGetString(element, "MakeMan");
			this.m_MakeTime = JsonGetDateTime(element, "MakeTime");
			this.m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			this.m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			this.m_strEditMan = JsonGetString(element, "EditMan");
			this.m_EditTime = JsonGetDateTime(element, "EditTime");
			this.m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			this.m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			this.m_strRemark = JsonGetString(element, "Remark");
		}
		#endregion
	}
	#endregion
}
