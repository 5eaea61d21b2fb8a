using System;
using System.Xml;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ItemCategory
{
	/// <summary>
	/// TBrItemCategory is a business data class for an item category
	/// </summary>
	[Serializable]
	public class TBrItemCategory : TBoDatum
	{	
		/// <summary>
		/// Default constructor of class TBrItemCategory
		/// </summary>
		public TBrItemCategory()
			:base()
		{	
			// Strings start empty rather than null, so the getters never return null on a new
			// object. FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are not set here and
			// keep default(DateTime), which equals DateTime.MinValue.
			m_strItemCode = string.Empty;
			m_strParentItemCode = string.Empty;
			m_strRootItemCode = string.Empty;
			m_strItemNumber = string.Empty;
			m_strItemName = string.Empty;
			// DisplayOrder starts at int.MinValue rather than 0, so a caller that sets 0 can be
			// told apart from an object whose order was never set.
			m_nDisplayOrder = int.MinValue;
			m_strMakeMan = string.Empty;
			m_MakeTime = System.DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = System.DateTime.MinValue;
			m_strRemark = string.Empty;
			// IsDelete starts as CoBooleanType.Unknown rather than a true or false value.
			m_IsDelete = CoBooleanType.Unknown;
		}		
		
		/// <summary>
		/// Copy constructor of class TBrItemCategory
		/// </summary>
		/// <param name="reference">
		/// An input TBrItemCategory object used to initialize the new constructed TBrItemCategory object
		/// </param>
		public TBrItemCategory(TBrItemCategory reference)
		{
			// With a null reference no field is assigned: strings stay null rather than empty,
			// DisplayOrder is 0 and IsDelete is the enum's zero value, unlike the parameterless
			// constructor.
			if(reference == null)
				return;

			// Values are read through the getters and stored straight into the fields, so the
			// setters' Trim is not applied again. The base constructor runs without arguments, so
			// only the fields declared in this class are copied.
			m_strItemCode = reference.ItemCode;
			m_strParentItemCode = reference.ParentItemCode;
			m_strRootItemCode = reference.RootItemCode;
			m_strItemNumber = reference.ItemNumber;
			m_strItemName = reference.ItemName;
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
		/// Serialization constructor of class TBrItemCategory
		/// </summary>
		/// <param name="info">
		/// A SerializationInfo used to store the serialized properties for class TBrItemCategory
		/// </param>
		/// <param name="context">
		/// A StreamingContext that contains contextual information about the source or destination
		/// </param>
		protected TBrItemCategory(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
		}

		private string m_strItemCode;	// 项目分类编码		
		private string m_strParentItemCode;	// 父项目分类编码		
		private string m_strRootItemCode;	// 记录顶层项目分类编码，便于根节点快速查询		
		private string m_strItemNumber;	// 项目分类编号		
		private string m_strItemName;	// 项目分类名称		
		private int m_nDisplayOrder;	// 显示顺序		
		private string m_strMakeMan;	// 制表人		
		private DateTime m_MakeTime;	// 制表时间		
		private DateTime m_FromMakeTime;	// 制表时间前区间		
		private DateTime m_ToMakeTime;	// 制表时间后区间		
		private string m_strEditMan;	// 修订人		
		private DateTime m_EditTime;	// 修订时间		
		private DateTime m_FromEditTime;	// 修订时间前区间		
		private DateTime m_ToEditTime;	// 修订时间后区间		
		private string m_strRemark;	// 备注信息		
		private CoBooleanType m_IsDelete;	// 删除标识
		/// <summary>
		/// This property stores the value of 项目分类编码
		/// </summary>
		public string ItemCode
		{
			get
			{
				return m_strItemCode;
			}
			set
			{
				// Trim throws NullReferenceException on a null value, so a null cannot be assigned
				// through this or any other string setter here. The loaders below write the fields
				// directly, so loaded strings are neither trimmed nor checked for null.
				m_strItemCode = value.Trim();
			}
		}
		/// <summary>
		/// This property stores the value of 父项目分类编码
		/// </summary>
		public string ParentItemCode
		{
			get
			{
				return m_strParentItemCode;
			}
			set
			{
				m_strParentItemCode = value.Trim();
			}
		}
		/// <summary>
		/// This property stores the value of 记录顶层项目分类编码，便于根节点快速查询
		/// </summary>
		public string RootItemCode
		{
			get
			{
				return m_strRootItemCode;
			}
			set
			{
				m_strRootItemCode = value.Trim();
			}
		}
		/// <summary>
		/// This property stores the value of 项目分类编号
		/// </summary>
		public string ItemNumber
		{
			get
			{
				return m_strItemNumber;
			}
			set
			{
				m_strItemNumber = value.Trim();
			}
		}
		/// <summary>
		/// This property stores the value of 项目分类名称
		/// </summary>
		public string ItemName
		{
			get
			{
				return m_strItemName;
			}
			set
			{
				m_strItemName = value.Trim();
			}
		}
		/// <summary>
		/// This property stores the value of 显示顺序
		/// </summary>
		public int DisplayOrder
		{
			get
			{
				return m_nDisplayOrder;
			}
			set
			{
				m_nDisplayOrder = value;
			}
		}
		/// <summary>
		/// This property stores the value of 制表人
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
		/// This property stores the value of 制表时间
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
		/// This property stores the value of 制表时间前区间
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
		/// This property stores the value of 制表时间后区间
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
		/// This property stores the value of 修订人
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
		/// This property stores the value of 修订时间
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
		/// This property stores the value of 修订时间前区间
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
		/// This property stores the value of 修订时间后区间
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
		/// This property stores the value of 备注信息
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
		/// <summary>
		/// This property stores the value of 删除标识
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

		#region 方法接口

		/// <summary>
		/// Deserialize TBrItemCategory object using a SerializationInfo
		/// </summary>
		/// <param name="info">
		/// A SerializationInfo used to construct the TBrItemCategory object
		/// </param>
		/// <param name="context">
		/// A StreamingContext that contains contextual information about the source or destination
		/// </param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Key names must match those written in Serialize. SerializationInfo throws
			// SerializationException for a missing key, so a stream written before a field was
			// added cannot be read by this method.
			m_strItemCode = info.GetString("ItemCode");
			m_strParentItemCode = info.GetString("ParentItemCode");
			m_strRootItemCode = info.GetString("RootItemCode");
			m_strItemNumber = info.GetString("ItemNumber");
			m_strItemName = info.GetString("ItemName");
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
			// IsDelete is read with GetValue and cast, since SerializationInfo has no typed getter
			// for CoBooleanType.
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
		}

		/// <summary>
		/// Serialize well formatted information of this TBrItemCategory using a SerializationInfo
		/// </summary>
		/// <param name="info">
		/// A SerializationInfo used to serialize this TBrItemCategory object
		/// </param>
		/// <param name="context">
		/// A StreamingContext that contains contextual information about the source or destination
		/// </param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Keep these key names in step with Deserialize; renaming one here makes existing
			// streams unreadable there.
			info.AddValue("ItemCode", m_strItemCode, typeof(string));
			info.AddValue("ParentItemCode", m_strParentItemCode, typeof(string));
			info.AddValue("RootItemCode", m_strRootItemCode, typeof(string));
			info.AddValue("ItemNumber", m_strItemNumber, typeof(string));
			info.AddValue("ItemName", m_strItemName, typeof(string));
			info.AddValue("DisplayOrder", m_nDisplayOrder, typeof(int));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));			
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
		}

		/// <summary>
		/// Deserialize a TBrItemCategory object using a XmlReader
		/// </summary>
		/// <param name="reader">
		/// A XmlReader used to construct the TBrItemCategory object
		/// </param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Fields are read back purely by position: each Deserialize call consumes the next
			// element, and fields of the same type share the same element name. The order and
			// types here must match XmlSerialize exactly, or values land in the wrong fields or
			// the cast fails.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			m_strItemCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strParentItemCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRootItemCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strItemNumber = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strItemName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			// The int, DateTime and CoBooleanType reads are unboxed with a cast, so an element of
			// another type at this position throws instead of yielding a default.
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

		/// <summary>
		/// Serialize well formatted information of this TBrItemCategory using a XmlWriter
		/// </summary>
		/// <param name="writer">
		/// A XmlWriter used to serialize this TBrItemCategory object
		/// </param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Each field is written as its own XmlSerializer root element, with no field name, in
			// the order XmlDeserialize reads them. Inserting, removing or reordering a field here
			// needs the same change there.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			// A null string is written as a nil element, which reads back as null.
			serializer.Serialize(writer, m_strItemCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strParentItemCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRootItemCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strItemNumber);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strItemName);
			serializer = new XmlSerializer(typeof(int));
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

		/// <summary>
		/// Create an object of this class
		/// </summary>
		/// <returns>
		/// A copied object of TBrItemCategory object
		/// </returns>
		public override object Clone()
		{
			// The copy carries only this class's fields; base-class state is whatever TBoDatum's
			// parameterless constructor sets.
			return new TBrItemCategory(this);
		}

		/// <summary>
		/// Save this object into a JSON element
		/// </summary>
		/// <param name="element">
		/// A JSON element in which this object will be saved
		/// </param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Keys must match those read in LoadFromJsonElement; they use the same names as the
			// binary form.
			JsonSetString(element, "ItemCode", m_strItemCode);
			JsonSetString(element, "ParentItemCode", m_strParentItemCode);
			JsonSetString(element, "RootItemCode", m_strRootItemCode);
			JsonSetString(element, "ItemNumber", m_strItemNumber);
			JsonSetString(element, "ItemName", m_strItemName);
			// int.MinValue from a new object is saved as is, so a loaded DisplayOrder of
			// int.MinValue may mean "never set".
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
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
		}
		
		/// <summary>
		/// Load this TBrItemCategory object from a JSON element
		/// </summary>
		/// <param name="element">
		/// A JSON element in which this object will be loaded
		/// </param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Loaded values go straight into the fields, bypassing the setters, so they are not
			// trimmed.
			m_strItemCode = JsonGetString(element, "ItemCode");
			m_strParentItemCode = JsonGetString(element, "ParentItemCode");
			m_strRootItemCode = JsonGetString(element, "RootItemCode");
			m_strItemNumber = JsonGetString(element, "ItemNumber");
			m_strItemName = JsonGetString(element, "ItemName");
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
