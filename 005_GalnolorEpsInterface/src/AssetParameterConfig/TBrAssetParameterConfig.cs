/*
 * Holds one asset parameter configuration record: an ID, a name, a class code, an order number, a
 * three-state failure flag, maker and editor names and times with from/to bounds on each time, and
 * a remark. It derives from TBoDatum and overrides its hooks so the same fourteen fields
 * round-trip three ways: through binary SerializationInfo, through a run of XmlSerializer calls on
 * one reader or writer, and through a Hashtable used as a Json element. Every one of these paths
 * visits the fields in the same order. Clone goes through the copy constructor, and the string
 * setters trim what they are given.
 */
namespace Galnolor.EpsInterface.AssetParameterConfig
{
	#region Using directives.
	
	using System;
	using System.Collections;
	using System.Runtime.Serialization;
	
	using Galnolor.CoCommon;
	using System.Xml;
	using System.Xml.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoDatabase;

	#endregion
	
	//##ModelId=427B85B0034F
	/// <summary>
	/// 资产入库（资产参数配置）
	/// </summary>
	[Serializable()]
	public class TBrAssetParameterConfig:	TBoDatum
	{
		#region Constructor.

		//##ModelId=427B85F400F5
		/// <summary>
		/// 默认构造函数
		/// </summary>
		public TBrAssetParameterConfig()
		{
			// Strings start empty, so they are never null after this constructor. The four From/To
			// times are not assigned here, so they keep default(DateTime), which equals
			// DateTime.MinValue like MakeTime and EditTime.
			m_strParameterID = string.Empty;
			m_strParameterName = string.Empty;
			m_strClassCode = string.Empty;
			// Orders starts at int.MinValue rather than 0, so an order of zero can be told apart
			// from one that was never set.
			m_nOrders = int.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		//##ModelId=427B85F40124
		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">应用对象</param>
		public TBrAssetParameterConfig(TBrAssetParameterConfig reference)
		{
			// The copy constructor does not chain to the default one. With a null reference every
			// string field stays null, Orders is 0 and IsFail holds the enum's default value, not
			// the defaults above.
			if(null == reference) return;
			// Fields are assigned directly rather than through the setters, so no Trim runs. The
			// source values are already trimmed if they came in through its setters. Strings are
			// immutable and the other fields are value types, so the copy shares nothing that can
			// change.
			m_strParameterID = reference.ParameterID;
			m_strParameterName = reference.ParameterName;
			m_strClassCode = reference.ClassCode;
			m_nOrders = reference.Orders;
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

		//##ModelId=427B85F40128
		/// <summary>
		/// 串行化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文</param>
		protected TBrAssetParameterConfig(SerializationInfo		info,
										  StreamingContext		context) : base(info, context) { }

		#endregion

		#region Properties.

		//##ModelId=427B85F2037A
		/// <summary>
		/// 参数ID
		/// </summary>
		public string ParameterID
		{
			get { return m_strParameterID; }
			// Trim runs on every set, so " A01 " is stored as "A01". A null value throws
			// NullReferenceException from the Trim call.
			set { m_strParameterID = value.Trim(); }
		}

		//##ModelId=427B85F300F3
		/// <summary>
		/// 参数名称
		/// </summary>
		public string ParameterName
		{
			get { return m_strParameterName; }
			// Follows the same trim-on-set rule as ParameterID, and so do ClassCode, MakeMan,
			// EditMan and Remark.
			set { m_strParameterName = value.Trim(); }
		}

		//##ModelId=427B85F200CD
		/// <summary>
		/// 所属分类
		/// </summary>
		public string ClassCode
		{
			get { return m_strClassCode; }
			set { m_strClassCode = value.Trim(); }
		}

		//##ModelId=427B85F2006C
		/// <summary>
		/// 序号
		/// </summary>
		public int Orders
		{
			get { return m_nOrders; }
			// There is no range check, so any int is accepted, including int.MinValue, the value
			// the default constructor sets.
			set { m_nOrders = value; }
		}

		//##ModelId=427B85F2001A
		/// <summary>
		/// 是否失效
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			// CoBooleanType has an Unknown member, which the default constructor uses, so this
			// flag is not a plain bool.
			set { m_IsFail = value; }
		}

		//##ModelId=427B85F1032B
		/// <summary>
		/// 制单人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		//##ModelId=427B85F102E9
		/// <summary>
		/// 制单时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

		//##ModelId=427B85F102CF
		/// <summary>
		/// 起始制单时间
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			// The bound is stored independently of MakeTime, and nothing in this class checks that
			// FromMakeTime is earlier than ToMakeTime.
			set { m_FromMakeTime = value; }
		}

