/*
 * Holds one inventory-list record (list, inventory and card codes, a state, a defect flag, creator
 * and editor names with their times, from/to time bounds and a remark) and moves those fourteen
 * fields through four paired routes. Binary serialization writes them by key in Serialize and
 * reads them back in the serialization constructor or Deserialize. XML writes and reads them by
 * position with one XmlSerializer per field, so both methods must keep the same order. JSON goes
 * through the base class's Hashtable helpers under the same key names, and Clone copies through
 * the copy constructor. Every string setter trims its value.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using System.Xml;

using System.Xml.Serialization;

namespace Galnolor.EpsInterface.AssetInventoryList
{
	/// <summary>
	/// 盘点清单模型
	/// </summary>
	[Serializable]
	public class TBrAssetInventoryList : TBoDatum
	{
		#region 数据成员

		/// <summary>
		/// 清单编号
		/// </summary>
		private string m_strListCode;
		/// <summary>
		/// 盘点编号
		/// </summary>
		private string m_strInveCode;
		/// <summary>
		/// 卡片编号
		/// </summary>
		private string m_strCardCode;
		/// <summary>
		/// 盘点状态
		/// </summary>
		private CoEnumerateInteger m_InveState;
		/// <summary>
		/// 不良品
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// 录入人
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// 创建时间
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// 创建时间始
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 创建时间终
		/// </summary>
		private DateTime m_ToMakeTime;
		/// <summary>
		/// 编辑人
		/// </summary>
		private string m_strEditMan;
		/// <summary>
		/// 修改时间
		/// </summary>
		private DateTime m_EditTime;
		/// <summary>
		/// 修改时间始
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// 修改时间终
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
		/// 备注
		/// </summary>
		private string m_strRemark;

		#endregion

		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetInventoryList()
			: base()
		{
			// Strings start as String.Empty rather than null, so the getters return empty text
			// until a value is set.
			m_strListCode = String.Empty;
			m_strInveCode = String.Empty;
			m_strCardCode = String.Empty;
			m_InveState = CoEnumerateInteger.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			// DateTime.MinValue marks a time that has not been set; the from/to bounds are not
			// assigned here but still start at default(DateTime), which is the same MinValue.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">盘点清单对象</param>
		public TBrAssetInventoryList(TBrAssetInventoryList reference)
		{
			// A null reference returns before any copy, so the fields keep their type defaults:
			// null for strings, unlike the String.Empty set by the parameterless constructor.
			if (reference==null)
				return;
			// The copy reads through the getters, which return the stored values directly, so no
			// second Trim is applied.
			m_strListCode = reference.ListCode;
			m_strInveCode = reference.InveCode;
			m_strCardCode = reference.CardCode;
			m_InveState = reference.InveState;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// The from/to bounds are copied as well, so a clone keeps the same time ranges as its
			// source.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
		}

		#region 序列化

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">序列化存储对象</param>
		/// <param name="context">序列化数据流存储对象</param>
		protected TBrAssetInventoryList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
			// The keys read here must match those Serialize writes; SerializationInfo throws
			// SerializationException when a requested key is absent.
			m_strListCode = info.GetString("ListCode");
			m_strInveCode = info.GetString("InveCode");
			m_strCardCode = info.GetString("CardCode");
			// GetValue returns object, so the result is cast back to the type it was stored under
			// in Serialize.
			m_InveState = (CoEnumerateInteger)info.GetValue("InveState", typeof(CoEnumerateInteger));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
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

		#endregion

		#region 属性方法

		/// <summary>
		/// 清单编号属性
		/// </summary>
		public string ListCode
		{
			get
			{
				return m_strListCode;
			}
			set
			{
				// Trim strips surrounding whitespace, so " A01 " is stored as "A01"; a null value
				// throws NullReferenceException from Trim, not an ArgumentNullException.
				m_strListCode = value.Trim();
			}
		}

		/// <summary>
		/// 盘点编号属性
		/// </summary>
		public string InveCode
		{
			get
			{
				return m_strInveCode;
			}
			set
			{
				// Stored trimmed, so codes that differ only in surrounding spaces end up equal.
				m_strInveCode = value.Trim();
			}
		}

		/// <summary>
		/// 卡片编号属性
		/// </summary>
		public string CardCode
		{
			get
			{
				return m_strCardCode;
			}
			set
			{
				// Same trimming rule as the other codes; null is not accepted.
				m_strCardCode = value.Trim();
			}
		}

		/// <summary>
		/// 盘点状态属性
		/// </summary>
		public CoEnumerateInteger InveState
		{
			get
			{
				return m_InveState;
			}
			set
			{
				// Any value is stored unchanged; no range or state check is made.
				m_InveState = value;
			}
		}

		/// <summary>
		/// 不良品属性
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
		/// 录入人属性
		/// </summary>
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				// Trimmed like the codes, so a name of only spaces becomes an empty string.
				m_strMakeMan = value.Trim();
			}
		}

		/// <summary>
		/// 创建时间属性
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
		/// 创建时间始属性
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				// Nothing checks that FromMakeTime is not later than ToMakeTime; the two bounds
				// are set independently.
				m_FromMakeTime = value;
			}
		}

		/// <summary>
		/// 创建时间终属性
		/// </summary>
		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			set
			{
				// Stored as given; the DateTime Kind is kept, so local and UTC values are not
				// converted.
				m_ToMakeTime = value;
			}
		}

		/// <summary>
		/// 编辑人属性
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
		/// 修改时间属性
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
		/// 修改时间始属性
		/// </summary>
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				// Like the make-time bounds, FromEditTime and ToEditTime are independent and
				// unchecked against each other or EditTime.
				m_FromEditTime = value;
			}
		}

		/// <summary>
		/// 修改时间终属性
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
		/// 备注属性
		/// </summary>
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				// A remark of only whitespace is stored as an empty string.
				m_strRemark = value.Trim();
			}
		}
		#endregion

		#region 数据序列化

		#region 序列化

		/// <summary>
		/// 数据对象反序列化
		/// </summary>
		/// <param name="info">序列化存储对象</param>
		/// <param name="context">序列化数据流存储对象</param>
		protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Reads the same fourteen keys as the serialization constructor, so a change to one
			// key list must be made in Serialize, here and in that constructor together.
			m_strListCode = info.GetString("ListCode");
			m_strInveCode = info.GetString("InveCode");
			m_strCardCode = info.GetString("CardCode");
			m_InveState = (CoEnumerateInteger)info.GetValue("InveState", typeof(CoEnumerateInteger));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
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
		/// 数据对象序列化
		/// </summary>
		/// <param name="info">序列化存储对象</param>
		/// <param name="context">序列化数据流存储对象</param>
		protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Each value is stored under its property name with an explicit type; renaming a key
			// breaks reading of data written with the old key.
			info.AddValue("ListCode", m_strListCode, typeof(string));
			info.AddValue("InveCode", m_strInveCode, typeof(string));
			info.AddValue("CardCode", m_strCardCode, typeof(string));
			// Stored under its declared type so that GetValue with the same type can return it.
			info.AddValue("InveState", m_InveState, typeof(CoEnumerateInteger));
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
		/// 数据XML反序列化
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Each XmlSerializer reads the next element at the reader's position, so the fields
			// must be read in exactly the order XmlSerialize writes them.
			XmlSerializer listcode = new XmlSerializer(typeof(string));
			m_strListCode=(string)listcode.Deserialize(reader);
			XmlSerializer invecode = new XmlSerializer(typeof(string));
			m_strInveCode=(string)invecode.Deserialize(reader);
			XmlSerializer cardcode = new XmlSerializer(typeof(string));
			m_strCardCode=(string)cardcode.Deserialize(reader);
			// Swapping two string reads would silently exchange their values, while a read whose
			// type differs from the next element, such as a string read meeting a dateTime
			// element, throws InvalidOperationException.
			XmlSerializer investate = new XmlSerializer(typeof(CoEnumerateInteger));
			m_InveState=(CoEnumerateInteger)investate.Deserialize(reader);
			XmlSerializer isfail = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail=(CoBooleanType)isfail.Deserialize(reader);
			XmlSerializer makeman = new XmlSerializer(typeof(string));
			m_strMakeMan=(string)makeman.Deserialize(reader);
			// The three make times are read in the order MakeTime, FromMakeTime, ToMakeTime,
			// matching the write order.
			XmlSerializer maketime = new XmlSerializer(typeof(DateTime));
			m_MakeTime=(DateTime)maketime.Deserialize(reader);
			XmlSerializer frommaketime = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime=(DateTime)frommaketime.Deserialize(reader);
			XmlSerializer tomaketime = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime=(DateTime)tomaketime.Deserialize(reader);
			XmlSerializer editman = new XmlSerializer(typeof(string));
			m_strEditMan=(string)editman.Deserialize(reader);
			XmlSerializer edittime = new XmlSerializer(typeof(DateTime));
			m_EditTime=(DateTime)edittime.Deserialize(reader);
			XmlSerializer fromedittime = new XmlSerializer(typeof(DateTime));
			m_FromEditTime=(DateTime)fromedittime.Deserialize(reader);
			XmlSerializer toedittime = new XmlSerializer(typeof(DateTime));
			m_ToEditTime=(DateTime)toedittime.Deserialize(reader);
			XmlSerializer remark = new XmlSerializer(typeof(string));
			// Remark is the last element read, so the reader is left just after the record's
			// fields.
			m_strRemark=(string)remark.Deserialize(reader);
		}

		/// <summary>
		/// 数据XML序列化
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes one element per field in a fixed order; any field added here needs a read in
			// the same position in XmlDeserialize.
			XmlSerializer listcode = new XmlSerializer(typeof(string));
			// A string serializer writes the value wrapped in a string element, which is what the
			// string reads in XmlDeserialize expect.
			listcode.Serialize(writer,m_strListCode);
			XmlSerializer invecode = new XmlSerializer(typeof(string));
			invecode.Serialize(writer,m_strInveCode);
			XmlSerializer cardcode = new XmlSerializer(typeof(string));
			cardcode.Serialize(writer,m_strCardCode);
			XmlSerializer investate = new XmlSerializer(typeof(CoEnumerateInteger));
			investate.Serialize(writer,m_InveState);
			XmlSerializer isfail = new XmlSerializer(typeof(CoBooleanType));
			isfail.Serialize(writer,m_IsFail);
			XmlSerializer makeman = new XmlSerializer(typeof(string));
			makeman.Serialize(writer,m_strMakeMan);
			XmlSerializer maketime = new XmlSerializer(typeof(DateTime));
			// A DateTime serializer writes a dateTime element in the XML date-time format.
			maketime.Serialize(writer,m_MakeTime);
			XmlSerializer frommaketime = new XmlSerializer(typeof(DateTime));
			frommaketime.Serialize(writer,m_FromMakeTime);
			XmlSerializer tomaketime = new XmlSerializer(typeof(DateTime));
			tomaketime.Serialize(writer,m_ToMakeTime);
			XmlSerializer editman = new XmlSerializer(typeof(string));
			editman.Serialize(writer,m_strEditMan);
			XmlSerializer edittime = new XmlSerializer(typeof(DateTime));
			edittime.Serialize(writer,m_EditTime);
			XmlSerializer fromedittime = new XmlSerializer(typeof(DateTime));
			fromedittime.Serialize(writer,m_FromEditTime);
			XmlSerializer toedittime = new XmlSerializer(typeof(DateTime));
			toedittime.Serialize(writer,m_ToEditTime);
			XmlSerializer remark = new XmlSerializer(typeof(string));
			remark.Serialize(writer,m_strRemark);
		}

		/// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns>盘点清单对象</returns>
		public override object Clone()
		{
			// The copy constructor copies field by field; strings and DateTime values are
			// immutable, so later changes to either object's strings or times do not affect the
			// other.
			return new TBrAssetInventoryList(this);
		}
		#endregion

		#region JSON序列化

		/// <summary>
		/// 序列化至JSON函数
		/// </summary>
		/// <param name="element">序列化对象</param>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// Uses the same key names as binary serialization; the helper chosen for each field
			// must match the getter used in LoadFromJsonElement.
			JsonSetString(element,"ListCode",m_strListCode);
			JsonSetString(element,"InveCode",m_strInveCode);
			JsonSetString(element,"CardCode",m_strCardCode);
			// The state and the defect flag go through type-specific helpers rather than
			// JsonSetString.
			JsonSetEnumerateInteger(element,"InveState",m_InveState);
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
		/// 从JSON加载函数
		/// </summary>
		/// <param name="element">序列化对象</param>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// Each field is read back by its key with the helper matching the one used in
			// SaveToJsonElement, for example JsonGetDateTime for MakeTime.
			m_strListCode=JsonGetString(element,"ListCode");
			m_strInveCode=JsonGetString(element,"InveCode");
			m_strCardCode=JsonGetString(element,"CardCode");
			m_InveState=JsonGetEnumerateInteger(element,"InveState");
			m_IsFail=JsonGetBooleanType(element,"IsFail");
			m_strMakeMan=JsonGetString(element,"MakeMan");
			m_MakeTime=JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime=JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime=JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan=JsonGetString(element,"EditMan");
			m_EditTime=JsonGetDateTime(element,"EditTime");
			m_FromEditTime=JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime=JsonGetDateTime(element,"ToEditTime");
			// Assigned directly, so the setter's Trim is not applied to the loaded remark.
			m_strRemark=JsonGetString(element,"Remark");
		}
		#endregion

		#endregion
	}
}
