/*
 * Holds one work-access use-function record: its use, function, unit and user-type codes, display
 * order, failure flag, creator and editor stamps, and a start and end value for each of the add,
 * make and edit times. Values move between this class and four forms through TBoDatum overrides: a
 * SerializationInfo keyed by name, a positional XML stream, a Hashtable JSON element, and a copy
 * made by the copy constructor, which Clone uses. Each of these paths lists the same 21 fields.
 * The XML pair also depends on reading them in the order they were written. String setters trim
 * their input, but every load path assigns fields directly and so keeps whitespace as stored.
 */
using System;
using System.Xml;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WorkAccessUseFunction
{
	//--------------------------------------------------------------
	// 工作访问应用功能实体基本信息表
	//--------------------------------------------------------------
	[Serializable]
	public class TBrWorkAccessUseFunction : TBoDatum
	{
		private string m_strUseCode;
		private string m_strFunctionCode;
		private string m_strFunctionName;
		private DateTime m_AddTime;
		/// <summary>
		/// The six From/To time fields are not set by the parameterless constructor, so they keep
		/// default(DateTime), which equals DateTime.MinValue, the same value given to AddTime,
		/// MakeTime and EditTime.
		/// </summary>
		private DateTime m_FromAddTime;
		private DateTime m_ToAddTime;
		private string m_strAddress;
		private CoEnumerateInteger m_UnitType;
		private string m_strUnitCode;
		private string m_strUserType;
		/// <summary>
		/// The parameterless constructor starts this at Int32.MinValue rather than 0, so a stored 0
		/// can be told apart from a value never assigned.
		/// </summary>
		private int m_nDisplayOrder;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		/// <summary>
		/// Gives every string field String.Empty and each enum-typed field Unknown, so string
		/// getters return "" rather than null on a fresh instance.
		/// </summary>
		public TBrWorkAccessUseFunction()
			: base()
		{
			m_strUseCode = String.Empty;
			m_strFunctionCode = String.Empty;
			m_strFunctionName = String.Empty;
			m_AddTime = DateTime.MinValue;
			m_strAddress = String.Empty;
			m_UnitType = CoEnumerateInteger.Unknown;
			m_strUnitCode = String.Empty;
			m_strUserType = String.Empty;
			m_nDisplayOrder = Int32.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}
		/// <summary>
		/// Copies field by field through the public getters and not through the setters, so copied
		/// strings keep any whitespace they hold and are not trimmed again.
		/// </summary>
		public TBrWorkAccessUseFunction(TBrWorkAccessUseFunction reference)
			: base(reference)
		{
			// With a null reference, nothing after base(reference) runs. Unlike the parameterless
			// constructor, the string fields then stay null and the other fields keep their type
			// defaults: DateTime.MinValue, 0 for DisplayOrder, and the enum defaults.
			if (reference == null) return;
			m_strUseCode = reference.UseCode;
			m_strFunctionCode = reference.FunctionCode;
			m_strFunctionName = reference.FunctionName;
			m_AddTime = reference.AddTime;
			m_FromAddTime = reference.FromAddTime;
			m_ToAddTime = reference.ToAddTime;
			m_strAddress = reference.Address;
			m_UnitType = reference.UnitType;
			m_strUnitCode = reference.UnitCode;
			m_strUserType = reference.UserType;
			m_nDisplayOrder = reference.DisplayOrder;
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
		/// Reads no fields in its own body; whatever it restores comes from the base constructor.
		/// The names it can read are those that Serialize writes below.
		/// </summary>
		protected TBrWorkAccessUseFunction(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		/// <summary> 使用编号 </summary>
		public string UseCode
		{
			get
			{
				return m_strUseCode;
			}
			// Trim removes leading and trailing whitespace, so " A01 " is stored as "A01". A null
			// value throws NullReferenceException before the field changes.
			set
			{
				m_strUseCode = value.Trim();
			}
		}
		/// <summary> 功能编号 </summary>
		public string FunctionCode
		{
			get
			{
				return m_strFunctionCode;
			}
			// Trimmed like UseCode, so codes set through the property compare equal regardless of
			// padding in the input.
			set
			{
				m_strFunctionCode = value.Trim();
			}
		}
		/// <summary> 功能名称 </summary>
		public string FunctionName
		{
			get
			{
				return m_strFunctionName;
			}
			set
			{
				m_strFunctionName = value.Trim();
			}
		}
		/// <summary> 增加时间 </summary>
		public DateTime AddTime
		{
			get
			{
				return m_AddTime;
			}
			set
			{
				m_AddTime = value;
			}
		}
		/// <summary> 增加时间始值 </summary>
		public DateTime FromAddTime
		{
			get
			{
				return m_FromAddTime;
			}
			set
			{
				m_FromAddTime = value;
			}
		}
		/// <summary> 增加时间终值 </summary>
		public DateTime ToAddTime
		{
			get
			{
				return m_ToAddTime;
			}
			set
			{
				m_ToAddTime = value;
			}
		}
		/// <summary> 地址 </summary>
		public string Address
		{
			get
			{
				return m_strAddress;
			}
			// Trimmed on set. An address of only spaces becomes String.Empty.
			set
			{
				m_strAddress = value.Trim();
			}
		}
		/// <summary> 单位类型[0或null=无区分、1=部门、2=班组类、3=内部组织、4=待定、5=外部组织] </summary>
		public CoEnumerateInteger UnitType
		{
			get
			{
				return m_UnitType;
			}
			set
			{
				m_UnitType = value;
			}
		}
		/// <summary> 单位编号 </summary>
		public string UnitCode
		{
			get
			{
				return m_strUnitCode;
			}
			set
			{
				m_strUnitCode = value.Trim();
			}
		}
		/// <summary> 用户类型 </summary>
		public string UserType
		{
			get
			{
				return m_strUserType;
			}
			set
			{
				m_strUserType = value.Trim();
			}
		}
		/// <summary> 显示顺序号 </summary>
		public int DisplayOrder
		{
			get
			{
				return m_nDisplayOrder;
			}
			// Any Int32 is accepted with no range check. That includes Int32.MinValue, the value
			// the parameterless constructor uses.
			set
			{
				m_nDisplayOrder = value;
			}
		}
		/// <summary> 失效[0或null=未知、1=否、2=是] </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			// Stored as given. The summary above lists 1 and 2 as the known values, with 0 or null
			// as unknown.
			set
			{
				m_IsFail = value;
			}
		}
		/// <summary> 建档用户代码 </summary>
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
		/// <summary> 建档日期时间 </summary>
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
		/// <summary> 建档日期时间始值 </summary>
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
		/// <summary> 建档日期时间终值 </summary>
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
		/// <summary> 最后修改用户代码 </summary>
		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			// Trimmed on set like MakeMan. EditTime is a separate property, so setting this does
			// not change EditTime.
			set
			{
				m_strEditMan = value.Trim();
			}
		}
		/// <summary> 最后修改日期时间 </summary>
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
		/// <summary> 最后修改日期时间始值 </summary>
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
		/// <summary> 最后修改日期时间终值 </summary>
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
		/// <summary> 备注 </summary>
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

		/// <summary> 反序列化 </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads each value by the name Serialize wrote, so the order of these lines does not
			// matter, but every name must match exactly. SerializationInfo throws
			// SerializationException for a name it does not hold, so data written before a field
			// was added cannot be read back.
			m_strUseCode = info.GetString("UseCode");
			m_strFunctionCode = info.GetString("FunctionCode");
			m_strFunctionName = info.GetString("FunctionName");
			m_AddTime = (DateTime)info.GetDateTime("AddTime");
			m_FromAddTime = (DateTime)info.GetDateTime("FromAddTime");
			m_ToAddTime = (DateTime)info.GetDateTime("ToAddTime");
			m_strAddress = info.GetString("Address");
			// UnitType and IsFail go through GetValue with their own types, so their stored form
			// is whatever SerializationInfo recorded for those types in Serialize.
			m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
			m_strUnitCode = info.GetString("UnitCode");
			m_strUserType = info.GetString("UserType");
			m_nDisplayOrder = (Int32)info.GetInt32("DisplayOrder");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = (DateTime)info.GetDateTime("MakeTime");
			m_FromMakeTime = (DateTime)info.GetDateTime("FromMakeTime");
			m_ToMakeTime = (DateTime)info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = (DateTime)info.GetDateTime("EditTime");
			m_FromEditTime = (DateTime)info.GetDateTime("FromEditTime");
			m_ToEditTime = (DateTime)info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
		}
		/// <summary> 序列化 </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each name given here is the key that Deserialize looks up. Renaming a key in only
			// one of the two methods breaks the round trip for that field.
			info.AddValue("UseCode", m_strUseCode, typeof(String));
			info.AddValue("FunctionCode", m_strFunctionCode, typeof(String));
			info.AddValue("FunctionName", m_strFunctionName, typeof(String));
			info.AddValue("AddTime", m_AddTime, typeof(DateTime));
			info.AddValue("FromAddTime", m_FromAddTime, typeof(DateTime));
			info.AddValue("ToAddTime", m_ToAddTime, typeof(DateTime));
			info.AddValue("Address", m_strAddress, typeof(String));
			info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
			info.AddValue("UnitCode", m_strUnitCode, typeof(String));
			info.AddValue("UserType", m_strUserType, typeof(String));
			// DisplayOrder is written as Int32 and read back with GetInt32, so the Int32.MinValue
			// start value round-trips unchanged.
			info.AddValue("DisplayOrder", m_nDisplayOrder, typeof(Int32));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(String));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(String));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(String));
		}
		/// <summary>
		/// Reads values purely by position. Each Deserialize call consumes the next element of the
		/// expected type, so this sequence must match XmlSerialize one for one. For example, moving
		/// Address ahead of FunctionName on one side would hand a string element to the DateTime
		/// serializer for AddTime, or pair strings with the wrong fields.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// XmlSerializer for String expects a root element named string, so only that element
			// kind is accepted at this position.
			System.Xml.Serialization.XmlSerializer xml
				= new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strUseCode = (String)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strFunctionCode = (String)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strFunctionName = (String)xml.Deserialize(reader);
			// Each XmlSerializer is bound to one type, so a new instance is made whenever the next
			// expected value changes type. Here it is a dateTime element.
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_AddTime = (DateTime)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromAddTime = (DateTime)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToAddTime = (DateTime)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strAddress = (String)xml.Deserialize(reader);
			// UnitType is read with a serializer built for CoEnumerateInteger, so the element must
			// have the root form that XmlSerializer gives that type.
			xml = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_UnitType = (CoEnumerateInteger)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strUnitCode = (String)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strUserType = (String)xml.Deserialize(reader);
			// An int root element is expected here. Its text must parse as Int32, or XmlSerializer
			// throws InvalidOperationException.
			xml = new System.Xml.Serialization.XmlSerializer(typeof(Int32));
			m_nDisplayOrder = (Int32)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strMakeMan = (String)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strEditMan = (String)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xml.Deserialize(reader);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			// Remark is last, so the reader is left just past the Remark element for whatever the
			// caller reads next.
			m_strRemark = (String)xml.Deserialize(reader);
		}
		/// <summary>
		/// Writes 21 consecutive root elements with no wrapper and no field names: string,
		/// dateTime, int, or the root name of the two enum-typed fields. Position alone ties each
		/// element to its field, in the order XmlDeserialize expects.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer xml
				= new System.Xml.Serialization.XmlSerializer(typeof(String));
			// Written as the string root element that XmlDeserialize expects first.
			xml.Serialize(writer, m_strUseCode);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			xml.Serialize(writer, m_strFunctionCode);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			xml.Serialize(writer, m_strFunctionName);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xml.Serialize(writer, m_AddTime);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xml.Serialize(writer, m_FromAddTime);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xml.Serialize(writer, m_ToAddTime);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			xml.Serialize(writer, m_strAddress);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			xml.Serialize(writer, m_UnitType);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			xml.Serialize(writer, m_strUnitCode);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			xml.Serialize(writer, m_strUserType);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(Int32));
			// DisplayOrder goes out as an int element between the UserType string and the IsFail
			// value. The reader relies on that exact neighbourhood.
			xml.Serialize(writer, m_nDisplayOrder);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			xml.Serialize(writer, m_IsFail);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			xml.Serialize(writer, m_strMakeMan);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xml.Serialize(writer, m_MakeTime);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xml.Serialize(writer, m_FromMakeTime);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xml.Serialize(writer, m_ToMakeTime);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			xml.Serialize(writer, m_strEditMan);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xml.Serialize(writer, m_EditTime);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xml.Serialize(writer, m_FromEditTime);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xml.Serialize(writer, m_ToEditTime);
			xml = new System.Xml.Serialization.XmlSerializer(typeof(String));
			xml.Serialize(writer, m_strRemark);
		}

		/// <summary> Cloneable </summary>
		public override object Clone()
		{
			// Relies on the copy constructor, so the clone holds only what that constructor
			// copies, plus what base(reference) copies. A field added to the class must be added
			// there too, or Clone will drop it.
			TBrWorkAccessUseFunction value = new TBrWorkAccessUseFunction(this);
			return value;
		}

		/// <summary> 保存到Json节点中 </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Keys match the property names. Each field is written through the base-class helper
			// for its type, so how each value appears in the Hashtable is decided by those
			// helpers, not here.
			JsonSetString(element, "UseCode", m_strUseCode);
			JsonSetString(element, "FunctionCode", m_strFunctionCode);
			JsonSetString(element, "FunctionName", m_strFunctionName);
			JsonSetDateTime(element, "AddTime", m_AddTime);
			JsonSetDateTime(element, "FromAddTime", m_FromAddTime);
			JsonSetDateTime(element, "ToAddTime", m_ToAddTime);
			JsonSetString(element, "Address", m_strAddress);
			// UnitType and IsFail use the enumerate-integer and boolean-type helpers rather than
			// the plain integer one, matching their field types.
			JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
			JsonSetString(element, "UnitCode", m_strUnitCode);
			JsonSetString(element, "UserType", m_strUserType);
			JsonSetInteger(element, "DisplayOrder", m_nDisplayOrder);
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
		/// <summary> 从Json节点中加载 </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Loads each field by the same key that SaveToJsonElement writes. A key renamed on
			// only one side makes that field load whatever the getter helper returns for a key it
			// cannot find.
			m_strUseCode = JsonGetString(element, "UseCode");
			m_strFunctionCode = JsonGetString(element, "FunctionCode");
			m_strFunctionName = JsonGetString(element, "FunctionName");
			m_AddTime = JsonGetDateTime(element, "AddTime");
			m_FromAddTime = JsonGetDateTime(element, "FromAddTime");
			m_ToAddTime = JsonGetDateTime(element, "ToAddTime");
			m_strAddress = JsonGetString(element, "Address");
			m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
			m_strUnitCode = JsonGetString(element, "UnitCode");
			m_strUserType = JsonGetString(element, "UserType");
			// DisplayOrder is read with the integer helper, the counterpart of JsonSetInteger
			// above.
			m_nDisplayOrder = JsonGetInteger(element, "DisplayOrder");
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
