/*
 * Holds one asset check list record of fifteen values (three codes, two CoBooleanType flags, a
 * CoEnumerateInteger, creator and editor codes with their times, two From/To time pairs, and a
 * remark) and carries them through four channels: the copy constructor behind Clone, binary
 * serialization through SerializationInfo, XML through XmlSerializer, and a Hashtable for JSON.
 * The serialization constructor and Deserialize read the keys that Serialize writes, and
 * LoadFromJsonElement reads the keys that SaveToJsonElement writes. XML has no keys, so
 * XmlDeserialize must read in exactly the order XmlSerialize writes. Adding or renaming a field
 * means changing every one of these places together.
 */
using System;
using System.Collections;
using System.Text;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetCheckList
{
	/// <summary>
	/// BrAssetCheckList数据类
	/// </summary>
	[Serializable]
	public class TBrAssetCheckList : TBoDatum
	{
		#region 成员变量
		/// <summary>
		/// 清单编码
		/// </summary>
		private string m_strListCode;
		/// <summary>
		/// 盘点编码
		/// </summary>
		private string m_strCheckCode;
		/// <summary>
		/// 资产编码
		/// </summary>
		private string m_strCardCode;
		/// <summary>
		/// 是否已变更
		/// </summary>
		private CoBooleanType m_ChangeType;
		/// <summary>
		/// 变更类型
		/// </summary>
		private CoEnumerateInteger m_ChangeModel;
		/// <summary>
		/// 是否有错
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// 创建人编码
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// 创建时间
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// 创建时间从
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 创建时间至
		/// </summary>
		private DateTime m_ToMakeTime;
		/// <summary>
		/// 更改人编码
		/// </summary>
		private string m_strEditMan;
		/// <summary>
		/// 更改时间
		/// </summary>
		private DateTime m_EditTime;
		/// <summary>
		/// 更改时间从
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// 更改时间至
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
		/// 备注
		/// </summary>
		private string m_strRemark;
		#endregion
		#region 构造函数与析构函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetCheckList()
		{
			// Strings start empty rather than null, so the getters return "" until something is
			// set. The four From/To times are not assigned here and keep default(DateTime), which
			// equals DateTime.MinValue, the same value given to MakeTime and EditTime.
			m_strListCode = string.Empty;
			m_strCheckCode = string.Empty;
			m_strCardCode = string.Empty;
			// Casting -1 into CoBooleanType stores that number even if the enum has no member with
			// it. The copy constructor and binary serialization carry the value through unchanged.
			m_ChangeType =(CoBooleanType) (-1);
			m_ChangeModel = CoEnumerateInteger.Unknown;
			m_IsFail =(CoBooleanType) (-1);
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		
		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">被拷贝对象</param>
		public TBrAssetCheckList(TBrAssetCheckList reference)
		{
			// This constructor does not chain to this(), so a null reference leaves every string
			// field null rather than empty. Enum fields become 0 and times become
			// DateTime.MinValue.
			if (reference == null)
			{
				return;
			}
			// Values are read through the getters but written straight to the fields, so the
			// setters' Trim does not run again. Strings are immutable and the other fields are
			// value types, so the copy shares nothing that can change under it.
			m_strListCode = reference.ListCode;
			m_strCheckCode = reference.CheckCode;
			m_strCardCode = reference.CardCode;
			m_ChangeType = reference.ChangeType;
			m_ChangeModel = reference.ChangeModel;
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
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrAssetCheckList(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{
			// base(info, context) runs before these reads. Each key must have been written by
			// Serialize; a missing key makes SerializationInfo throw SerializationException.
			m_strListCode = info.GetString("ListCode");
			m_strCheckCode = info.GetString("CheckCode");
			m_strCardCode = info.GetString("CardCode");
			// GetValue returns object, so the enum type is passed in and the result is cast back,
			// just as Serialize stored it.
			m_ChangeType = (CoBooleanType)(info.GetValue("ChangeType", typeof(CoBooleanType)));
			m_ChangeModel = (CoEnumerateInteger)(info.GetValue("ChangeModel", typeof(CoEnumerateInteger)));
			m_IsFail = (CoBooleanType)(info.GetValue("IsFail", typeof(CoBooleanType)));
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
		#endregion
		#region 属性

		/// <summary>
		/// 清单编码属性
		/// </summary>
		public string ListCode
		{
			// Every string setter trims the value, so " A01 " is stored as "A01". A null value
			// throws NullReferenceException at Trim, because the setter calls Trim without a null
			// check.
			set
			{
				m_strListCode = value.Trim();
			}
			get
			{
				return m_strListCode;
			}
		}

		/// <summary>
		/// 盘点编码属性
		/// </summary>
		public string CheckCode
		{
			set
			{
				m_strCheckCode = value.Trim();
			}
			get
			{
				return m_strCheckCode;
			}
		}

		/// <summary>
		/// 资产编码属性
		/// </summary>
		public string CardCode
		{
			set
			{
				m_strCardCode = value.Trim();
			}
			get
			{
				return m_strCardCode;
			}
		}

		/// <summary>
		/// 是否已变更属性
		/// </summary>
		public CoBooleanType ChangeType
		{
			// No check on the value, so any number cast into CoBooleanType is accepted, including
			// the -1 default.
			set
			{
				m_ChangeType = value;
			}
			get
			{
				return m_ChangeType;
			}
		}

		/// <summary>
		/// 变更类型属性
		/// </summary>
		public CoEnumerateInteger ChangeModel
		{
			set
			{
				m_ChangeModel = value;
			}
			get
			{
				return m_ChangeModel;
			}
		}

		/// <summary>
		/// 是否有错属性
		/// </summary>
		public CoBooleanType IsFail
		{
			set
			{
				m_IsFail = value;
			}
			get
			{
				return m_IsFail;
			}
		}

		/// <summary>
		/// 创建人编码属性
		/// </summary>
		public string MakeMan
		{
			set
			{
				m_strMakeMan = value.Trim();
			}
			get
			{
				return m_strMakeMan;
			}
		}

		/// <summary>
		/// 创建时间属性
		/// </summary>
		public DateTime MakeTime
		{
			set
			{
				m_MakeTime = value;
			}
			get
			{
				return m_MakeTime;
			}
		}

		/// <summary>
		/// 创建时间从属性
		/// </summary>
		public DateTime FromMakeTime
		{
			// The four From/To times are stored beside MakeTime and EditTime and travel through
			// every format like them. Nothing here requires From to be earlier than To.
			set
			{
				m_FromMakeTime = value;
			}
			get
			{
				return m_FromMakeTime;
			}
		}

		/// <summary>
		/// 创建时间至属性
		/// </summary>
		public DateTime ToMakeTime
		{
			set
			{
				m_ToMakeTime = value;
			}
			get
			{
				return m_ToMakeTime;
			}
		}

		/// <summary>
		/// 更改人编码属性
		/// </summary>
		public string EditMan
		{
			set
			{
				// Trimmed like every other string setter, so null is rejected here too.
				m_strEditMan = value.Trim();
			}
			get
			{
				return m_strEditMan;
			}
		}

		/// <summary>
		/// 更改时间属性
		/// </summary>
		public DateTime EditTime
		{
			set
			{
				m_EditTime = value;
			}
			get
			{
				return m_EditTime;
			}
		}

		/// <summary>
		/// 更改时间从属性
		/// </summary>
		public DateTime FromEditTime
		{
			set
			{
				m_FromEditTime = value;
			}
			get
			{
				return m_FromEditTime;
			}
		}

		/// <summary>
		/// 更改时间至属性
		/// </summary>
		public DateTime ToEditTime
		{
			set
			{
				m_ToEditTime = value;
			}
			get
			{
				return m_ToEditTime;
			}
		}

		/// <summary>
		/// 备注属性
		/// </summary>
		public string Remark
		{
			set
			{
				m_strRemark = value.Trim();
			}
			get
			{
				return m_strRemark;
			}
		}
		#endregion
		#region TBoDatum重载方法
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Repeats the key list of the serialization constructor. Both must stay in step with
			// Serialize, or one of them throws on a key the other never wrote.
			m_strListCode = info.GetString("ListCode");
			m_strCheckCode = info.GetString("CheckCode");
			m_strCardCode = info.GetString("CardCode");
			m_ChangeType = (CoBooleanType)(info.GetValue("ChangeType", typeof(CoBooleanType)));
			m_ChangeModel = (CoEnumerateInteger)(info.GetValue("ChangeModel", typeof(CoEnumerateInteger)));
			m_IsFail = (CoBooleanType)(info.GetValue("IsFail", typeof(CoBooleanType)));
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
		/// 序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// The third argument fixes the declared type under each key. The readers above fetch
			// these keys by the same names and types.
			info.AddValue("ListCode", m_strListCode, typeof(string));
			info.AddValue("CheckCode", m_strCheckCode, typeof(string));
			info.AddValue("CardCode", m_strCardCode, typeof(string));
			info.AddValue("ChangeType", m_ChangeType, typeof(CoBooleanType));
			info.AddValue("ChangeModel", m_ChangeModel, typeof(CoEnumerateInteger));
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
		/// 反序列化Xml
		/// </summary>
		/// <param name="reader">XmlReader对象</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Values are read positionally, one root element per call, in this order: ListCode,
			// CheckCode, CardCode, ChangeType, ChangeModel, IsFail, MakeMan, MakeTime,
			// FromMakeTime, ToMakeTime, EditMan, EditTime, FromEditTime, ToEditTime, Remark.
			// Swapping two strings silently exchanges their values. Putting a string where a
			// DateTime is expected makes Deserialize throw InvalidOperationException, because the
			// element name does not match.
			XmlSerializer serializer = default(XmlSerializer);
			serializer = new XmlSerializer(typeof(string));
			// Each Deserialize call consumes one element and leaves the reader on the next one,
			// which the next line depends on.
			m_strListCode = (string)(serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strCheckCode = (string)(serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strCardCode = (string)(serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_ChangeType = (CoBooleanType)(serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ChangeModel = (CoEnumerateInteger)(serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)(serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)(serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)(serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)(serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)(serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)(serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)(serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)(serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)(serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)(serializer.Deserialize(reader));
		}
		
		/// <summary>
		/// 序列化Xml
		/// </summary>
		/// <param name="writer">XmlWriter对象</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// A fresh XmlSerializer for each value writes it as its own element. The sequence
			// written here is the only thing that tells XmlDeserialize which element belongs to
			// which field.
			XmlSerializer serializer =  default(XmlSerializer);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strListCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCheckCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCardCode);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_ChangeType);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_ChangeModel);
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
		/// 拷贝类对象
		/// </summary>
		/// <returns>拷贝对象</returns>
		public override object Clone()
		{
			// Clone relies on the copy constructor.
			return (TBrAssetCheckList)(new TBrAssetCheckList(this));
		}
		/// <summary>
		/// 保存对象到JSON元素
		/// </summary>
		/// <param name="element">JSON元素</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The JSON keys reuse the binary serialization names. A typed helper is chosen per
			// field type, so a new field needs the helper matching its type.
			JsonSetString(element, "ListCode", m_strListCode);
			JsonSetString(element, "CheckCode", m_strCheckCode);
			JsonSetString(element, "CardCode", m_strCardCode);
			JsonSetBooleanType(element, "ChangeType", m_ChangeType);
			JsonSetEnumerateInteger(element, "ChangeModel", m_ChangeModel);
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
		/// 从JSON元素装入对象
		/// </summary>
		/// <param name="element">JSON元素</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Assigns the fields directly, so loaded strings skip the setters' Trim and keep
			// whatever spacing the element holds.
			m_strListCode = JsonGetString(element, "ListCode");
			m_strCheckCode = JsonGetString(element, "CheckCode");
			m_strCardCode = JsonGetString(element, "CardCode");
			m_ChangeType = JsonGetBooleanType(element, "ChangeType");
			m_ChangeModel =JsonGetEnumerateInteger(element, "ChangeModel");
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
		
		#endregion
	}
}
