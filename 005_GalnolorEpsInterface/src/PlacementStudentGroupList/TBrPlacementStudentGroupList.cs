/*
 * Holds one row of a placement student group list as a TBoDatum: list, group and student codes, a
 * CoBooleanType result flag named IsFail, the names of who made and who edited the row with their
 * times, From/To time pairs, and a remark. Each value sits in a private field reached through a
 * property, and the string setters trim their input. The same thirteen fields are written and read
 * back through three pairs of base-type overrides: SerializationInfo by key, XML by position, and
 * a Hashtable by key for JSON. Clone builds its copy through the copy constructor, so a new field
 * must be added there and to every save/load pair in matching form.
 */
using System;
using System.Xml;
using System.Text;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

using Galnolor.EpsInterface;

namespace Galnolor.EpsInterface.PlacementStudentGroupList
{
	#region TBrPlacementStudentGroupList
	/// <summary>
	/// 分班名单
	/// </summary>
    [Serializable]
	public class TBrPlacementStudentGroupList : TBoDatum
	{
		#region 成员变量
		/// <summary>
		/// 名单编号
		/// </summary>
		private string m_strListCode;
		/// <summary>
		/// 分班班级编号
		/// </summary>
		private string m_strStudentGroupCode;
		/// <summary>
		/// 学号
		/// </summary>
		private string m_strStudentCode;
		/// <summary>
		/// 抽签结果
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// 制表人
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// 制表时间
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// 制表时间-查询范围开始
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 制表时间-查询范围结束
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
		/// 修改时间-查询范围开始
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// 修改时间-查询范围结束
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
		/// 备注
		/// </summary>
		private string m_strRemark;
		#endregion

		#region 构造函数
		//
		// 摘要:
		//		缺省的构造函数
		public TBrPlacementStudentGroupList() : base()
		{
			//名单编号
			m_strListCode = String.Empty;
			//分班班级编号
			m_strStudentGroupCode = String.Empty;
			//学号
			m_strStudentCode = String.Empty;
			//抽签结果
			m_IsFail = CoBooleanType.Unknown;
			//制表人
			m_strMakeMan = String.Empty;
			//制表时间
			m_MakeTime = DateTime.MinValue;
			//修改人
			m_strEditMan = String.Empty;
			//修改时间
			m_EditTime = DateTime.MinValue;
			//备注
			m_strRemark = String.Empty;
		}

		//
		// 摘要:
		//		通过另一对象来构造本对象
		//
		// 参数:
		//		reference:
		//			另一数据对象
		public TBrPlacementStudentGroupList(TBrPlacementStudentGroupList reference) : base()
		{
			// A null reference makes an empty object without an exception, but unlike the default
			// constructor it leaves the string fields null rather than String.Empty, so callers
			// that trim or compare them must expect null.
			if(reference == null)
				return;
			//名单编号
			m_strListCode = reference.ListCode;
			//分班班级编号
			m_strStudentGroupCode = reference.StudentGroupCode;
			//学号
			m_strStudentCode = reference.StudentCode;
			//抽签结果
			m_IsFail = reference.IsFail;
			//制表人
			m_strMakeMan = reference.MakeMan;
			//制表时间
			m_MakeTime = reference.MakeTime;
			//制表时间-查询范围开始
			m_FromMakeTime = reference.FromMakeTime;
			//制表时间-查询范围结束
			m_ToMakeTime = reference.ToMakeTime;
			//修改人
			m_strEditMan = reference.EditMan;
			//修改时间
			m_EditTime = reference.EditTime;
			//修改时间-查询范围开始
			m_FromEditTime = reference.FromEditTime;
			//修改时间-查询范围结束
			m_ToEditTime = reference.ToEditTime;
			//备注
			m_strRemark = reference.Remark;
		}

		//
		// 摘要:
		//		反序列化构造函数
		protected TBrPlacementStudentGroupList(SerializationInfo info, StreamingContext context) : base(info, context)	{}
		#endregion

		#region 属性

