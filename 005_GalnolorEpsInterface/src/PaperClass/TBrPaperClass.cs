/*
 * Holds one paper-class record on top of TBoDatum: three code strings, two CoBooleanType flags,
 * maker and editor names with their times, From/To time pairs, and a remark, fourteen fields in
 * all. The same fields move through four matched channels. Serialize and Deserialize use
 * SerializationInfo, XmlSerialize and XmlDeserialize use XML, and SaveToJsonElement and
 * LoadFromJsonElement use a Hashtable of JSON values, while Clone goes through the copy
 * constructor. The string properties trim on set, but every load path writes the fields directly.
 * Adding or renaming a field means changing each pair with the same key and in the same position.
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

namespace Galnolor.EpsInterface.PaperClass
{
	/// <summary>
	/// PaperClass TBrPaperClass
	/// </summary>
	[Serializable()]
	public class TBrPaperClass : TBoDatum
	{
		/// <summary>
		/// After the default constructor every string field is empty. A field can still end up null
		/// through the copy constructor with a null argument or through a load path, because those
		/// paths never go through the trimming setters.
		/// </summary>
		private string		m_strListCode;
		private string		m_strTestCode;
		private string		m_strClassCode;
		private CoBooleanType		m_IsMark;
		private CoBooleanType		m_IsFail;
		private string		m_strMakeMan;
		private DateTime		m_MakeTime;
		/// <summary>
		/// The From/To pairs sit beside MakeTime and EditTime and are carried through the copy
		/// constructor and every serialization path like the other fields.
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
		public TBrPaperClass()
		{
			// Both flags start as CoBooleanType.Unknown. The From and To time fields keep
			// default(DateTime), which is DateTime.MinValue.
			m_strListCode = string.Empty;
			m_strTestCode = string.Empty;
			m_strClassCode = string.Empty;
			m_IsMark = CoBooleanType.Unknown;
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
		public TBrPaperClass(TBrPaperClass reference)
		{
			// A null reference returns before any assignment. The new object then keeps its type
			// defaults (null strings, zero-valued enums, DateTime.MinValue), not the empty strings
			// that the default constructor sets.
			if (((object)reference) == null)
				return;

			// Values are read through the getters, which return the fields unchanged, so no
			// trimming happens here. Strings are immutable, so the copy can share them and still
			// be independent.
			m_strListCode = reference.ListCode;
			m_strTestCode = reference.TestCode;
			m_strClassCode = reference.ClassCode;
			m_IsMark = reference.IsMark;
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
		protected TBrPaperClass(SerializationInfo info, StreamingContext context) : base(info, context)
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
				// Trim strips leading and trailing whitespace, so "  X1 " is stored as "X1".
				// Assigning null throws NullReferenceException at this call. The same rule holds
				// for every string setter in this class.
				m_strListCode = value.Trim();
			}
		}

		public string TestCode
		{
			get
			{
				return m_strTestCode;
			}

			set
			{
				m_strTestCode = value.Trim();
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

		public CoBooleanType IsMark
		{
			get
			{
				return m_IsMark;
			}

			set
			{
				m_IsMark = value;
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

		/// <summary>
		/// MakeTime and EditTime are stored exactly as given, with no range check, and hold
		/// DateTime.MinValue until they are set.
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
			// Values are looked up by key, so their order here is free, but each key must match
			// the name written in Serialize. SerializationInfo throws SerializationException for a
			// key that is not present. The direct field writes skip the trimming in the setters.
			m_strListCode = info.GetString("ListCode");
			m_strTestCode = info.GetString("TestCode");
			m_strClassCode = info.GetString("ClassCode");
			m_IsMark = (CoBooleanType) info.GetValue("IsMark", typeof(CoBooleanType));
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
			// Each value is recorded under the key that Deserialize reads back. The flags are
			// stored as CoBooleanType with their declared type.
			info.AddValue("ListCode", m_strListCode, typeof(string));
			info.AddValue("TestCode", m_strTestCode, typeof(string));
			info.AddValue("ClassCode", m_strClassCode, typeof(string));
			info.AddValue("IsMark", m_IsMark, typeof(CoBooleanType));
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

			// Fields are read purely by position. Each XmlSerializer consumes the next element
			// with its type's default root name, for example string or dateTime, so this sequence
			// must match XmlSerialize exactly. A reordered or missing element mis-assigns the
			// values after it or makes Deserialize throw.
			serializer = new XmlSerializer(typeof(string));
			m_strListCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTestCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strClassCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsMark = (CoBooleanType) serializer.Deserialize(reader);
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

			// Fourteen sibling elements are written, each named after its value's type rather than
			// after the field. The position of an element is therefore the only thing that tells
			// XmlDeserialize which field it belongs to.
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strListCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTestCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strClassCode);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsMark);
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
			// The new object is built through the copy constructor, so later changes to either
			// object's fields do not affect the other.
			return new TBrPaperClass(this);
		}

		/// <summary>
		/// 保存到Json元素
		/// </summary>
		/// <param name="element">元素</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// These keys are the same ones Serialize uses, and each helper kind (String,
			// BooleanType, DateTime) must match the getter used for that key in
			// LoadFromJsonElement.
			JsonSetString(element, "ListCode", m_strListCode);
			JsonSetString(element, "TestCode", m_strTestCode);
			JsonSetString(element, "ClassCode", m_strClassCode);
			JsonSetBooleanType(element, "IsMark", m_IsMark);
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
			// Each key and helper kind mirrors SaveToJsonElement. The values go straight into the
			// fields, so they skip the trimming in the property setters.
			m_strListCode = JsonGetString(element, "ListCode");
			m_strTestCode = JsonGetString(element, "TestCode");
			m_strClassCode = JsonGetString(element, "ClassCode");
			m_IsMark = JsonGetBooleanType(element, "IsMark");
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
