/*
 * Holds one placement record on top of TBoDatum: five code strings (placement, school year, class,
 * teacher group, student group), an IsFail CoBooleanType flag, maker and editor names with their
 * times, From/To time pairs, and a remark, fifteen fields in all. The fields move through four
 * matched channels. These are SerializationInfo via Serialize and Deserialize, XML via
 * XmlSerialize and XmlDeserialize, a Hashtable of JSON values via SaveToJsonElement and
 * LoadFromJsonElement, and the copy constructor that Clone calls. The string setters trim, but the
 * load paths assign fields directly, and each new field needs the same key and position in every
 * pair.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Security.Cryptography;

using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PlacementInfo
{
	/// <summary>
	/// PlacementInfo TBrPlacementInfo
	/// </summary>
	[Serializable()]
	public class TBrPlacementInfo : TBoDatum
	{
		/// <summary>
		/// After the default constructor all seven string fields are empty. They can still become
		/// null through the copy constructor with a null argument or through any load path, because
		/// neither goes through the trimming setters.
		/// </summary>
		private string		m_strPlacementCode;
		private string		m_strSchoolYearCode;
		private string		m_strClassCode;
		private string		m_strTeacherGroupCode;
		private string		m_strStudentGroupCode;
		/// <summary>
		/// IsFail is the only flag this record carries. It starts as CoBooleanType.Unknown and
		/// travels under the key "IsFail" in every format.
		/// </summary>
		private CoBooleanType		m_IsFail;
		private string		m_strMakeMan;
		private DateTime		m_MakeTime;
		/// <summary>
		/// FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are copied and serialized like
		/// every other field.
		/// </summary>
		private DateTime		m_FromMakeTime;
		private DateTime		m_ToMakeTime;
		private string		m_strEditMan;
		private DateTime		m_EditTime;
		private DateTime		m_FromEditTime;
		private DateTime		m_ToEditTime;
		private string		m_strRemark;

		/// <summary>
		/// constructure function 
		/// </summary>
		public TBrPlacementInfo()
		{
			// The From/To time fields get no assignment here. They keep default(DateTime), which
			// equals DateTime.MinValue, the same value MakeTime and EditTime receive explicitly.
			m_strPlacementCode = string.Empty;
			m_strSchoolYearCode = string.Empty;
			m_strClassCode = string.Empty;
			m_strTeacherGroupCode = string.Empty;
			m_strStudentGroupCode = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// copy constructure function 
		/// </summary>
		public TBrPlacementInfo(TBrPlacementInfo reference)
		{
			// A null reference returns at once, leaving null strings, a zero-valued enum and
			// DateTime.MinValue times. Those differ from the empty strings that the default
			// constructor produces.
			if (((object)reference) == null)
				return;

			// Reading through the getters copies each stored value unchanged, with no trimming.
			// Sharing the immutable strings still leaves the two objects independent.
			m_strPlacementCode = reference.PlacementCode;
			m_strSchoolYearCode = reference.SchoolYearCode;
			m_strClassCode = reference.ClassCode;
			m_strTeacherGroupCode = reference.TeacherGroupCode;
			m_strStudentGroupCode = reference.StudentGroupCode;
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
		/// SerializationInfo serialization construction
		/// </summary>
		protected TBrPlacementInfo(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		public string PlacementCode
		{
			get
			{
				return m_strPlacementCode;
			}

			set
			{
				// Trim removes surrounding whitespace, so " P7  " is stored as "P7", and a null
				// value throws NullReferenceException here. All seven string setters in this class
				// follow the same rule.
				m_strPlacementCode = value.Trim();
			}
		}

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

		public string TeacherGroupCode
		{
			get
			{
				return m_strTeacherGroupCode;
			}

			set
			{
				m_strTeacherGroupCode = value.Trim();
			}
		}

		public string StudentGroupCode
		{
			get
			{
				return m_strStudentGroupCode;
			}

			set
			{
				m_strStudentGroupCode = value.Trim();
			}
		}

		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}

			// The value is stored as given, with no conversion.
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
		/// 从Soap序列格式化对象
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Lookups are by key, so the order of these lines does not matter, but every key must
			// equal the one Serialize writes. A missing key makes SerializationInfo throw
			// SerializationException. The setters are bypassed, so stored strings are not trimmed
			// again.
			m_strPlacementCode = info.GetString("PlacementCode");
			m_strSchoolYearCode = info.GetString("SchoolYearCode");
			m_strClassCode = info.GetString("ClassCode");
			m_strTeacherGroupCode = info.GetString("TeacherGroupCode");
			m_strStudentGroupCode = info.GetString("StudentGroupCode");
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
		/// 序列化为Soap序列
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each AddValue stores a value under the key that Deserialize reads back, using the
			// field's declared type.
			info.AddValue("PlacementCode", m_strPlacementCode, typeof(string));
			info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
			info.AddValue("ClassCode", m_strClassCode, typeof(string));
			info.AddValue("TeacherGroupCode", m_strTeacherGroupCode, typeof(string));
			info.AddValue("StudentGroupCode", m_strStudentGroupCode, typeof(string));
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
		/// 从Xml序列生成对象
		/// </summary>
		/// <param name="reader">Xml读取器</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;

			// Values are matched to fields only by position. Each serializer reads the next
			// element whose root name fits its type, such as string or dateTime, so this sequence
			// must stay identical to XmlSerialize. With five string fields in a row, swapping two
			// of them in only one method would silently exchange their values rather than fail.
			serializer = new XmlSerializer(typeof(string));
			m_strPlacementCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolYearCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strClassCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTeacherGroupCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strStudentGroupCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRemark = (string) serializer.Deserialize(reader);
		}

		/// <summary>
		/// 序列化为Xml序列
		/// </summary>
		/// <param name="writer">Xml写入器</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;

			// Fifteen sibling elements are written, each named by its value's type rather than by
			// the field, in the order XmlDeserialize expects.
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strPlacementCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolYearCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strClassCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTeacherGroupCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strStudentGroupCode);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// 深复制
		/// </summary>
		/// <returns>数据对象复制</returns>
		public override Object Clone()
		{
			// The copy constructor builds the result, so later changes to either object's fields
			// leave the other unchanged.
			return new TBrPlacementInfo(this);
		}

		/// <summary>
		/// 保存到Json元素
		/// </summary>
		/// <param name="element">元素</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// These keys are the ones Serialize uses, and the helper kind for each key must match
			// the getter LoadFromJsonElement calls for it.
			JsonSetString(element, "PlacementCode", m_strPlacementCode);
			JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
			JsonSetString(element, "ClassCode", m_strClassCode);
			JsonSetString(element, "TeacherGroupCode", m_strTeacherGroupCode);
			JsonSetString(element, "StudentGroupCode", m_strStudentGroupCode);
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
		/// 从Json元素加载
		/// </summary>
		/// <param name="element">元素</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Keys and helper kinds mirror SaveToJsonElement exactly. Values land directly in the
			// fields, so the trimming that the property setters do is not applied to loaded data.
			m_strPlacementCode = JsonGetString(element, "PlacementCode");
			m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
			m_strClassCode = JsonGetString(element, "ClassCode");
			m_strTeacherGroupCode = JsonGetString(element, "TeacherGroupCode");
			m_strStudentGroupCode = JsonGetString(element, "StudentGroupCode");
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
