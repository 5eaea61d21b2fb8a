/*
 * A resource directory record built on TBoDatum, holding a code, names, a parent code, a display
 * order, creator and editor audit fields, from/to date pairs and a deletion flag. Properties read
 * and write the private fields, and every string setter trims its input. The TBoDatum overrides
 * carry the same fifteen fields through four paths: SerializationInfo keys, a sequence of XML
 * elements, a JSON Hashtable, and Clone through the copy constructor. The keyed paths match fields
 * by name, but the XML path matches them only by position, so XmlSerialize and XmlDeserialize must
 * list the fields in the same order.
 */
using System;
using System.Data;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceDir
{
	/// <summary>
	/// TBrResourceDir
	/// </summary>
	[Serializable]
	public class TBrResourceDir : TBoDatum
	{
		private string				m_strDirCode;
		private string				m_strDirName;
		private string				m_strDirShortName;
		private string				m_strParentDirCode;
		/// <summary>
		/// Holds int.MinValue after default construction, so an order that was never set can be
		/// told apart from a real value such as 0.
		/// </summary>
		private int					m_nDisplayOrder;
		private string				m_strMakeMan;
		private DateTime			m_MakeTime;
		/// <summary>
		/// The From/To pairs are never assigned in the parameterless constructor, so they start at
		/// default(DateTime), which equals DateTime.MinValue, the same value MakeTime and EditTime
		/// are given explicitly.
		/// </summary>
		private DateTime			m_FromMakeTime;
		private DateTime			m_ToMakeTime;
		private string				m_strEditMan;
		private DateTime			m_EditTime;
		private DateTime			m_FromEditTime;
		private DateTime			m_ToEditTime;
		private string				m_strRemark;
		private CoBooleanType		m_IsDelete;

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrResourceDir()
		{
			// Every string starts as empty rather than null, so getters on a freshly built object
			// never return null.
			m_strDirCode = string.Empty;
			m_strDirName = string.Empty;
			m_strDirShortName = string.Empty;
			m_strParentDirCode = string.Empty;
			// This marker value is not filtered by any serializer below, so an unset order is
			// written and read back as int.MinValue in the binary, XML and JSON forms alike.
			m_nDisplayOrder = int.MinValue;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			// Unknown is a third state, so a new object claims neither deletable nor not
			// deletable.
			m_IsDelete = CoBooleanType.Unknown;
		}

		/// <summary>
		/// Copy构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrResourceDir(TBrResourceDir reference)
		{
			// On a null reference the object keeps the type defaults: strings null, DisplayOrder
			// 0, dates DateTime.MinValue and IsDelete the enum's zero value. This differs from the
			// parameterless constructor, which sets empty strings and int.MinValue.
			if(reference == null)	return;
			// Values are assigned straight to the fields, bypassing the trimming setters, so null
			// strings in the source are copied as null instead of throwing.
			m_strDirCode = reference.DirCode;
			m_strDirName = reference.DirName;
			m_strDirShortName = reference.DirShortName;
			m_strParentDirCode = reference.ParentDirCode;
			m_nDisplayOrder = reference.DisplayOrder;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
			m_IsDelete = reference.IsDelete;
		}

		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrResourceDir(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 目录编码
		/// </summary>
		public string DirCode
		{
			get
			{
				return m_strDirCode;
			}
			set
			{
				// Trim runs on the incoming value, so " A01 " is stored as "A01", while assigning
				// null throws NullReferenceException instead of clearing the field.
				m_strDirCode = value.Trim();
			}
		}
		/// <summary>
		/// 目录名称
		/// </summary>
		public string DirName
		{
			get
			{
				return m_strDirName;
			}
			set
			{
				m_strDirName = value.Trim();
			}
		}
		/// <summary>
		/// 简称
		/// </summary>
		public string DirShortName
		{
			get
			{
				return m_strDirShortName;
			}
			set
			{
				m_strDirShortName = value.Trim();
			}
		}
		/// <summary>
		/// 上级目录编码
		/// </summary>
		public string ParentDirCode
		{
			get
			{
				return m_strParentDirCode;
			}
			set
			{
				m_strParentDirCode = value.Trim();
			}
		}
		/// <summary>
		/// 显示序号
		/// </summary>
		public int DisplayOrder
		{
			get
			{
				return m_nDisplayOrder;
			}
			set
			{
				// No range check is made, so any int, including the int.MinValue marker, is stored
				// as given.
				m_nDisplayOrder = value;
			}
		}
		/// <summary>
		/// 创建人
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
		/// 创建时间
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// The DateTime is stored unchanged, with no conversion of its Kind or precision.
				m_MakeTime = value;
			}
		}
		/// <summary>
		/// 创建日期段-始
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				// Nothing enforces FromMakeTime <= ToMakeTime, and a from-date later than the
				// to-date is kept as set.
				m_FromMakeTime = value;
			}
		}
		/// <summary>
		/// 创建日期段-止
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
		/// 修改时间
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
		/// 修改日期段-始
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
		/// 修改日期段-止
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
				// An all-blank remark such as "   " trims to an empty string.
				m_strRemark = value.Trim();
			}
		}
		/// <summary>
		/// 是否可以删除
		/// </summary>
		public CoBooleanType IsDelete
		{
			get
			{
				return m_IsDelete;
			}
			set
			{
				m_IsDelete = value;
			}
		}

		#region TBoDatum成员

		public override object Clone()
		{
			// The copy constructor chains to the base parameterless constructor, so only the
			// fifteen fields of this class carry over; base-class state starts fresh.
			return new TBrResourceDir(this);
		}

		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Values are looked up by key name, so the read order need not match Serialize, but
			// every key must exist; SerializationInfo throws SerializationException for a missing
			// one.
			m_strDirCode = info.GetString("DirCode");
			m_strDirName = info.GetString("DirName");
			m_strDirShortName = info.GetString("DirShortName");
			m_strParentDirCode = info.GetString("ParentDirCode");
			m_nDisplayOrder = info.GetInt32("DisplayOrder");
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
			// The enum comes back as object from GetValue and must be cast, since
			// SerializationInfo has no typed getter for it.
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
		}

		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// The keys equal the property names and must stay identical to those read in
			// Deserialize.
			info.AddValue("DirCode", m_strDirCode, typeof(string));
			info.AddValue("DirName", m_strDirName, typeof(string));
			info.AddValue("DirShortName", m_strDirShortName, typeof(string));
			info.AddValue("ParentDirCode", m_strParentDirCode, typeof(string));
			// The int and DateTime overloads store the value's own type, so no type argument is
			// passed here.
			info.AddValue("DisplayOrder", m_nDisplayOrder);
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", m_MakeTime);
			info.AddValue("FromMakeTime", m_FromMakeTime);
			info.AddValue("ToMakeTime", m_ToMakeTime);
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime);
			info.AddValue("FromEditTime", m_FromEditTime);
			info.AddValue("ToEditTime", m_ToEditTime);
			info.AddValue("Remark", m_strRemark, typeof(string));
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
		}

		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// Each call reads the next element from the current reader position, with a serializer
			// matching the field's type, for example a string element and then an int element. No
			// names are checked, so moving one line here or in XmlSerialize shifts every later
			// value into the wrong field or fails with InvalidOperationException.
			XmlSerializer serializer = null;
			serializer = new XmlSerializer(typeof(string));
			m_strDirCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strDirName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strDirShortName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strParentDirCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			// A cast to int is needed because Deserialize returns object.
			m_nDisplayOrder = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
		}

		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			XmlSerializer serializer = null;
			// Each field is written as its own standalone element, in exactly the order
			// XmlDeserialize reads them back.
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strDirCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strDirName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strDirShortName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strParentDirCode);
			serializer = new XmlSerializer(typeof(int));
			// The int.MinValue marker is written as an ordinary number.
			serializer.Serialize(writer, m_nDisplayOrder);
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
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsDelete);
		}

		protected override void SaveToJsonElement(Hashtable element)
		{
			// The JSON keys reuse the same names as the SerializationInfo keys, so all keyed forms
			// share one naming.
			JsonSetString(element, "DirCode", m_strDirCode);
			JsonSetString(element, "DirName", m_strDirName);
			JsonSetString(element, "DirShortName", m_strDirShortName);
			JsonSetString(element, "ParentDirCode", m_strParentDirCode);
			// DisplayOrder uses the integer setter, unlike the string fields around it.
			JsonSetInteger(element, "DisplayOrder", m_nDisplayOrder);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
			// The three-state flag goes through its own helper instead of a plain boolean.
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
		}

		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Fields are fetched by key, so their order in the Hashtable does not matter, but each
			// key must match the one written in SaveToJsonElement.
			m_strDirCode = JsonGetString(element, "DirCode");
			m_strDirName = JsonGetString(element, "DirName");
			m_strDirShortName = JsonGetString(element, "DirShortName");
			m_strParentDirCode = JsonGetString(element, "ParentDirCode");
			// A stored int.MinValue comes back unchanged, keeping the unset marker after a round
			// trip.
			m_nDisplayOrder = JsonGetInteger(element, "DisplayOrder");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
		}

		#endregion
	}
}
