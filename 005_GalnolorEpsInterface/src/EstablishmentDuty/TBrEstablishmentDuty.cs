/*
 * Holds one BrEstablishmentDuty record as a TBoDatum. The record holds duty and school codes, a
 * rank value, a proportion and a quantity each with From and To companions, a fail flag, maker and
 * editor names with their times and From/To time companions, and a remark. Every field is private
 * and exposed through plain get/set properties, and the string setters trim their input. The same
 * 19 fields are written and read in three paired forms: SerializationInfo keys, a positional run
 * of XML elements, and a Hashtable of JSON entries. A copy constructor backs Clone, so a new field
 * has to be added to the constructors and to every pair.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EstablishmentDuty
{
	/// <summary>
	/// 作业对象类 所对应表的结构名称为 BrEstablishmentDuty
	/// </summary>
	[Serializable]
	public class TBrEstablishmentDuty : TBoDatum
	{
		#region Field Definition
		/// <summary>
		/// Trimmed on assignment through DutyCode; the default constructor starts it as an empty
		/// string, not null.
		/// </summary>
		private string			m_strDutyCode;
		private string			m_strSchoolCode;
		/// <summary>
		/// Starts as CoEnumerateInteger.Unknown and is written through that same type in all three
		/// serialized forms.
		/// </summary>
		private CoEnumerateInteger			m_RankDuty;
		/// <summary>
		/// The proportion and its From/To companions start at decimal.MinValue rather than zero, so
		/// a stored 0 stays distinct from a value that was never assigned.
		/// </summary>
		private decimal			m_decProportion;
		private decimal			m_decFromProportion;
		private decimal			m_decToProportion;
		/// <summary>
		/// Quantity and its From/To companions start at Int32.MinValue in the same way; no setter
		/// checks range, so negative values are stored as given.
		/// </summary>
		private int			m_nQuantity;
		private int			m_nFromQuantity;
		private int			m_nToQuantity;
		/// <summary>
		/// Three-state flag; the default constructor leaves it Unknown rather than either boolean
		/// state.
		/// </summary>
		private CoBooleanType			m_IsFail;
		private string			m_strMakeMan;
		private DateTime			m_MakeTime;
		/// <summary>
		/// FromMakeTime and ToMakeTime, like FromEditTime and ToEditTime, are not assigned by the
		/// default constructor, but the CLR default for DateTime equals DateTime.MinValue, so all
		/// six time fields still start at the same value.
		/// </summary>
		private DateTime			m_FromMakeTime;
		private DateTime			m_ToMakeTime;
		private string			m_strEditMan;
		private DateTime			m_EditTime;
		private DateTime			m_FromEditTime;
		private DateTime			m_ToEditTime;
		private string			m_strRemark;
		#endregion


		#region Constructor
		/// <summary>
		/// 对象初始化函数
		/// </summary>
		public TBrEstablishmentDuty()
		{
			// Strings start empty rather than null, so a fresh object can be read or serialized
			// without null string fields.
			m_strDutyCode = string.Empty;
			m_strSchoolCode = string.Empty;
			m_RankDuty = CoEnumerateInteger.Unknown;
			m_decProportion = decimal.MinValue;
			m_decFromProportion = decimal.MinValue;
			m_decToProportion = decimal.MinValue;
			m_nQuantity = Int32.MinValue;
			m_nFromQuantity = Int32.MinValue;
			m_nToQuantity = Int32.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// 对象复制函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrEstablishmentDuty(TBrEstablishmentDuty reference)
		{
			// A null reference returns before any copy. The object then keeps CLR defaults rather
			// than the default constructor's markers: null strings, 0 for the decimals and ints,
			// and the type default for RankDuty and IsFail.
			if(reference == null) return;
			// Copies through the source's getters rather than its fields; strings are immutable,
			// so sharing them cannot let a change to one object show up in the other.
			m_strDutyCode = reference.DutyCode;
			m_strSchoolCode = reference.SchoolCode;
			m_RankDuty = reference.RankDuty;
			m_decProportion = reference.Proportion;
			m_decFromProportion = reference.FromProportion;
			m_decToProportion = reference.ToProportion;
			m_nQuantity = reference.Quantity;
			m_nFromQuantity = reference.FromQuantity;
			m_nToQuantity = reference.ToQuantity;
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
		/// 反序列化构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrEstablishmentDuty(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}

		#endregion


		#region Public Property
		/// <summary>
		/// 字段属性 - 责任代码
		/// </summary>
		public string DutyCode
		{
			get {return m_strDutyCode;}
			// Trim removes leading and trailing white space, so "  A01 " is stored as "A01"; a
			// null value throws NullReferenceException from the Trim call.
			set {m_strDutyCode = value.Trim();}
		}
		
		/// <summary>
		/// 字段属性 - 学校代码
		/// </summary>
		public string SchoolCode
		{
			get {return m_strSchoolCode;}
			// Trimmed like DutyCode, with the same exception on null.
			set {m_strSchoolCode = value.Trim();}
		}

		/// <summary>
		/// 字段属性 - 职称级别
		/// </summary>
		public CoEnumerateInteger RankDuty
		{
			get {return m_RankDuty;}
			set {m_RankDuty = value;}
		}
		
		/// <summary>
		/// 字段属性 - 编制比例
		/// </summary>
		public decimal Proportion
		{
			get {return m_decProportion;}
			// Stored as given with no range check; decimal.MinValue from the constructor remains
			// until this setter or one of the load methods overwrites it.
			set {m_decProportion = value;}
		}

		/// <summary>
		/// 字段属性 - 编制比例
		/// </summary>
		public decimal FromProportion
		{
			get {return m_decFromProportion;}
			// Nothing here enforces that FromProportion is at most ToProportion; each bound is
			// stored independently.
			set {m_decFromProportion = value;}
		}

		/// <summary>
		/// 字段属性 - 编制比例
		/// </summary>
		public decimal ToProportion
		{
			get {return m_decToProportion;}
			set {m_decToProportion = value;}
		}
		
		/// <summary>
		/// 字段属性 - 编制数量
		/// </summary>
		public int Quantity
		{
			get {return m_nQuantity;}
			set {m_nQuantity = value;}
		}

		/// <summary>
		/// 字段属性 - 编制数量
		/// </summary>
		public int FromQuantity
		{
			// FromQuantity is not compared with ToQuantity, so for example 10 and 5 are both kept
			// exactly as assigned.
			get {return m_nFromQuantity;}
			set {m_nFromQuantity = value;}
		}

		/// <summary>
		/// 字段属性 - 编制数量
		/// </summary>
		public int ToQuantity
		{
			get {return m_nToQuantity;}
			set {m_nToQuantity = value;}
		}
		
		/// <summary>
		/// 字段属性 - 是否失效
		/// </summary>
		public CoBooleanType IsFail
		{
			get {return m_IsFail;}
			set {m_IsFail = value;}
		}
		
		/// <summary>
		/// 字段属性 - 制作人
		/// </summary>
		public string MakeMan
		{
			get {return m_strMakeMan;}
			// Trimmed like the other string properties; a null name throws from Trim.
			set {m_strMakeMan = value.Trim();}
		}
		
		/// <summary>
		/// 字段属性 - 制作时间
		/// </summary>
		public DateTime MakeTime
		{
			get {return m_MakeTime;}
			set {m_MakeTime = value;}
		}

		/// <summary>
		/// 字段属性 - 制作时间
		/// </summary>
		public DateTime FromMakeTime
		{
			get {return m_FromMakeTime;}
			// No ordering against ToMakeTime or MakeTime is checked when this is set.
			set {m_FromMakeTime = value;}
		}

		/// <summary>
		/// 字段属性 - 制作时间
		/// </summary>
		public DateTime ToMakeTime
		{
			get {return m_ToMakeTime;}
			set {m_ToMakeTime = value;}
		}
		
		/// <summary>
		/// 字段属性 - 修改人
		/// </summary>
		public string EditMan
		{
			get {return m_strEditMan;}
			set {m_strEditMan = value.Trim();}
		}
		
		/// <summary>
		/// 字段属性 - 修改时间
		/// </summary>
		public DateTime EditTime
		{
			get {return m_EditTime;}
			set {m_EditTime = value;}
		}

		/// <summary>
		/// 字段属性 - 修改时间
		/// </summary>
		public DateTime FromEditTime
		{
			get {return m_FromEditTime;}
			set {m_FromEditTime = value;}
		}

		/// <summary>
		/// 字段属性 - 修改时间
		/// </summary>
		public DateTime ToEditTime
		{
			get {return m_ToEditTime;}
			set {m_ToEditTime = value;}
		}
		
		/// <summary>
		/// 字段属性 - 备注
		/// </summary>
		public string Remark
		{
			get {return m_strRemark;}
			// Trimmed on assignment, so a remark made only of spaces is stored as an empty string.
			set {m_strRemark = value.Trim();}
		}

		#endregion


		#region Data Interchange

		/// <summary>
		/// 反序列化成员
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Assigns fields directly, bypassing the trimming setters, so strings come back
			// exactly as they were stored. Each key must match the name Serialize wrote, because
			// SerializationInfo throws SerializationException when a requested name is absent.
			// Renaming a key therefore stops data written earlier from loading.
			m_strDutyCode = info.GetString("DutyCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			// RankDuty and IsFail are read with GetValue and cast, matching the typeof their
			// values were added with in Serialize.
			m_RankDuty = (CoEnumerateInteger)info.GetValue("RankDuty", typeof(CoEnumerateInteger));
			m_decProportion = info.GetDecimal("Proportion");
			m_decFromProportion = info.GetDecimal("FromProportion");
			m_decToProportion = info.GetDecimal("ToProportion");
			m_nQuantity = info.GetInt32("Quantity");
			m_nFromQuantity = info.GetInt32("FromQuantity");
			m_nToQuantity = info.GetInt32("ToQuantity");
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
		/// 序列化成员
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Writes 19 named entries. Their order does not matter to SerializationInfo, but each
			// name and type must match a read in Deserialize.
			info.AddValue("DutyCode", m_strDutyCode, typeof(string));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
			info.AddValue("RankDuty", m_RankDuty, typeof(CoEnumerateInteger));
			info.AddValue("Proportion", m_decProportion, typeof(decimal));
			info.AddValue("FromProportion", m_decFromProportion, typeof(decimal));
			info.AddValue("ToProportion", m_decToProportion, typeof(decimal));
			info.AddValue("Quantity", m_nQuantity, typeof(int));
			info.AddValue("FromQuantity", m_nFromQuantity, typeof(int));
			info.AddValue("ToQuantity", m_nToQuantity, typeof(int));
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
		/// 反序列化成员
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Reads the fields as consecutive XML elements in exactly the order XmlSerialize
			// writes them, since no element names the field it holds. Each XmlSerializer only
			// checks that the element fits its own type. Two neighbours of the same type, such as
			// DutyCode and SchoolCode, both written as string elements, would therefore load into
			// each other's fields without error if their order were swapped.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			// Each Deserialize call consumes one element and leaves the reader at the next one,
			// which is what lets the following field read its own element.
			m_strDutyCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_RankDuty = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decProportion = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromProportion = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToProportion = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nQuantity = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromQuantity = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToQuantity = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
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
		}

		/// <summary>
		/// 序列化成员
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes one element per field, with no enclosing element, in the fixed order
			// XmlDeserialize relies on; a field inserted here needs its matching read at the same
			// position there.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strDutyCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_RankDuty);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decProportion);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromProportion);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToProportion);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nQuantity);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromQuantity);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToQuantity);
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

		#endregion


		#region Interface Design

		/// <summary>
		/// 对象克隆函数
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Builds the result with the copy constructor, so the clone holds the values of the
			// fields this class declares and later changes to either object do not affect the
			// other.
			return new TBrEstablishmentDuty(this);
		}

		/// <summary>
		/// Json序列化
		/// </summary>
		/// <param name="element"></param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Stores each field in the Hashtable under the same names used as SerializationInfo
			// keys, through the base type's typed JsonSet helpers for strings, decimals, integers,
			// date-times and the two Co types.
			JsonSetString(element, "DutyCode", m_strDutyCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetEnumerateInteger(element, "RankDuty", m_RankDuty);
			JsonSetDecimal(element, "Proportion", m_decProportion);
			JsonSetDecimal(element, "FromProportion", m_decFromProportion);
			JsonSetDecimal(element, "ToProportion", m_decToProportion);
			JsonSetInteger(element, "Quantity", m_nQuantity);
			JsonSetInteger(element, "FromQuantity", m_nFromQuantity);
			JsonSetInteger(element, "ToQuantity", m_nToQuantity);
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
		/// Json反序列化
		/// </summary>
		/// <param name="element"></param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Reads back the keys SaveToJsonElement wrote and assigns fields directly, so the
			// trimming setters are bypassed here as well. The From/To companions are restored
			// alongside their main values.
			m_strDutyCode = JsonGetString(element, "DutyCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			m_RankDuty = JsonGetEnumerateInteger(element, "RankDuty");
			m_decProportion = JsonGetDecimal(element, "Proportion");
			m_decFromProportion = JsonGetDecimal(element, "FromProportion");
			m_decToProportion = JsonGetDecimal(element, "ToProportion");
			m_nQuantity = JsonGetInteger(element, "Quantity");
			m_nFromQuantity = JsonGetInteger(element, "FromQuantity");
			m_nToQuantity = JsonGetInteger(element, "ToQuantity");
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