		//##ModelId=427B85F102B6
		/// <summary>
		/// 截至制单时间
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		//##ModelId=427B85F10280
		/// <summary>
		/// 修改人
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		//##ModelId=427B85F00392
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		//##ModelId=427B85F00378
		/// <summary>
		/// 起始修改时间
		/// </summary>
		public DateTime FromEditTime
		{
			// Like the make-time bounds, the edit-time bounds are not validated against each other
			// or against EditTime.
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		//##ModelId=427B85F0035C
		/// <summary>
		/// 截至修改时间
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		//##ModelId=427B85F00303
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		#region Member variables.

		//##ModelId=427B862C03B5
		private string m_strParameterID;
		//##ModelId=427B85F103D8
		private string m_strParameterName;
		//##ModelId=427B85F10370
		private string m_strClassCode;
		//##ModelId=427B85F10308
		private int m_nOrders;
		//##ModelId=427B85F102A6
		private CoBooleanType m_IsFail;
		//##ModelId=427B85F10244
		private string m_strMakeMan;
		//##ModelId=427B85F101EF
		private DateTime m_MakeTime;
		//##ModelId=427B85F101D5
		private DateTime m_FromMakeTime;
		//##ModelId=427B85F101B4
		private DateTime m_ToMakeTime;
		//##ModelId=427B85F10151
		private string m_strEditMan;
		//##ModelId=427B85F10107
		private DateTime m_EditTime;
		//##ModelId=427B85F100ED
		private DateTime m_FromEditTime;
		//##ModelId=427B85F100C1
		private DateTime m_ToEditTime;
		//##ModelId=427B85F10087
		private string m_strRemark;

		#endregion

		#endregion

		#region Overrides.

		//##ModelId=427B85F0033E
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文</param>
		protected override void Deserialize(SerializationInfo		info,
											StreamingContext		context)
		{
			// Values are looked up by name, so the order of these reads does not matter. Each name
			// must still match the one used in Serialize, or SerializationInfo throws for the
			// missing entry. Fields are assigned directly, so stored strings are not trimmed
			// again.
			m_strParameterID = info.GetString("ParameterID");
			m_strParameterName = info.GetString("ParameterName");
			m_strClassCode = info.GetString("ClassCode");
			m_nOrders = info.GetInt32("Orders");
			// SerializationInfo has no typed getter for a custom enum, so the value is fetched as
			// an object of the given type and then cast back.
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

		//##ModelId=427B85F00324
		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文</param>
		protected override void Serialize(SerializationInfo		info,
										  StreamingContext		context)
		{
			// These names are the keys of the persisted data. Renaming one here without changing
			// Deserialize, or after data has been written, makes that entry unreadable.
			info.AddValue("ParameterID", m_strParameterID, typeof(System.String));
			info.AddValue("ParameterName", m_strParameterName, typeof(System.String));
			info.AddValue("ClassCode", m_strClassCode, typeof(System.String));
			info.AddValue("Orders", m_nOrders, typeof(System.Int32));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(System.String));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(System.String));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(System.String));
		}