		//
		// 摘要:
		//		名单编号
		public string ListCode
		{
			get { return m_strListCode; }
			// Trimming happens only in the setter, so "  A01 " is stored as "A01". Assigning null
			// throws NullReferenceException because Trim is called on the value. The copy
			// constructor and the load methods write the field directly and skip this trimming.
			set { m_strListCode = value.Trim(); }
		}
		//
		// 摘要:
		//		分班班级编号
		public string StudentGroupCode
		{
			get { return m_strStudentGroupCode; }
			set { m_strStudentGroupCode = value.Trim(); }
		}
		//
		// 摘要:
		//		学号
		public string StudentCode
		{
			get { return m_strStudentCode; }
			set { m_strStudentCode = value.Trim(); }
		}
		//
		// 摘要:
		//		抽签结果
		public CoBooleanType IsFail
		{
			// The getter returns whatever was last stored, including a value that came through
			// deserialization untrimmed or unchecked.
			get { return m_IsFail; }
			// A new object starts at CoBooleanType.Unknown. The copy constructor with a null
			// reference leaves the enum's zero value instead.
			set { m_IsFail = value; }
		}
		//
		// 摘要:
		//		制表人
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}
		//
		// 摘要:
		//		制表时间
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// No conversion or trimming is done on DateTime values; DateTime.MinValue is what the
			// default constructor stores to mean "not set".
			set { m_MakeTime = value; }
		}
		//
		// 摘要:
		//		制表时间-查询范围开始
		public DateTime FromMakeTime
		{
			// The default constructor does not assign this field, but the default of a DateTime
			// field is already DateTime.MinValue, so it starts the same as MakeTime.
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}
		//
		// 摘要:
		//		制表时间-查询范围结束
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}
		//
		// 摘要:
		//		修改人
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}
		//
		// 摘要:
		//		修改时间
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}
		//
		// 摘要:
		//		修改时间-查询范围开始
		public DateTime FromEditTime
		{
			// Like FromMakeTime, this starts at DateTime.MinValue when not set, and the
			// serializers carry it even though nothing in this class compares it with EditTime.
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}
		//
		// 摘要:
		//		修改时间-查询范围结束
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}
		//
		// 摘要:
		//		备注
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}
		#endregion

		#region ISerializable接口 成员

		//
		// 摘要:
		//		反序列化函数
		//
		// 参数:
		//		info:
		//			序列化消息对象
		//
		// 参数:
		//		context:
		//			序列流
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match the name used in Serialize exactly; GetString, GetDateTime and
			// GetValue throw SerializationException when a key is absent, so renaming a key on one
			// side breaks reading data written with the other name.
			m_strListCode=info.GetString("ListCode");
			m_strStudentGroupCode=info.GetString("StudentGroupCode");
			m_strStudentCode=info.GetString("StudentCode");
			// The enum has no typed getter on SerializationInfo, so it is read as an object of the
			// stated type and then cast.
			m_IsFail=(CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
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

		//
		// 摘要:
		//		序列化函数
		//
		// 参数:
		//		info:
		//			序列化消息对象
		//
		// 参数:
		//		context:
		//			序列流
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// The keys written here are the contract read back by Deserialize; the explicit type
			// arguments fix how each value is stored.
			info.AddValue("ListCode", m_strListCode, typeof(string));
			info.AddValue("StudentGroupCode", m_strStudentGroupCode, typeof(string));
			info.AddValue("StudentCode", m_strStudentCode, typeof(string));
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

		// 摘要:
		//		从XML文档对象中解串
		//
		// 参数:
		//		reader:
		//			XML文档对象
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Nothing here reads element names: each call pulls the next XML element from the
			// shared reader in sequence, so the order of these thirteen reads must stay identical
			// to the order of writes in XmlSerialize or values land in the wrong fields or the
			// cast fails.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			m_strListCode=(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strStudentGroupCode=(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strStudentCode=(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// An XmlSerializer built for the enum type reads the enum member name written by the
			// matching call in XmlSerialize.
			m_IsFail=(CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan=(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan=(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRemark=(string)serializer.Deserialize(reader);
		}

		// 摘要:
		//		序列化到XML文档对象中
		//
		// 参数:
		//		writer:
		//			XML文档对象
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Each value is written as its own root-style element (for example a string as a
			// string element), one after another on the same writer, in the exact order that
			// XmlDeserialize expects.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strListCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strStudentGroupCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strStudentCode);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// The enum is written by member name, so renaming a CoBooleanType member makes older
			// XML unreadable here.
			serializer.Serialize(writer,m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			// Remark is written last and must stay last to match the final read in XmlDeserialize.
			serializer.Serialize(writer,m_strRemark);
		}
		#endregion

		#region ICloneable接口 成员

		//
		// 摘要:
		//		克隆自身
		//
		// 返回:
		//		自身的克隆对象
		public override object Clone()
		{
			// The copy constructor copies each field one by one; strings are immutable and the
			// rest are value types, so the clone shares no mutable state with this object.
			return new TBrPlacementStudentGroupList(this);
		}
		#endregion

		#region IMessage 成员

		//
		// 摘要:
		//		存储函数
		//
		// 参数:
		//		element:
		//			Json element对象
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The keys here are the same names as the binary keys, and LoadFromJsonElement must
			// use the same ones for a saved Hashtable to load back.
			JsonSetString(element, "ListCode", m_strListCode);
			JsonSetString(element, "StudentGroupCode", m_strStudentGroupCode);
			JsonSetString(element, "StudentCode", m_strStudentCode);
			// The result flag goes through its own helper for the CoBooleanType enum rather than
			// as a string, and is read back by the matching JsonGetBooleanType call.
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

		//
		// 摘要:
		//		装载函数
		//
		// 参数:
		//		element:
		//			Json element对象
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Values read here are stored straight into the fields, so strings from JSON are not
			// trimmed the way the property setters would trim them.
			m_strListCode = JsonGetString(element, "ListCode");
			m_strStudentGroupCode = JsonGetString(element, "StudentGroupCode");
			m_strStudentCode = JsonGetString(element, "StudentCode");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Remark is loaded from the same key it was saved under in SaveToJsonElement.
			m_strRemark = JsonGetString(element, "Remark");
		}
		#endregion
	}
	#endregion
}
