/*
 * Holds one asset rent record as a flat set of strings, dates, decimals and two enum-like types,
 * and moves it between four forms: a SerializationInfo, an XML stream, a Hashtable for JSON, and a
 * copy of itself. Each pair of overrides handles every field declared here under the same key
 * names, so adding a field means touching each pair, the copy constructor and the field list. The
 * parameterless constructor fills fields with default values, and the string setters trim input.
 * Every load path writes fields directly, so loaded strings skip that trimming. The XML pair works
 * only by position, so its read order must match its write order exactly.
 */
using System;
using System.Xml;
using System.Collections;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Newtonsoft;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetRent
{
	/// <summary>
	/// The attribute works with the protected (SerializationInfo, StreamingContext) constructor
	/// further down, which rebuilds an instance from the values Serialize stored.
	/// </summary>
	[Serializable]
	public class TBrAssetRent : TBoDatum
	{
		/// <summary>
		/// Reads back each field by the key Serialize wrote. Lookup is by name, so order here does
		/// not matter, but each name must match Serialize exactly. SerializationInfo throws
		/// SerializationException when a requested name is absent, so data written before a field
		/// was added will not load. Values go straight into the fields, bypassing the trimming
		/// setters, and a null string stored by Serialize comes back as null.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			this.m_strRentCode = info.GetString("RentCode");
			this.m_strRenewalsCode = info.GetString("RenewalsCode");
			this.m_strCardCode = info.GetString("CardCode");
			this.m_strRentUnit = info.GetString("RentUnit");
			this.m_strLinkMan = info.GetString("LinkMan");
			this.m_strLinkPhone = info.GetString("LinkPhone");
			this.m_strLinkAddress = info.GetString("LinkAddress");
			this.m_StartDate = info.GetDateTime("StartDate");
			this.m_FromStartDate = info.GetDateTime("FromStartDate");
			this.m_ToStartDate = info.GetDateTime("ToStartDate");
			this.m_EndDate = info.GetDateTime("EndDate");
			this.m_FromEndDate = info.GetDateTime("FromEndDate");
			this.m_ToEndDate = info.GetDateTime("ToEndDate");
			this.m_strContent = info.GetString("Content");
			this.m_strRentManCode = info.GetString("RentManCode");
			this.m_decRentIncome = info.GetDecimal("RentIncome");
			this.m_decFromRentIncome = info.GetDecimal("FromRentIncome");
			this.m_decToRentIncome = info.GetDecimal("ToRentIncome");
			// SerializationInfo has no typed getter for these types, so the value is fetched as an
			// object of the stated type and cast back. RentEndState, BackState and IsFail below
			// are read the same way.
			this.m_RentState = (CoBooleanType)info.GetValue("RentState", typeof(CoBooleanType));
			this.m_RentEndState = (CoEnumerateInteger)info.GetValue("RentEndState", typeof(CoEnumerateInteger));
			this.m_strRentExplan = info.GetString("RentExplan");
			this.m_BackDate = info.GetDateTime("BackDate");
			this.m_FromBackDate = info.GetDateTime("FromBackDate");
			this.m_ToBackDate = info.GetDateTime("ToBackDate");
			this.m_BackState = (CoEnumerateInteger)info.GetValue("BackState", typeof(CoEnumerateInteger));
			this.m_strBackManId = info.GetString("BackManId");
			this.m_strBackExplan = info.GetString("BackExplan");
			this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			this.m_strMakeMan = info.GetString("MakeMan");
			this.m_MakeTime = info.GetDateTime("MakeTime");
			this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
			this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
			this.m_strEditMan = info.GetString("EditMan");
			this.m_EditTime = info.GetDateTime("EditTime");
			this.m_FromEditTime = info.GetDateTime("FromEditTime");
			this.m_ToEditTime = info.GetDateTime("ToEditTime");
			this.m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// Stores every field under a name matching its public property, with the declared type
		/// passed explicitly. Deserialize and both JSON methods use these same names, so renaming a
		/// key here without changing them breaks round trips. Default values such as
		/// decimal.MinValue are written like any other value.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("RentCode", this.m_strRentCode, typeof(string));
			info.AddValue("RenewalsCode", this.m_strRenewalsCode, typeof(string));
			info.AddValue("CardCode", this.m_strCardCode, typeof(string));
			info.AddValue("RentUnit", this.m_strRentUnit, typeof(string));
			info.AddValue("LinkMan", this.m_strLinkMan, typeof(string));
			info.AddValue("LinkPhone", this.m_strLinkPhone, typeof(string));
			info.AddValue("LinkAddress", this.m_strLinkAddress, typeof(string));
			info.AddValue("StartDate", this.m_StartDate, typeof(DateTime));
			info.AddValue("FromStartDate", this.m_FromStartDate, typeof(DateTime));
			info.AddValue("ToStartDate", this.m_ToStartDate, typeof(DateTime));
			info.AddValue("EndDate", this.m_EndDate, typeof(DateTime));
			info.AddValue("FromEndDate", this.m_FromEndDate, typeof(DateTime));
			info.AddValue("ToEndDate", this.m_ToEndDate, typeof(DateTime));
			info.AddValue("Content", this.m_strContent, typeof(string));
			info.AddValue("RentManCode", this.m_strRentManCode, typeof(string));
			info.AddValue("RentIncome", this.m_decRentIncome, typeof(decimal));
			info.AddValue("FromRentIncome", this.m_decFromRentIncome, typeof(decimal));
			info.AddValue("ToRentIncome", this.m_decToRentIncome, typeof(decimal));
			info.AddValue("RentState", this.m_RentState, typeof(CoBooleanType));
			info.AddValue("RentEndState", this.m_RentEndState, typeof(CoEnumerateInteger));
			info.AddValue("RentExplan", this.m_strRentExplan, typeof(string));
			info.AddValue("BackDate", this.m_BackDate, typeof(DateTime));
			info.AddValue("FromBackDate", this.m_FromBackDate, typeof(DateTime));
			info.AddValue("ToBackDate", this.m_ToBackDate, typeof(DateTime));
			info.AddValue("BackState", this.m_BackState, typeof(CoEnumerateInteger));
			info.AddValue("BackManId", this.m_strBackManId, typeof(string));
			info.AddValue("BackExplan", this.m_strBackExplan, typeof(string));
			info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", this.m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", this.m_strEditMan, typeof(string));
			info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", this.m_strRemark, typeof(string));
		}

		/// <summary>
		/// Each XmlSerializer reads one element whose name comes from the value's type (for example
		/// "string" or "dateTime"), not from the field, so the XML carries no field names. Position
		/// alone maps an element to a field. This sequence must match XmlSerialize line for line.
		/// Swapping two fields of the same type would silently swap their values, and a type
		/// mismatch makes Deserialize throw InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Each serializer is built for exactly one value, and its type must match the field it
			// fills, or the cast on the next line fails.
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strRentCode = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strRenewalsCode = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strCardCode = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strRentUnit = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strLinkMan = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strLinkPhone = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strLinkAddress = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_StartDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_FromStartDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_ToStartDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_EndDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_FromEndDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_ToEndDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strContent = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strRentManCode = (string)xmlSerializer.Deserialize(reader);
			// The three income values are read as decimals in the same position XmlSerialize
			// writes them: after RentManCode and before RentState.
			xmlSerializer = new XmlSerializer(typeof(decimal));
			this.m_decRentIncome = (decimal)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			this.m_decFromRentIncome = (decimal)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			this.m_decToRentIncome = (decimal)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			this.m_RentState = (CoBooleanType)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			this.m_RentEndState = (CoEnumerateInteger)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strRentExplan = (string)xmlSerializer.Deserialize(reader);
			// The three back dates sit between RentExplan and BackState in the stream; their
			// relative order must stay as XmlSerialize writes it.
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_BackDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_FromBackDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_ToBackDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			this.m_BackState = (CoEnumerateInteger)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strBackManId = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strBackExplan = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			this.m_IsFail = (CoBooleanType)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strMakeMan = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_MakeTime = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_FromMakeTime = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_ToMakeTime = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strEditMan = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_EditTime = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_FromEditTime = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_ToEditTime = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			// Remark is the last element read. Anything the reader holds after it is left for the
			// caller.
			this.m_strRemark = (string)xmlSerializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes every field as its own element, in the fixed order XmlDeserialize expects.
		/// Inserting, removing or reordering a line here needs the same change there, and XML
		/// written in the old order will then no longer read correctly.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// A fresh serializer per value mirrors the reading side. The type given must be the
			// field's declared type so the element name matches what XmlDeserialize asks for.
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strRentCode);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strRenewalsCode);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strCardCode);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strRentUnit);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strLinkMan);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strLinkPhone);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strLinkAddress);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_StartDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_FromStartDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_ToStartDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_EndDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_FromEndDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_ToEndDate);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strContent);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strRentManCode);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize(writer, this.m_decRentIncome);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize(writer, this.m_decFromRentIncome);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize(writer, this.m_decToRentIncome);
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			xmlSerializer.Serialize(writer, this.m_RentState);
			xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			xmlSerializer.Serialize(writer, this.m_RentEndState);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strRentExplan);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_BackDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_FromBackDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_ToBackDate);
			xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			xmlSerializer.Serialize(writer, this.m_BackState);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strBackManId);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strBackExplan);
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			xmlSerializer.Serialize(writer, this.m_IsFail);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strMakeMan);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_MakeTime);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_FromMakeTime);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_ToMakeTime);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strEditMan);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_EditTime);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_FromEditTime);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_ToEditTime);
			xmlSerializer = new XmlSerializer(typeof(string));
			// Remark closes the sequence, matching the last read in XmlDeserialize.
			xmlSerializer.Serialize(writer, this.m_strRemark);
		}

		/// <summary>
		/// Gives a fresh record values a caller can tell apart from real entries. Strings are empty
		/// rather than null, so getters return "" and never null. Incomes use decimal.MinValue
		/// rather than zero, so an unset income differs from a real amount of 0. The From/To date
		/// fields are not assigned here; they hold default(DateTime), which equals
		/// DateTime.MinValue, so they match the dates that are assigned.
		/// </summary>
		public TBrAssetRent()
		{
			this.m_strRentCode = string.Empty;
			this.m_strRenewalsCode = string.Empty;
			this.m_strCardCode = string.Empty;
			this.m_strRentUnit = string.Empty;
			this.m_strLinkMan = string.Empty;
			this.m_strLinkPhone = string.Empty;
			this.m_strLinkAddress = string.Empty;
			this.m_StartDate = DateTime.MinValue;
			this.m_EndDate = DateTime.MinValue;
			this.m_strContent = string.Empty;
			this.m_strRentManCode = string.Empty;
			// decimal.MinValue is the smallest decimal. Any code comparing incomes sees it until a
			// setter or a load replaces it.
			this.m_decRentIncome = decimal.MinValue;
			this.m_decFromRentIncome = decimal.MinValue;
			this.m_decToRentIncome = decimal.MinValue;
			// Sets the enum value whose underlying number is -1. IsFail below gets the same value,
			// while the two CoEnumerateInteger fields use its Unknown member instead.
			this.m_RentState = (CoBooleanType)(-1);
			this.m_RentEndState = CoEnumerateInteger.Unknown;
			this.m_strRentExplan = string.Empty;
			this.m_BackDate = DateTime.MinValue;
			this.m_BackState = CoEnumerateInteger.Unknown;
			this.m_strBackManId = string.Empty;
			this.m_strBackExplan = string.Empty;
			this.m_IsFail = (CoBooleanType)(-1);
			this.m_strMakeMan = string.Empty;
			this.m_MakeTime = DateTime.MinValue;
			this.m_strEditMan = string.Empty;
			this.m_EditTime = DateTime.MinValue;
			this.m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copies every field declared here through the public getters. Strings are shared, but
		/// they cannot change, and setters replace the reference rather than editing it, so a later
		/// set on either object leaves the other alone. The date, decimal and enum fields are
		/// copied by value.
		/// </summary>
		public TBrAssetRent(TBrAssetRent reference)
		{
			// A null reference returns at once. The parameterless constructor is not chained, so
			// every field stays at its language default: strings null, decimals 0, enums at
			// underlying 0 and dates DateTime.MinValue. RentCode on such an object returns null,
			// not "".
			if (reference == null)
			{
				return;
			}
			// Reading through getters gives the same values as the fields, because every getter
			// here returns its field unchanged.
			this.m_strRentCode = reference.RentCode;
			this.m_strRenewalsCode = reference.RenewalsCode;
			this.m_strCardCode = reference.CardCode;
			this.m_strRentUnit = reference.RentUnit;
			this.m_strLinkMan = reference.LinkMan;
			this.m_strLinkPhone = reference.LinkPhone;
			this.m_strLinkAddress = reference.LinkAddress;
			this.m_StartDate = reference.StartDate;
			this.m_FromStartDate = reference.FromStartDate;
			this.m_ToStartDate = reference.ToStartDate;
			this.m_EndDate = reference.EndDate;
			this.m_FromEndDate = reference.FromEndDate;
			this.m_ToEndDate = reference.ToEndDate;
			this.m_strContent = reference.Content;
			this.m_strRentManCode = reference.RentManCode;
			this.m_decRentIncome = reference.RentIncome;
			this.m_decFromRentIncome = reference.FromRentIncome;
			this.m_decToRentIncome = reference.ToRentIncome;
			this.m_RentState = reference.RentState;
			this.m_RentEndState = reference.RentEndState;
			this.m_strRentExplan = reference.RentExplan;
			this.m_BackDate = reference.BackDate;
			this.m_FromBackDate = reference.FromBackDate;
			this.m_ToBackDate = reference.ToBackDate;
			this.m_BackState = reference.BackState;
			this.m_strBackManId = reference.BackManId;
			this.m_strBackExplan = reference.BackExplan;
			this.m_IsFail = reference.IsFail;
			this.m_strMakeMan = reference.MakeMan;
			this.m_MakeTime = reference.MakeTime;
			this.m_FromMakeTime = reference.FromMakeTime;
			this.m_ToMakeTime = reference.ToMakeTime;
			this.m_strEditMan = reference.EditMan;
			this.m_EditTime = reference.EditTime;
			this.m_FromEditTime = reference.FromEditTime;
			this.m_ToEditTime = reference.ToEditTime;
			this.m_strRemark = reference.Remark;
		}

		/// <summary>
		/// The base constructor reads its own part of info first; then Deserialize fills this
		/// class's fields. The parameterless constructor does not run, so each field takes only the
		/// value found in info.
		/// </summary>
		protected TBrAssetRent(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.Deserialize(info, context);
		}

		public string RentCode
		{
			get { return this.m_strRentCode; }
			// Trim runs on the incoming value, so " A01 " is stored as "A01", and passing null
			// throws NullReferenceException. Every string setter in this class follows the same
			// pattern.
			set { this.m_strRentCode = value.Trim(); }
		}

		public string RenewalsCode
		{
			get { return this.m_strRenewalsCode; }
			// Same trimming rule as RentCode. Only values set through this property are trimmed,
			// not those loaded by the deserialize methods.
			set { this.m_strRenewalsCode = value.Trim(); }
		}

		public string CardCode
		{
			get { return this.m_strCardCode; }
			set { this.m_strCardCode = value.Trim(); }
		}

		public string RentUnit
		{
			get { return this.m_strRentUnit; }
			set { this.m_strRentUnit = value.Trim(); }
		}

		public string LinkMan
		{
			get { return this.m_strLinkMan; }
			set { this.m_strLinkMan = value.Trim(); }
		}

		public string LinkPhone
		{
			get { return this.m_strLinkPhone; }
			set { this.m_strLinkPhone = value.Trim(); }
		}

		public string LinkAddress
		{
			get { return this.m_strLinkAddress; }
			set { this.m_strLinkAddress = value.Trim(); }
		}

		/// <summary>
		/// Dates are stored exactly as given. No check ties StartDate to EndDate or rejects
		/// DateTime.MinValue.
		/// </summary>
		public DateTime StartDate
		{
			get { return this.m_StartDate; }
			set { this.m_StartDate = value; }
		}

		/// <summary>
		/// This and ToStartDate are carried through every format alongside StartDate. Nothing in
		/// this class relates the three values to each other.
		/// </summary>
		public DateTime FromStartDate
		{
			get { return this.m_FromStartDate; }
			set { this.m_FromStartDate = value; }
		}

		public DateTime ToStartDate
		{
			get { return this.m_ToStartDate; }
			set { this.m_ToStartDate = value; }
		}

		public DateTime EndDate
		{
			get { return this.m_EndDate; }
			set { this.m_EndDate = value; }
		}

		public DateTime FromEndDate
		{
			get { return this.m_FromEndDate; }
			set { this.m_FromEndDate = value; }
		}

		public DateTime ToEndDate
		{
			get { return this.m_ToEndDate; }
			set { this.m_ToEndDate = value; }
		}

		public string Content
		{
			get { return this.m_strContent; }
			set { this.m_strContent = value.Trim(); }
		}

		public string RentManCode
		{
			get { return this.m_strRentManCode; }
			set { this.m_strRentManCode = value.Trim(); }
		}

		/// <summary>
		/// Stored as given, with no range check. A fresh record returns decimal.MinValue here until
		/// a value is set or loaded.
		/// </summary>
		public decimal RentIncome
		{
			get { return this.m_decRentIncome; }
			set { this.m_decRentIncome = value; }
		}

		/// <summary>
		/// FromRentIncome and ToRentIncome start at decimal.MinValue too. Like the other From/To
		/// pairs, they are only stored and carried here.
		/// </summary>
		public decimal FromRentIncome
		{
			get { return this.m_decFromRentIncome; }
			set { this.m_decFromRentIncome = value; }
		}

		public decimal ToRentIncome
		{
			get { return this.m_decToRentIncome; }
			set { this.m_decToRentIncome = value; }
		}

		/// <summary>
		/// No validation on set, so any value of the type is accepted, including the -1-based one
		/// the parameterless constructor uses.
		/// </summary>
		public CoBooleanType RentState
		{
			get { return this.m_RentState; }
			set { this.m_RentState = value; }
		}

		/// <summary>
		/// Starts as CoEnumerateInteger.Unknown in a fresh record. BackState follows the same rule.
		/// </summary>
		public CoEnumerateInteger RentEndState
		{
			get { return this.m_RentEndState; }
			set { this.m_RentEndState = value; }
		}

		public string RentExplan
		{
			get { return this.m_strRentExplan; }
			set { this.m_strRentExplan = value.Trim(); }
		}

		/// <summary>
		/// BackDate has its own From/To pair below and is stored without any check against
		/// StartDate or EndDate.
		/// </summary>
		public DateTime BackDate
		{
			get { return this.m_BackDate; }
			set { this.m_BackDate = value; }
		}

		public DateTime FromBackDate
		{
			get { return this.m_FromBackDate; }
			set { this.m_FromBackDate = value; }
		}

		public DateTime ToBackDate
		{
			get { return this.m_ToBackDate; }
			set { this.m_ToBackDate = value; }
		}

		public CoEnumerateInteger BackState
		{
			get { return this.m_BackState; }
			set { this.m_BackState = value; }
		}

		public string BackManId
		{
			get { return this.m_strBackManId; }
			set { this.m_strBackManId = value.Trim(); }
		}

		public string BackExplan
		{
			get { return this.m_strBackExplan; }
			set { this.m_strBackExplan = value.Trim(); }
		}

		/// <summary>
		/// Same type and starting value as RentState. The setter stores whatever it is given.
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return this.m_IsFail; }
			set { this.m_IsFail = value; }
		}

		public string MakeMan
		{
			get { return this.m_strMakeMan; }
			set { this.m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// MakeTime and EditTime are plain stored values. Nothing in this class sets them
		/// automatically when the record changes.
		/// </summary>
		public DateTime MakeTime
		{
			get { return this.m_MakeTime; }
			set { this.m_MakeTime = value; }
		}

		public DateTime FromMakeTime
		{
			get { return this.m_FromMakeTime; }
			set { this.m_FromMakeTime = value; }
		}

		public DateTime ToMakeTime
		{
			get { return this.m_ToMakeTime; }
			set { this.m_ToMakeTime = value; }
		}

		public string EditMan
		{
			get { return this.m_strEditMan; }
			set { this.m_strEditMan = value.Trim(); }
		}

		public DateTime EditTime
		{
			get { return this.m_EditTime; }
			set { this.m_EditTime = value; }
		}

		public DateTime FromEditTime
		{
			get { return this.m_FromEditTime; }
			set { this.m_FromEditTime = value; }
		}

		public DateTime ToEditTime
		{
			get { return this.m_ToEditTime; }
			set { this.m_ToEditTime = value; }
		}

		/// <summary>
		/// Remark is the last field in every format's sequence.
		/// </summary>
		public string Remark
		{
			get { return this.m_strRemark; }
			set { this.m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// The clone goes through the copy constructor.
		/// </summary>
		public override object Clone()
		{
			// The copy constructor copies only fields declared in this class. The base part of the
			// new object is built by the base class's parameterless constructor.
			return new TBrAssetRent(this);
		}

		/// <summary>
		/// Writes each field into the Hashtable under the same key names as Serialize, through a
		/// base helper chosen by the value's kind: string, date, decimal, CoBooleanType or
		/// CoEnumerateInteger. Keys are named, so order here does not matter, unlike the XML pair.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			base.JsonSetString(element, "RentCode", this.m_strRentCode);
			base.JsonSetString(element, "RenewalsCode", this.m_strRenewalsCode);
			base.JsonSetString(element, "CardCode", this.m_strCardCode);
			base.JsonSetString(element, "RentUnit", this.m_strRentUnit);
			base.JsonSetString(element, "LinkMan", this.m_strLinkMan);
			base.JsonSetString(element, "LinkPhone", this.m_strLinkPhone);
			base.JsonSetString(element, "LinkAddress", this.m_strLinkAddress);
			base.JsonSetDateTime(element, "StartDate", this.m_StartDate);
			base.JsonSetDateTime(element, "FromStartDate", this.m_FromStartDate);
			base.JsonSetDateTime(element, "ToStartDate", this.m_ToStartDate);
			base.JsonSetDateTime(element, "EndDate", this.m_EndDate);
			base.JsonSetDateTime(element, "FromEndDate", this.m_FromEndDate);
			base.JsonSetDateTime(element, "ToEndDate", this.m_ToEndDate);
			base.JsonSetString(element, "Content", this.m_strContent);
			base.JsonSetString(element, "RentManCode", this.m_strRentManCode);
			base.JsonSetDecimal(element, "RentIncome", this.m_decRentIncome);
			base.JsonSetDecimal(element, "FromRentIncome", this.m_decFromRentIncome);
			base.JsonSetDecimal(element, "ToRentIncome", this.m_decToRentIncome);
			// RentState and IsFail go through the boolean-type helper, while RentEndState and
			// BackState use the enumerate-integer helper. Swapping helpers would change the type
			// of value each key stores.
			base.JsonSetBooleanType(element, "RentState", this.m_RentState);
			base.JsonSetEnumerateInteger(element, "RentEndState", this.m_RentEndState);
			base.JsonSetString(element, "RentExplan", this.m_strRentExplan);
			base.JsonSetDateTime(element, "BackDate", this.m_BackDate);
			base.JsonSetDateTime(element, "FromBackDate", this.m_FromBackDate);
			base.JsonSetDateTime(element, "ToBackDate", this.m_ToBackDate);
			base.JsonSetEnumerateInteger(element, "BackState", this.m_BackState);
			base.JsonSetString(element, "BackManId", this.m_strBackManId);
			base.JsonSetString(element, "BackExplan", this.m_strBackExplan);
			base.JsonSetBooleanType(element, "IsFail", this.m_IsFail);
			base.JsonSetString(element, "MakeMan", this.m_strMakeMan);
			base.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
			base.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
			base.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
			base.JsonSetString(element, "EditMan", this.m_strEditMan);
			base.JsonSetDateTime(element, "EditTime", this.m_EditTime);
			base.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
			base.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
			base.JsonSetString(element, "Remark", this.m_strRemark);
		}

		/// <summary>
		/// Reads every field back by key with the matching helper, writing the fields directly. As
		/// with Deserialize, no setter runs, so strings are not trimmed here.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			this.m_strRentCode = base.JsonGetString(element, "RentCode");
			this.m_strRenewalsCode = base.JsonGetString(element, "RenewalsCode");
			this.m_strCardCode = base.JsonGetString(element, "CardCode");
			this.m_strRentUnit = base.JsonGetString(element, "RentUnit");
			this.m_strLinkMan = base.JsonGetString(element, "LinkMan");
			this.m_strLinkPhone = base.JsonGetString(element, "LinkPhone");
			this.m_strLinkAddress = base.JsonGetString(element, "LinkAddress");
			this.m_StartDate = base.JsonGetDateTime(element, "StartDate");
			this.m_FromStartDate = base.JsonGetDateTime(element, "FromStartDate");
			this.m_ToStartDate = base.JsonGetDateTime(element, "ToStartDate");
			this.m_EndDate = base.JsonGetDateTime(element, "EndDate");
			this.m_FromEndDate = base.JsonGetDateTime(element, "FromEndDate");
			this.m_ToEndDate = base.JsonGetDateTime(element, "ToEndDate");
			this.m_strContent = base.JsonGetString(element, "Content");
			this.m_strRentManCode = base.JsonGetString(element, "RentManCode");
			this.m_decRentIncome = base.JsonGetDecimal(element, "RentIncome");
			this.m_decFromRentIncome = base.JsonGetDecimal(element, "FromRentIncome");
			this.m_decToRentIncome = base.JsonGetDecimal(element, "ToRentIncome");
			// Each enum-like field is read with the helper that matches the one used to write it
			// in SaveToJsonElement.
			this.m_RentState = base.JsonGetBooleanType(element, "RentState");
			this.m_RentEndState = base.JsonGetEnumerateInteger(element, "RentEndState");
			this.m_strRentExplan = base.JsonGetString(element, "RentExplan");
			this.m_BackDate = base.JsonGetDateTime(element, "BackDate");
			this.m_FromBackDate = base.JsonGetDateTime(element, "FromBackDate");
			this.m_ToBackDate = base.JsonGetDateTime(element, "ToBackDate");
			this.m_BackState = base.JsonGetEnumerateInteger(element, "BackState");
			this.m_strBackManId = base.JsonGetString(element, "BackManId");
			this.m_strBackExplan = base.JsonGetString(element, "BackExplan");
			this.m_IsFail = base.JsonGetBooleanType(element, "IsFail");
			this.m_strMakeMan = base.JsonGetString(element, "MakeMan");
			this.m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
			this.m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
			this.m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
			this.m_strEditMan = base.JsonGetString(element, "EditMan");
			this.m_EditTime = base.JsonGetDateTime(element, "EditTime");
			this.m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
			this.m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
			// Remark is read last. Order does not matter here, because each value is found by its
			// key.
			this.m_strRemark = base.JsonGetString(element, "Remark");
		}

		/// <summary>
		/// Backing field for RentCode. The setter, the copy constructor and all three load paths
		/// write it.
		/// </summary>
		private string m_strRentCode;

		private string m_strRenewalsCode;

		private string m_strCardCode;

		private string m_strRentUnit;

		private string m_strLinkMan;

		private string m_strLinkPhone;

		private string m_strLinkAddress;

		/// <summary>
		/// Date fields are value types, so they are never null. The six From/To companions start at
		/// default(DateTime) because the parameterless constructor does not assign them.
		/// </summary>
		private DateTime m_StartDate;

		private DateTime m_FromStartDate;

		private DateTime m_ToStartDate;

		private DateTime m_EndDate;

		private DateTime m_FromEndDate;

		private DateTime m_ToEndDate;

		private string m_strContent;

		private string m_strRentManCode;

		/// <summary>
		/// The three income fields start at decimal.MinValue in the parameterless constructor and
		/// at 0 after a copy from null.
		/// </summary>
		private decimal m_decRentIncome;

		private decimal m_decFromRentIncome;

		private decimal m_decToRentIncome;

		/// <summary>
		/// The four enum-like fields are the only ones read back through SerializationInfo.GetValue
		/// plus a cast rather than a typed getter.
		/// </summary>
		private CoBooleanType m_RentState;

		private CoEnumerateInteger m_RentEndState;

		private string m_strRentExplan;

		private DateTime m_BackDate;

		private DateTime m_FromBackDate;

		private DateTime m_ToBackDate;

		private CoEnumerateInteger m_BackState;

		private string m_strBackManId;

		private string m_strBackExplan;

		private CoBooleanType m_IsFail;

		private string m_strMakeMan;

		private DateTime m_MakeTime;

		private DateTime m_FromMakeTime;

		private DateTime m_ToMakeTime;

		private string m_strEditMan;

		private DateTime m_EditTime;

		private DateTime m_FromEditTime;

		private DateTime m_ToEditTime;

		/// <summary>
		/// Last field. Each serialization method, the copy constructor and the parameterless
		/// constructor end with it, so a new field belongs in the same place in each of them.
		/// </summary>
		private string m_strRemark;
	}
}