		//##ModelId=427B85F00290
		/// <summary>
		/// 反Xml化
		/// </summary>
		/// <param name="reader">Xml Stream</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Unlike Deserialize, this reads positionally. Each Deserialize call consumes the next
			// element from the reader, for example a <string> element for a String serializer or
			// an <int> element for Int32. The sequence must therefore match XmlSerialize exactly.
			// Adding or moving a field on one side only shifts every later value into the wrong
			// field or makes the type check fail.
			XmlSerializer xmlSerializer;
			xmlSerializer = new XmlSerializer(typeof(System.String));
			m_strParameterID = (System.String) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(System.String));
			m_strParameterName = (System.String) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(System.String));
			m_strClassCode = (System.String) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(System.Int32));
			// The cast unboxes the object returned by Deserialize, so the element must hold an
			// Int32 and nothing wider.
			m_nOrders = (System.Int32) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			// The enum is read as its own element, so CoBooleanType must stay XML-serializable
			// under the same member names used when the data was written.
			m_IsFail = (CoBooleanType) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(System.String));
			m_strMakeMan = (System.String) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(System.String));
			m_strEditMan = (System.String) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(System.String));
			m_strRemark = (System.String) xmlSerializer.Deserialize(reader);
		}

		//##ModelId=427B85F00270
		/// <summary>
		/// Xml化
		/// </summary>
		/// <param name="writer">Xml Stream</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// The fourteen values are written one after another with no wrapper element of their
			// own, in the order XmlDeserialize reads them back.
			XmlSerializer xmlSerializer;
			xmlSerializer = new XmlSerializer(typeof(System.String));
			xmlSerializer.Serialize(writer, m_strParameterID);
			xmlSerializer = new XmlSerializer(typeof(System.String));
			xmlSerializer.Serialize(writer, m_strParameterName);
			xmlSerializer = new XmlSerializer(typeof(System.String));
			xmlSerializer.Serialize(writer, m_strClassCode);
			xmlSerializer = new XmlSerializer(typeof(System.Int32));
			xmlSerializer.Serialize(writer, m_nOrders);
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			xmlSerializer.Serialize(writer, m_IsFail);
			xmlSerializer = new XmlSerializer(typeof(System.String));
			xmlSerializer.Serialize(writer, m_strMakeMan);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_MakeTime);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_FromMakeTime);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_ToMakeTime);
			xmlSerializer = new XmlSerializer(typeof(System.String));
			xmlSerializer.Serialize(writer, m_strEditMan);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_EditTime);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_FromEditTime);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_ToEditTime);
			xmlSerializer = new XmlSerializer(typeof(System.String));
			xmlSerializer.Serialize(writer, m_strRemark);
		}

		//##ModelId=427B85F00252
		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>应用对象实例</returns>
		public override object Clone()
		{
			// Clone yields an independent instance carrying all fourteen fields, through the copy
			// constructor's field-by-field assignment.
			return new TBrAssetParameterConfig(this);
		}

		//##ModelId=427B85F002FC
		/// <summary>
		/// 储存到Json元素
		/// </summary>
		/// <param name="element">Json元素</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The keys match the SerializationInfo names used in Serialize, and the typed JsonSet
			// helpers from the base class decide how each value is stored in the Hashtable.
			JsonSetString(element, "ParameterID", m_strParameterID);
			JsonSetString(element, "ParameterName", m_strParameterName);
			JsonSetString(element, "ClassCode", m_strClassCode);
			JsonSetInteger(element, "Orders", m_nOrders);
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

		//##ModelId=427B85F002EA
		/// <summary>
		/// 从Json元素加载
		/// </summary>
		/// <param name="element">Json元素</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Each field is fetched by the same key SaveToJsonElement uses, through the matching
			// typed getter. The result is assigned directly to the field, bypassing the trimming
			// setters.
			m_strParameterID = JsonGetString(element, "ParameterID");
			m_strParameterName = JsonGetString(element, "ParameterName");
			m_strClassCode = JsonGetString(element, "ClassCode");
			m_nOrders = JsonGetInteger(element, "Orders");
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
