/*
 * Holds one asset contract record as plain fields and moves it between four forms: object copies,
 * binary serialization through SerializationInfo, a positional XML element sequence, and a
 * Hashtable used for JSON. Amount, QualityPeriod, DeliveryTerm, SignDate, MakeTime and EditTime
 * each have a From and a To partner field, and every form carries all of them. The four pairs of
 * override methods list the same 32 fields in the same order. Any field added or renamed must be
 * changed in the constructors, properties, Serialize/Deserialize, XmlSerialize/XmlDeserialize and
 * SaveToJsonElement/LoadFromJsonElement together, or a round trip will lose or misplace it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetContract
{
	/// <summary>
	/// Marked Serializable and derived from TBoDatum; this class supplies the overrides for binary,
	/// XML and JSON persistence and for Clone. It keeps no state of its own beyond the private
	/// fields below.
	/// </summary>
	[Serializable]
	public class TBrAssetContract : TBoDatum 
	{

		/// <summary>
		/// String fields start as string.Empty, but the copy constructor, the deserializers and the
		/// JSON loader assign them directly and bypass the trimming setters.
		/// </summary>
		private string												m_strContractId;
		private string												m_strItemName;
		private string												m_strContractCode;
		private string												m_strPurchaceCode;
		/// <summary>
		/// Enum-typed field; its default is CoEnumerateInteger.Unknown, and it is written and read
		/// through the enum type itself in every serialization form.
		/// </summary>
		private CoEnumerateInteger									m_UnitType;
		private string												m_strUnitCode;
		private string												m_strSellCode;
		/// <summary>
		/// Each numeric or date value below sits next to a From and a To field of the same type;
		/// nothing in this class checks that From is not greater than To, or relates either bound
		/// to the main value.
		/// </summary>
		private decimal												m_decAmount;
		private decimal												m_decFromAmount;
		private decimal												m_decToAmount;
		private string												m_strAmountWord;
		private int													m_nQualityPeriod;
		private int													m_nFromQualityPeriod;
		private int													m_nToQualityPeriod;
		private int													m_nDeliveryTerm;
		private int													m_nFromDeliveryTerm;
		private int													m_nToDeliveryTerm;
		private DateTime											m_SignDate;
		private DateTime											m_FromSignDate;
		private DateTime											m_ToSignDate;
		private string												m_strPayment;
		private string												m_strContractFile;
		/// <summary>
		/// Uses CoBooleanType rather than bool, so it can hold a value outside the named members,
		/// as the parameterless constructor does.
		/// </summary>
		private CoBooleanType										m_IsFail;
		private string												m_strMakeMan;
		private DateTime											m_MakeTime;
		private DateTime											m_FromMakeTime;
		private DateTime											m_ToMakeTime;
		private string												m_strEditMan;
		private DateTime											m_EditTime;
		private DateTime											m_FromEditTime;
		private DateTime											m_ToEditTime;
		private string												m_strRemark;

		/// <summary>
		/// Sets every unassigned field to a marker: empty strings, Unknown for the enum, and the
		/// minimum value of decimal, int and DateTime. An unset amount therefore reads as
		/// decimal.MinValue rather than 0, which a caller can tell apart from a real zero.
		/// </summary>
		public TBrAssetContract()
        {

			m_strContractId											= string.Empty;
			m_strItemName											= string.Empty;
			m_strContractCode										= string.Empty;
			m_strPurchaceCode										= string.Empty;
			m_UnitType												= CoEnumerateInteger.Unknown;
			m_strUnitCode											= string.Empty;
			m_strSellCode											= string.Empty;
			// All three amount fields start at decimal.MinValue, so Amount, FromAmount and
			// ToAmount each report that marker until something sets them.
			m_decAmount												= decimal.MinValue;
			m_decFromAmount											= decimal.MinValue;
			m_decToAmount											= decimal.MinValue;
			m_strAmountWord											= string.Empty;
			m_nQualityPeriod										= int.MinValue;
			m_nFromQualityPeriod									= int.MinValue;
			m_nToQualityPeriod										= int.MinValue;
			m_nDeliveryTerm											= int.MinValue;
			m_nFromDeliveryTerm										= int.MinValue;
			m_nToDeliveryTerm										= int.MinValue;
			// FromSignDate, ToSignDate, FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are
			// not assigned here. As DateTime fields they still hold default(DateTime), which
			// equals DateTime.MinValue, so they match the assigned dates.
			m_SignDate												= DateTime.MinValue;
			m_strPayment											= string.Empty;
			m_strContractFile										= string.Empty;
			// The value comes from casting -1 to the enum, not from a named member; code that
			// switches on IsFail needs a default branch to handle it.
			m_IsFail												= (CoBooleanType)(-1);
			m_strMakeMan											= string.Empty;
			m_MakeTime												= DateTime.MinValue;
			m_strEditMan											= string.Empty;
			m_EditTime												= DateTime.MinValue;
			m_strRemark												= string.Empty;
         }

		/// <summary>
		/// Copies every field of reference through its property getters. It chains only to
		/// TBoDatum's parameterless constructor, so this constructor copies only the fields
		/// declared in this class. Clone depends on it.
		/// </summary>
		public TBrAssetContract(TBrAssetContract reference)
		{
			// With a null reference the body stops before any assignment. The parameterless
			// constructor does not run, so strings stay null and numbers and dates stay zero or
			// default, not the markers set there. Any later string setter call still works, but
			// getters return null.
			if(reference == null)	return;

			// String references are shared with the source; strings are immutable, so changing
			// either object afterwards cannot affect the other.
			m_strContractId											= reference.ContractId;
			m_strItemName											= reference.ItemName;
			m_strContractCode										= reference.ContractCode;
			m_strPurchaceCode										= reference.PurchaceCode;
			m_UnitType												= reference.UnitType;
			m_strUnitCode											= reference.UnitCode;
			m_strSellCode											= reference.SellCode;
			m_decAmount												= reference.Amount;
			m_decFromAmount											= reference.FromAmount;
			m_decToAmount											= reference.ToAmount;
			m_strAmountWord											= reference.AmountWord;
			m_nQualityPeriod										= reference.QualityPeriod;
			m_nFromQualityPeriod									= reference.FromQualityPeriod;
			m_nToQualityPeriod										= reference.ToQualityPeriod;
			m_nDeliveryTerm											= reference.DeliveryTerm;
			m_nFromDeliveryTerm										= reference.FromDeliveryTerm;
			m_nToDeliveryTerm										= reference.ToDeliveryTerm;
			m_SignDate												= reference.SignDate;
			m_FromSignDate											= reference.FromSignDate;
			m_ToSignDate											= reference.ToSignDate;
			m_strPayment											= reference.Payment;
			m_strContractFile										= reference.ContractFile;
			m_IsFail												= reference.IsFail;
			m_strMakeMan											= reference.MakeMan;
			m_MakeTime												= reference.MakeTime;
			m_FromMakeTime											= reference.FromMakeTime;
			m_ToMakeTime											= reference.ToMakeTime;
			m_strEditMan											= reference.EditMan;
			m_EditTime												= reference.EditTime;
			m_FromEditTime											= reference.FromEditTime;
			m_ToEditTime											= reference.ToEditTime;
			m_strRemark												= reference.Remark;
	    }

		/// <summary>
		/// The body is empty. This class reads its fields only in Deserialize, so the fields stay
		/// at CLR defaults unless the base constructor invokes that override.
		/// </summary>
		protected TBrAssetContract(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Each string setter calls value.Trim() before storing. For example, "  C-17 " is stored
		/// as "C-17". Assigning null throws NullReferenceException instead of storing null.
		/// </summary>
		public string ContractId
		{
			get { return m_strContractId; }
			set { m_strContractId = value.Trim(); }
		}

		public string ItemName
		{
			get { return m_strItemName; }
			set { m_strItemName = value.Trim(); }
		}

		public string ContractCode
		{
			get { return m_strContractCode; }
			set { m_strContractCode = value.Trim(); }
		}

		public string PurchaceCode
		{
			get { return m_strPurchaceCode; }
			set { m_strPurchaceCode = value.Trim(); }
		}

		/// <summary>
		/// Enum, numeric and date properties store the value exactly as given, with no trimming,
		/// range check or conversion.
		/// </summary>
		public CoEnumerateInteger UnitType
		{
			get { return m_UnitType; }
			set { m_UnitType = value; }
		}

		public string UnitCode
		{
			get { return m_strUnitCode; }
			set { m_strUnitCode = value.Trim(); }
		}

		public string SellCode
		{
			get { return m_strSellCode; }
			set { m_strSellCode = value.Trim(); }
		}

		/// <summary>
		/// Accepts any decimal, including the decimal.MinValue marker and negative amounts.
		/// </summary>
		public decimal Amount
		{
			get { return m_decAmount; }
			set { m_decAmount = value; }
		}

		public decimal FromAmount
		{
			get { return m_decFromAmount; }
			set { m_decFromAmount = value; }
		}

		public decimal ToAmount
		{
			get { return m_decToAmount; }
			set { m_decToAmount = value; }
		}

		public string AmountWord
		{
			get { return m_strAmountWord; }
			set { m_strAmountWord = value.Trim(); }
		}

		/// <summary>
		/// Period and term values are plain ints. The class attaches no unit to them, and
		/// int.MinValue is the unset marker.
		/// </summary>
		public int QualityPeriod
		{
			get { return m_nQualityPeriod; }
			set { m_nQualityPeriod = value; }
		}

		public int FromQualityPeriod
		{
			get { return m_nFromQualityPeriod; }
			set { m_nFromQualityPeriod = value; }
		}

		public int ToQualityPeriod
		{
			get { return m_nToQualityPeriod; }
			set { m_nToQualityPeriod = value; }
		}

		public int DeliveryTerm
		{
			get { return m_nDeliveryTerm; }
			set { m_nDeliveryTerm = value; }
		}

		public int FromDeliveryTerm
		{
			get { return m_nFromDeliveryTerm; }
			set { m_nFromDeliveryTerm = value; }
		}

		public int ToDeliveryTerm
		{
			get { return m_nToDeliveryTerm; }
			set { m_nToDeliveryTerm = value; }
		}

		/// <summary>
		/// Stores the DateTime as given; its Kind is neither checked nor converted, so callers must
		/// agree on local or universal time themselves.
		/// </summary>
		public DateTime SignDate
		{
			get { return m_SignDate; }
			set { m_SignDate = value; }
		}

		public DateTime FromSignDate
		{
			get { return m_FromSignDate; }
			set { m_FromSignDate = value; }
		}

		public DateTime ToSignDate
		{
			get { return m_ToSignDate; }
			set { m_ToSignDate = value; }
		}

		public string Payment
		{
			get { return m_strPayment; }
			set { m_strPayment = value.Trim(); }
		}

		public string ContractFile
		{
			get { return m_strContractFile; }
			set { m_strContractFile = value.Trim(); }
		}

		/// <summary>
		/// Accepts any CoBooleanType value, including values without a name such as the
		/// constructor's -1.
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		/// <summary>
		/// Like the other string setters, this trims whitespace and throws on null.
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// Reads the fields back by the same keys that Serialize writes; a renamed or missing key
		/// makes the SerializationInfo getter throw rather than fall back to a default. Values are
		/// stored directly, without trimming.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strContractId = info.GetString("ContractId");
			m_strItemName = info.GetString("ItemName");
			m_strContractCode = info.GetString("ContractCode");
			m_strPurchaceCode = info.GetString("PurchaceCode");
			// Enums go through GetValue with the explicit type and a cast, because
			// SerializationInfo has no typed getter for them; IsFail is read the same way below.
			m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
			m_strUnitCode = info.GetString("UnitCode");
			m_strSellCode = info.GetString("SellCode");
			m_decAmount = info.GetDecimal("Amount");
			m_decFromAmount = info.GetDecimal("FromAmount");
			m_decToAmount = info.GetDecimal("ToAmount");
			m_strAmountWord = info.GetString("AmountWord");
			m_nQualityPeriod = info.GetInt32("QualityPeriod");
			m_nFromQualityPeriod = info.GetInt32("FromQualityPeriod");
			m_nToQualityPeriod = info.GetInt32("ToQualityPeriod");
			m_nDeliveryTerm = info.GetInt32("DeliveryTerm");
			m_nFromDeliveryTerm = info.GetInt32("FromDeliveryTerm");
			m_nToDeliveryTerm = info.GetInt32("ToDeliveryTerm");
			m_SignDate = info.GetDateTime("SignDate");
			m_FromSignDate = info.GetDateTime("FromSignDate");
			m_ToSignDate = info.GetDateTime("ToSignDate");
			m_strPayment = info.GetString("Payment");
			m_strContractFile = info.GetString("ContractFile");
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
		/// Writes each field under a key equal to its property name, with the declared type passed
		/// explicitly. Deserialize must use the same 32 keys, so a key added here needs a matching
		/// read there.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ContractId", m_strContractId, typeof(string));
			info.AddValue("ItemName", m_strItemName, typeof(string));
			info.AddValue("ContractCode", m_strContractCode, typeof(string));
			info.AddValue("PurchaceCode", m_strPurchaceCode, typeof(string));
			// The enum is stored as CoEnumerateInteger, so the reading side must request that same
			// type in GetValue.
			info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
			info.AddValue("UnitCode", m_strUnitCode, typeof(string));
			info.AddValue("SellCode", m_strSellCode, typeof(string));
			info.AddValue("Amount", m_decAmount, typeof(decimal));
			info.AddValue("FromAmount", m_decFromAmount, typeof(decimal));
			info.AddValue("ToAmount", m_decToAmount, typeof(decimal));
			info.AddValue("AmountWord", m_strAmountWord, typeof(string));
			info.AddValue("QualityPeriod", m_nQualityPeriod, typeof(int));
			info.AddValue("FromQualityPeriod", m_nFromQualityPeriod, typeof(int));
			info.AddValue("ToQualityPeriod", m_nToQualityPeriod, typeof(int));
			info.AddValue("DeliveryTerm", m_nDeliveryTerm, typeof(int));
			info.AddValue("FromDeliveryTerm", m_nFromDeliveryTerm, typeof(int));
			info.AddValue("ToDeliveryTerm", m_nToDeliveryTerm, typeof(int));
			info.AddValue("SignDate", m_SignDate, typeof(DateTime));
			info.AddValue("FromSignDate", m_FromSignDate, typeof(DateTime));
			info.AddValue("ToSignDate", m_ToSignDate, typeof(DateTime));
			info.AddValue("Payment", m_strPayment, typeof(string));
			info.AddValue("ContractFile", m_strContractFile, typeof(string));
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
		/// Reads the fields strictly by position: each Deserialize call consumes the next element
		/// from reader and casts it to the type expected at that point. The order must match
		/// XmlSerialize exactly; swapping two string fields in either method would silently
		/// exchange their values, and swapping fields of different types would make the read fail.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer xmlserializer = null;

			// A new XmlSerializer is built for each field, typed to that field, so the element
			// read at each step must be of that type.
			xmlserializer = new XmlSerializer(typeof(string));
			m_strContractId = (string)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(string));
			m_strItemName = (string)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(string));
			m_strContractCode = (string)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(string));
			m_strPurchaceCode = (string)xmlserializer.Deserialize(reader);
			// The enum is read with a serializer for CoEnumerateInteger; the element must hold a
			// name that enum's XML form accepts.
			xmlserializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_UnitType = (CoEnumerateInteger)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(string));
			m_strUnitCode = (string)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(string));
			m_strSellCode = (string)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(decimal));
			m_decAmount = (decimal)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(decimal));
			m_decFromAmount = (decimal)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(decimal));
			m_decToAmount = (decimal)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(string));
			m_strAmountWord = (string)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(int));
			m_nQualityPeriod = (int)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(int));
			m_nFromQualityPeriod = (int)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(int));
			m_nToQualityPeriod = (int)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(int));
			m_nDeliveryTerm = (int)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(int));
			m_nFromDeliveryTerm = (int)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(int));
			m_nToDeliveryTerm = (int)xmlserializer.Deserialize(reader);
			// DateTime elements are parsed by XmlSerializer's own DateTime format; the MinValue
			// marker round-trips as an ordinary date.
			xmlserializer = new XmlSerializer(typeof(DateTime));
			m_SignDate = (DateTime)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			m_FromSignDate = (DateTime)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			m_ToSignDate = (DateTime)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(string));
			m_strPayment = (string)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(string));
			m_strContractFile = (string)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xmlserializer.Deserialize(reader);
			xmlserializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)xmlserializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes one XML element per field, in the same order XmlDeserialize reads them, with no
		/// wrapper element and no field names of its own. Only position links each value to its
		/// field, so the order here is part of the stored format.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xmlserializer = null;

			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strContractId);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strItemName);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strContractCode);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strPurchaceCode);
			xmlserializer = new XmlSerializer(typeof(CoEnumerateInteger));
			xmlserializer.Serialize(writer, m_UnitType);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strUnitCode);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strSellCode);
			xmlserializer = new XmlSerializer(typeof(decimal));
			xmlserializer.Serialize(writer, m_decAmount);
			xmlserializer = new XmlSerializer(typeof(decimal));
			xmlserializer.Serialize(writer, m_decFromAmount);
			xmlserializer = new XmlSerializer(typeof(decimal));
			xmlserializer.Serialize(writer, m_decToAmount);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strAmountWord);
			xmlserializer = new XmlSerializer(typeof(int));
			xmlserializer.Serialize(writer, m_nQualityPeriod);
			xmlserializer = new XmlSerializer(typeof(int));
			xmlserializer.Serialize(writer, m_nFromQualityPeriod);
			xmlserializer = new XmlSerializer(typeof(int));
			xmlserializer.Serialize(writer, m_nToQualityPeriod);
			xmlserializer = new XmlSerializer(typeof(int));
			xmlserializer.Serialize(writer, m_nDeliveryTerm);
			xmlserializer = new XmlSerializer(typeof(int));
			xmlserializer.Serialize(writer, m_nFromDeliveryTerm);
			xmlserializer = new XmlSerializer(typeof(int));
			xmlserializer.Serialize(writer, m_nToDeliveryTerm);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			xmlserializer.Serialize(writer, m_SignDate);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			xmlserializer.Serialize(writer, m_FromSignDate);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			xmlserializer.Serialize(writer, m_ToSignDate);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strPayment);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strContractFile);
			// CoBooleanType is written by its enum serializer; the -1 value from the parameterless
			// constructor has no member name, so writing it this way may fail unless the enum
			// defines a member for it.
			xmlserializer = new XmlSerializer(typeof(CoBooleanType));
			xmlserializer.Serialize(writer, m_IsFail);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strMakeMan);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			xmlserializer.Serialize(writer, m_MakeTime);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			xmlserializer.Serialize(writer, m_FromMakeTime);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			xmlserializer.Serialize(writer, m_ToMakeTime);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strEditMan);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			xmlserializer.Serialize(writer, m_EditTime);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			xmlserializer.Serialize(writer, m_FromEditTime);
			xmlserializer = new XmlSerializer(typeof(DateTime));
			xmlserializer.Serialize(writer, m_ToEditTime);
			xmlserializer = new XmlSerializer(typeof(string));
			xmlserializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Returns a new object built by the copy constructor, so the copy holds the same field
		/// values but only this class's fields are copied by that constructor.
		/// </summary>
		public override object Clone()
		{
			return new TBrAssetContract(this);
		}

		/// <summary>
		/// Fills the Hashtable through TBoDatum's typed JsonSet helpers, one key per field, named
		/// like the properties; the keys must match those read in LoadFromJsonElement.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "ContractId" , m_strContractId);
			JsonSetString(element, "ItemName" , m_strItemName);
			JsonSetString(element, "ContractCode" , m_strContractCode);
			JsonSetString(element, "PurchaceCode" , m_strPurchaceCode);
			// Enum and CoBooleanType fields use their own helpers, so their encoding in the
			// Hashtable is decided by TBoDatum, not here.
			JsonSetEnumerateInteger(element, "UnitType" , m_UnitType);
			JsonSetString(element, "UnitCode" , m_strUnitCode);
			JsonSetString(element, "SellCode" , m_strSellCode);
			JsonSetDecimal(element, "Amount" , m_decAmount);
			JsonSetDecimal(element, "FromAmount" , m_decFromAmount);
			JsonSetDecimal(element, "ToAmount" , m_decToAmount);
			JsonSetString(element, "AmountWord" , m_strAmountWord);
			JsonSetInteger(element, "QualityPeriod" , m_nQualityPeriod);
			JsonSetInteger(element, "FromQualityPeriod" , m_nFromQualityPeriod);
			JsonSetInteger(element, "ToQualityPeriod" , m_nToQualityPeriod);
			JsonSetInteger(element, "DeliveryTerm" , m_nDeliveryTerm);
			JsonSetInteger(element, "FromDeliveryTerm" , m_nFromDeliveryTerm);
			JsonSetInteger(element, "ToDeliveryTerm" , m_nToDeliveryTerm);
			JsonSetDateTime(element, "SignDate" , m_SignDate);
			JsonSetDateTime(element, "FromSignDate" , m_FromSignDate);
			JsonSetDateTime(element, "ToSignDate" , m_ToSignDate);
			JsonSetString(element, "Payment" , m_strPayment);
			JsonSetString(element, "ContractFile" , m_strContractFile);
			JsonSetBooleanType(element, "IsFail" , m_IsFail);
			JsonSetString(element, "MakeMan" , m_strMakeMan);
			JsonSetDateTime(element, "MakeTime" , m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime" , m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime" , m_ToMakeTime);
			JsonSetString(element, "EditMan" , m_strEditMan);
			JsonSetDateTime(element, "EditTime" , m_EditTime);
			JsonSetDateTime(element, "FromEditTime" , m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime" , m_ToEditTime);
			JsonSetString(element, "Remark" , m_strRemark);
		}

		/// <summary>
		/// Reads every field with the JsonGet helper of the matching type, using the keys written
		/// by SaveToJsonElement. Values are assigned directly to the fields, so strings are not
		/// trimmed here. How a missing key is handled depends on those helpers.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strContractId = JsonGetString(element, "ContractId");
			m_strItemName = JsonGetString(element, "ItemName");
			m_strContractCode = JsonGetString(element, "ContractCode");
			m_strPurchaceCode = JsonGetString(element, "PurchaceCode");
			m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
			m_strUnitCode = JsonGetString(element, "UnitCode");
			m_strSellCode = JsonGetString(element, "SellCode");
			m_decAmount = JsonGetDecimal(element, "Amount");
			m_decFromAmount = JsonGetDecimal(element, "FromAmount");
			m_decToAmount = JsonGetDecimal(element, "ToAmount");
			m_strAmountWord = JsonGetString(element, "AmountWord");
			m_nQualityPeriod = JsonGetInteger(element, "QualityPeriod");
			m_nFromQualityPeriod = JsonGetInteger(element, "FromQualityPeriod");
			m_nToQualityPeriod = JsonGetInteger(element, "ToQualityPeriod");
			m_nDeliveryTerm = JsonGetInteger(element, "DeliveryTerm");
			m_nFromDeliveryTerm = JsonGetInteger(element, "FromDeliveryTerm");
			m_nToDeliveryTerm = JsonGetInteger(element, "ToDeliveryTerm");
			m_SignDate = JsonGetDateTime(element, "SignDate");
			m_FromSignDate = JsonGetDateTime(element, "FromSignDate");
			m_ToSignDate = JsonGetDateTime(element, "ToSignDate");
			m_strPayment = JsonGetString(element, "Payment");
			m_strContractFile = JsonGetString(element, "ContractFile");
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
