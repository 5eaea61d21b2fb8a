/*
 * Holds one asset repair record on top of TBoDatum: text codes, point-in-time values, an amount,
 * two CoBooleanType flags and a CoEnumerateInteger reason, where each date or time value and the
 * amount carry From and To companions. Values come in through trimming property setters, or
 * through four restore paths that write fields directly: the serialization constructor,
 * Deserialize, XmlDeserialize and LoadFromJsonElement. Serialize, XmlSerialize and
 * SaveToJsonElement write the same fields back out. The binary and JSON paths match values by key
 * name, while the XML pair matches them by position alone, so each writer and its reader must stay
 * in step. Clone builds its copy through the copy constructor, so a new field has to be added to
 * every one of these members.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetRepair
{
	/// <summary>
	/// The [Serializable] attribute lets the runtime formatter accept instances, and the protected
	/// SerializationInfo constructor together with Deserialize and Serialize make up the key-based
	/// format. A field left out of any one of the three drops out of, or breaks, the binary round
	/// trip.
	/// </summary>
	[Serializable]
	public class TBrAssetRepair : TBoDatum
	{
		/// <summary>
		/// Every string field holds exactly what was last written to it. A value set through a
		/// property has been trimmed, but a value written by a restore path or by the copy
		/// constructor is stored as received.
		/// </summary>
		private string m_strRepairCode;
		private string m_strCardCode;
		private string m_strLossCode;
		private string m_strLossUnit;
		private string m_strHandlerCode;
		/// <summary>
		/// Each point-in-time field sits next to a From and a To companion of the same type. No
		/// code in this class compares a companion with its main value or with its partner, so any
		/// order such as From before To is left to callers.
		/// </summary>
		private DateTime m_RepairDate;
		private DateTime m_FromRepairDate;
		private DateTime m_ToRepairDate;
		private DateTime m_PlanEndDate;
		private DateTime m_FromPlanEndDate;
		private DateTime m_ToPlanEndDate;
		private string m_strFaulTreason;
		/// <summary>
		/// In the default constructor the amount and both of its companions start at
		/// decimal.MinValue, which is -79228162514264337593543950335, not zero. A fresh record
		/// therefore shows that large negative number until an amount is set.
		/// </summary>
		private decimal m_decRepairMoney;
		/// <summary>
		/// FromRepairMoney and ToRepairMoney are stored and carried through every serialization
		/// path in the same way as RepairMoney. Nothing here reads them back to limit or check
		/// RepairMoney.
		/// </summary>
		private decimal m_decFromRepairMoney;
		private decimal m_decToRepairMoney;
		private string m_strRepairContent;
		private CoBooleanType m_RepairState;
		/// <summary>
		/// This field starts at the named Unknown member, while the two CoBooleanType fields start
		/// from a cast integer.
		/// </summary>
		private CoEnumerateInteger m_RepairReasonCode;
		private DateTime m_EndDate;
		private DateTime m_FromEndDate;
		private DateTime m_ToEndDate;
		private string m_strCheckManCode;
		private DateTime m_CheckDate;
		private DateTime m_FromCheckDate;
		private DateTime m_ToCheckDate;
		private string m_strCheckInfo;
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
		/// Each string starts as an empty string and each single date starts at DateTime.MinValue.
		/// The From/To date fields are not assigned here, but the default of a DateTime field is
		/// also DateTime.MinValue, so every date starts at the same value. The three amount fields
		/// are assigned explicitly because their language default would be zero.
		/// </summary>
		public TBrAssetRepair()
		{
			this.m_strRepairCode = string.Empty;
			this.m_strCardCode = string.Empty;
			this.m_strLossCode = string.Empty;
			this.m_strLossUnit = string.Empty;
			this.m_strHandlerCode = string.Empty;
			this.m_RepairDate = DateTime.MinValue;
			this.m_PlanEndDate = DateTime.MinValue;
			this.m_strFaulTreason = string.Empty;
			this.m_decRepairMoney = decimal.MinValue;
			this.m_decFromRepairMoney = decimal.MinValue;
			this.m_decToRepairMoney = decimal.MinValue;
			this.m_strRepairContent = string.Empty;
			// RepairState and IsFail both start from the same raw cast of -1 instead of a named
			// member. Code that tests whether a flag still holds its initial value has to compare
			// against that same cast.
			this.m_RepairState = (CoBooleanType)(-1);
			this.m_RepairReasonCode = CoEnumerateInteger.Unknown;
			this.m_EndDate = DateTime.MinValue;
			this.m_strCheckManCode = string.Empty;
			this.m_CheckDate = DateTime.MinValue;
			this.m_strCheckInfo = string.Empty;
			this.m_IsFail = (CoBooleanType)(-1);
			this.m_strMakeMan = string.Empty;
			this.m_MakeTime = DateTime.MinValue;
			this.m_strEditMan = string.Empty;
			this.m_EditTime = DateTime.MinValue;
			this.m_strRemark = string.Empty;
		}
		/// <summary>
		/// Copies a record field by field. Clone relies on this.
		/// </summary>
		public TBrAssetRepair(TBrAssetRepair reference)
		{
			// A null reference skips every assignment, and this constructor does not chain to the
			// default one. The result keeps the language defaults: null strings, zero amounts,
			// DateTime.MinValue dates and default values for the two Co-typed fields. A
			// default-built record has empty strings and decimal.MinValue amounts instead.
			if (reference == null)
			{
				return;
			}
			// Values are read through the getters, which return the fields unchanged, so nothing
			// is trimmed on the way across. Strings are immutable and DateTime and decimal are
			// value types, so later changes to those fields in one record never show up in the
			// other.
			this.m_strRepairCode = reference.RepairCode;
			this.m_strCardCode = reference.CardCode;
			this.m_strLossCode = reference.LossCode;
			this.m_strLossUnit = reference.LossUnit;
			this.m_strHandlerCode = reference.HandlerCode;
			this.m_RepairDate = reference.RepairDate;
			// The From/To companions are copied along with the main values, so a copy carries the
			// same ranges as its source.
			this.m_FromRepairDate = reference.FromRepairDate;
			this.m_ToRepairDate = reference.ToRepairDate;
			this.m_PlanEndDate = reference.PlanEndDate;
			this.m_FromPlanEndDate = reference.FromPlanEndDate;
			this.m_ToPlanEndDate = reference.ToPlanEndDate;
			this.m_strFaulTreason = reference.FaulTreason;
			this.m_decRepairMoney = reference.RepairMoney;
			this.m_decFromRepairMoney = reference.FromRepairMoney;
			this.m_decToRepairMoney = reference.ToRepairMoney;
			this.m_strRepairContent = reference.RepairContent;
			this.m_RepairState = reference.RepairState;
			this.m_RepairReasonCode = reference.RepairReasonCode;
			this.m_EndDate = reference.EndDate;
			this.m_FromEndDate = reference.FromEndDate;
			this.m_ToEndDate = reference.ToEndDate;
			this.m_strCheckManCode = reference.CheckManCode;
			this.m_CheckDate = reference.CheckDate;
			this.m_FromCheckDate = reference.FromCheckDate;
			this.m_ToCheckDate = reference.ToCheckDate;
			this.m_strCheckInfo = reference.CheckInfo;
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
		/// Rebuilds a record from the name/value pairs that Serialize stored, after the base
		/// constructor has read its own part of the same info. Each Get call throws
		/// SerializationException when its key is missing, so input that lacks any of these names
		/// fails here instead of leaving a field at its default.
		/// </summary>
		protected TBrAssetRepair(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Strings are assigned as they were stored, without Trim. A string that was written
			// untrimmed comes back untrimmed.
			this.m_strRepairCode = info.GetString("RepairCode");
			this.m_strCardCode = info.GetString("CardCode");
			this.m_strLossCode = info.GetString("LossCode");
			this.m_strLossUnit = info.GetString("LossUnit");
			this.m_strHandlerCode = info.GetString("HandlerCode");
			this.m_RepairDate = info.GetDateTime("RepairDate");
			this.m_FromRepairDate = info.GetDateTime("FromRepairDate");
			this.m_ToRepairDate = info.GetDateTime("ToRepairDate");
			this.m_PlanEndDate = info.GetDateTime("PlanEndDate");
			this.m_FromPlanEndDate = info.GetDateTime("FromPlanEndDate");
			this.m_ToPlanEndDate = info.GetDateTime("ToPlanEndDate");
			this.m_strFaulTreason = info.GetString("FaulTreason");
			this.m_decRepairMoney = info.GetDecimal("RepairMoney");
			this.m_decFromRepairMoney = info.GetDecimal("FromRepairMoney");
			this.m_decToRepairMoney = info.GetDecimal("ToRepairMoney");
			this.m_strRepairContent = info.GetString("RepairContent");
			// The two Co-typed fields are read with GetValue and an explicit type and then cast,
			// because SerializationInfo has typed getters only for primitives, strings and
			// DateTime. Serialize stores these fields through the object overload of AddValue.
			this.m_RepairState = (CoBooleanType)info.GetValue("RepairState", typeof(CoBooleanType));
			this.m_RepairReasonCode = (CoEnumerateInteger)info.GetValue("RepairReasonCode", typeof(CoEnumerateInteger));
			this.m_EndDate = info.GetDateTime("EndDate");
			this.m_FromEndDate = info.GetDateTime("FromEndDate");
			this.m_ToEndDate = info.GetDateTime("ToEndDate");
			this.m_strCheckManCode = info.GetString("CheckManCode");
			this.m_CheckDate = info.GetDateTime("CheckDate");
			this.m_FromCheckDate = info.GetDateTime("FromCheckDate");
			this.m_ToCheckDate = info.GetDateTime("ToCheckDate");
			this.m_strCheckInfo = info.GetString("CheckInfo");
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
		/// Every string setter calls Trim, so setting "  R-01 " stores "R-01". A null value throws
		/// NullReferenceException from Trim before the assignment, so the old value stays in place.
		/// </summary>
		public string RepairCode
		{
			get
			{
				return this.m_strRepairCode;
			}
			set
			{
				this.m_strRepairCode = value.Trim();
			}
		}
		public string CardCode
		{
			get
			{
				return this.m_strCardCode;
			}
			set
			{
				this.m_strCardCode = value.Trim();
			}
		}
		public string LossCode
		{
			get
			{
				return this.m_strLossCode;
			}
			set
			{
				this.m_strLossCode = value.Trim();
			}
		}
		public string LossUnit
		{
			get
			{
				return this.m_strLossUnit;
			}
			set
			{
				this.m_strLossUnit = value.Trim();
			}
		}
		public string HandlerCode
		{
			get
			{
				return this.m_strHandlerCode;
			}
			set
			{
				this.m_strHandlerCode = value.Trim();
			}
		}
		/// <summary>
		/// Date, amount and flag setters store the value exactly as given. There is no range check
		/// and no check against the From/To companions.
		/// </summary>
		public DateTime RepairDate
		{
			get
			{
				return this.m_RepairDate;
			}
			set
			{
				this.m_RepairDate = value;
			}
		}
		public DateTime FromRepairDate
		{
			get
			{
				return this.m_FromRepairDate;
			}
			set
			{
				this.m_FromRepairDate = value;
			}
		}
		public DateTime ToRepairDate
		{
			get
			{
				return this.m_ToRepairDate;
			}
			set
			{
				this.m_ToRepairDate = value;
			}
		}
		public DateTime PlanEndDate
		{
			get
			{
				return this.m_PlanEndDate;
			}
			set
			{
				this.m_PlanEndDate = value;
			}
		}
		public DateTime FromPlanEndDate
		{
			get
			{
				return this.m_FromPlanEndDate;
			}
			set
			{
				this.m_FromPlanEndDate = value;
			}
		}
		public DateTime ToPlanEndDate
		{
			get
			{
				return this.m_ToPlanEndDate;
			}
			set
			{
				this.m_ToPlanEndDate = value;
			}
		}
		public string FaulTreason
		{
			get
			{
				return this.m_strFaulTreason;
			}
			set
			{
				this.m_strFaulTreason = value.Trim();
			}
		}
		public decimal RepairMoney
		{
			get
			{
				return this.m_decRepairMoney;
			}
			set
			{
				this.m_decRepairMoney = value;
			}
		}
		public decimal FromRepairMoney
		{
			get
			{
				return this.m_decFromRepairMoney;
			}
			set
			{
				this.m_decFromRepairMoney = value;
			}
		}
		public decimal ToRepairMoney
		{
			get
			{
				return this.m_decToRepairMoney;
			}
			set
			{
				this.m_decToRepairMoney = value;
			}
		}
		public string RepairContent
		{
			get
			{
				return this.m_strRepairContent;
			}
			set
			{
				this.m_strRepairContent = value.Trim();
			}
		}
		/// <summary>
		/// RepairState and IsFail accept any CoBooleanType value, including the cast of -1 that the
		/// default constructor uses.
		/// </summary>
		public CoBooleanType RepairState
		{
			get
			{
				return this.m_RepairState;
			}
			set
			{
				this.m_RepairState = value;
			}
		}
		public CoEnumerateInteger RepairReasonCode
		{
			get
			{
				return this.m_RepairReasonCode;
			}
			set
			{
				this.m_RepairReasonCode = value;
			}
		}
		public DateTime EndDate
		{
			get
			{
				return this.m_EndDate;
			}
			set
			{
				this.m_EndDate = value;
			}
		}
		public DateTime FromEndDate
		{
			get
			{
				return this.m_FromEndDate;
			}
			set
			{
				this.m_FromEndDate = value;
			}
		}
		public DateTime ToEndDate
		{
			get
			{
				return this.m_ToEndDate;
			}
			set
			{
				this.m_ToEndDate = value;
			}
		}
		public string CheckManCode
		{
			get
			{
				return this.m_strCheckManCode;
			}
			set
			{
				this.m_strCheckManCode = value.Trim();
			}
		}
		public DateTime CheckDate
		{
			get
			{
				return this.m_CheckDate;
			}
			set
			{
				this.m_CheckDate = value;
			}
		}
		public DateTime FromCheckDate
		{
			get
			{
				return this.m_FromCheckDate;
			}
			set
			{
				this.m_FromCheckDate = value;
			}
		}
		public DateTime ToCheckDate
		{
			get
			{
				return this.m_ToCheckDate;
			}
			set
			{
				this.m_ToCheckDate = value;
			}
		}
		public string CheckInfo
		{
			get
			{
				return this.m_strCheckInfo;
			}
			set
			{
				this.m_strCheckInfo = value.Trim();
			}
		}
		public CoBooleanType IsFail
		{
			get
			{
				return this.m_IsFail;
			}
			set
			{
				this.m_IsFail = value;
			}
		}
		public string MakeMan
		{
			get
			{
				return this.m_strMakeMan;
			}
			set
			{
				this.m_strMakeMan = value.Trim();
			}
		}
		public DateTime MakeTime
		{
			get
			{
				return this.m_MakeTime;
			}
			set
			{
				this.m_MakeTime = value;
			}
		}
		public DateTime FromMakeTime
		{
			get
			{
				return this.m_FromMakeTime;
			}
			set
			{
				this.m_FromMakeTime = value;
			}
		}
		public DateTime ToMakeTime
		{
			get
			{
				return this.m_ToMakeTime;
			}
			set
			{
				this.m_ToMakeTime = value;
			}
		}
		public string EditMan
		{
			get
			{
				return this.m_strEditMan;
			}
			set
			{
				this.m_strEditMan = value.Trim();
			}
		}
		public DateTime EditTime
		{
			get
			{
				return this.m_EditTime;
			}
			set
			{
				this.m_EditTime = value;
			}
		}
		public DateTime FromEditTime
		{
			get
			{
				return this.m_FromEditTime;
			}
			set
			{
				this.m_FromEditTime = value;
			}
		}
		public DateTime ToEditTime
		{
			get
			{
				return this.m_ToEditTime;
			}
			set
			{
				this.m_ToEditTime = value;
			}
		}
		public string Remark
		{
			get
			{
				return this.m_strRemark;
			}
			set
			{
				this.m_strRemark = value.Trim();
			}
		}
		/// <summary>
		/// Refills an existing instance from the same names, in the same order, as the
		/// serialization constructor. The two bodies are duplicates, so any renamed or added key
		/// has to change both of them and Serialize. Only this class's fields are read here.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			this.m_strRepairCode = info.GetString("RepairCode");
			this.m_strCardCode = info.GetString("CardCode");
			this.m_strLossCode = info.GetString("LossCode");
			this.m_strLossUnit = info.GetString("LossUnit");
			this.m_strHandlerCode = info.GetString("HandlerCode");
			this.m_RepairDate = info.GetDateTime("RepairDate");
			this.m_FromRepairDate = info.GetDateTime("FromRepairDate");
			this.m_ToRepairDate = info.GetDateTime("ToRepairDate");
			this.m_PlanEndDate = info.GetDateTime("PlanEndDate");
			this.m_FromPlanEndDate = info.GetDateTime("FromPlanEndDate");
			this.m_ToPlanEndDate = info.GetDateTime("ToPlanEndDate");
			this.m_strFaulTreason = info.GetString("FaulTreason");
			this.m_decRepairMoney = info.GetDecimal("RepairMoney");
			this.m_decFromRepairMoney = info.GetDecimal("FromRepairMoney");
			this.m_decToRepairMoney = info.GetDecimal("ToRepairMoney");
			this.m_strRepairContent = info.GetString("RepairContent");
			this.m_RepairState = (CoBooleanType)info.GetValue("RepairState", typeof(CoBooleanType));
			this.m_RepairReasonCode = (CoEnumerateInteger)info.GetValue("RepairReasonCode", typeof(CoEnumerateInteger));
			this.m_EndDate = info.GetDateTime("EndDate");
			this.m_FromEndDate = info.GetDateTime("FromEndDate");
			this.m_ToEndDate = info.GetDateTime("ToEndDate");
			this.m_strCheckManCode = info.GetString("CheckManCode");
			this.m_CheckDate = info.GetDateTime("CheckDate");
			this.m_FromCheckDate = info.GetDateTime("FromCheckDate");
			this.m_ToCheckDate = info.GetDateTime("ToCheckDate");
			this.m_strCheckInfo = info.GetString("CheckInfo");
			this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			this.m_strMakeMan = info.GetString("MakeMan");
			this.m_MakeTime = info.GetDateTime("MakeTime");
			this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
			this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
			this.m_strEditMan = info.GetString("EditMan");
			this.m_EditTime = info.GetDateTime("EditTime");
			this.m_FromEditTime = info.GetDateTime("FromEditTime");
			this.m_ToEditTime = info.GetDateTime("ToEditTime");
			// If this last read succeeds, every field has been replaced. If an earlier read
			// throws, the instance is left with a mix of new and old values.
			this.m_strRemark = info.GetString("Remark");
		}
		/// <summary>
		/// Stores one entry per field under its property's name, and these names are the contract
		/// with both binary readers. A field added here but not read back is silently ignored on
		/// restore, while a name read back but never written here makes the restore throw.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("RepairCode", this.m_strRepairCode);
			info.AddValue("CardCode", this.m_strCardCode);
			info.AddValue("LossCode", this.m_strLossCode);
			info.AddValue("LossUnit", this.m_strLossUnit);
			info.AddValue("HandlerCode", this.m_strHandlerCode);
			info.AddValue("RepairDate", this.m_RepairDate);
			info.AddValue("FromRepairDate", this.m_FromRepairDate);
			info.AddValue("ToRepairDate", this.m_ToRepairDate);
			info.AddValue("PlanEndDate", this.m_PlanEndDate);
			info.AddValue("FromPlanEndDate", this.m_FromPlanEndDate);
			info.AddValue("ToPlanEndDate", this.m_ToPlanEndDate);
			info.AddValue("FaulTreason", this.m_strFaulTreason);
			info.AddValue("RepairMoney", this.m_decRepairMoney);
			info.AddValue("FromRepairMoney", this.m_decFromRepairMoney);
			info.AddValue("ToRepairMoney", this.m_decToRepairMoney);
			info.AddValue("RepairContent", this.m_strRepairContent);
			// The flags and the reason code are boxed into the object overload of AddValue. They
			// come back through GetValue with their own types.
			info.AddValue("RepairState", this.m_RepairState);
			info.AddValue("RepairReasonCode", this.m_RepairReasonCode);
			info.AddValue("EndDate", this.m_EndDate);
			info.AddValue("FromEndDate", this.m_FromEndDate);
			info.AddValue("ToEndDate", this.m_ToEndDate);
			info.AddValue("CheckManCode", this.m_strCheckManCode);
			info.AddValue("CheckDate", this.m_CheckDate);
			info.AddValue("FromCheckDate", this.m_FromCheckDate);
			info.AddValue("ToCheckDate", this.m_ToCheckDate);
			info.AddValue("CheckInfo", this.m_strCheckInfo);
			info.AddValue("IsFail", this.m_IsFail);
			info.AddValue("MakeMan", this.m_strMakeMan);
			info.AddValue("MakeTime", this.m_MakeTime);
			info.AddValue("FromMakeTime", this.m_FromMakeTime);
			info.AddValue("ToMakeTime", this.m_ToMakeTime);
			info.AddValue("EditMan", this.m_strEditMan);
			info.AddValue("EditTime", this.m_EditTime);
			info.AddValue("FromEditTime", this.m_FromEditTime);
			info.AddValue("ToEditTime", this.m_ToEditTime);
			info.AddValue("Remark", this.m_strRemark);
		}
		/// <summary>
		/// Reads values by position only, because each Deserialize call consumes the next root
		/// element and the element names repeat by type (string, dateTime, decimal). The order here
		/// must match XmlSerialize exactly. If two string fields are swapped in one method only,
		/// the card code silently lands in m_strRepairCode. Reading a decimal where a dateTime was
		/// written throws InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Each XmlSerializer is bound to one root type, so a serializer of the matching type
			// is built before every read. The sequence of types here mirrors the fields in
			// declaration order.
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strRepairCode = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strCardCode = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strLossCode = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strLossUnit = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strHandlerCode = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_RepairDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_FromRepairDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_ToRepairDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_PlanEndDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_FromPlanEndDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_ToPlanEndDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strFaulTreason = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			// The three amounts are read as decimal elements, back to back, in the order
			// RepairMoney, FromRepairMoney, ToRepairMoney, matching the write order.
			this.m_decRepairMoney = (decimal)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			this.m_decFromRepairMoney = (decimal)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			this.m_decToRepairMoney = (decimal)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strRepairContent = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			this.m_RepairState = (CoBooleanType)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			this.m_RepairReasonCode = (CoEnumerateInteger)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_EndDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_FromEndDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_ToEndDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strCheckManCode = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_CheckDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_FromCheckDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_ToCheckDate = (DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			this.m_strCheckInfo = (string)xmlSerializer.Deserialize(reader);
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
			// Remark is the last element, and the reader is left positioned after it for whatever
			// the caller reads next.
			this.m_strRemark = (string)xmlSerializer.Deserialize(reader);
		}
		/// <summary>
		/// Writes each field as its own root element of its type, in the fixed order that
		/// XmlDeserialize reads them. Nothing names the individual fields, so this order is the
		/// format. Inserting a field anywhere but the end shifts every later value for data already
		/// written.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strRepairCode);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strCardCode);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strLossCode);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strLossUnit);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strHandlerCode);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_RepairDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_FromRepairDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_ToRepairDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_PlanEndDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_FromPlanEndDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_ToPlanEndDate);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strFaulTreason);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize(writer, this.m_decRepairMoney);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize(writer, this.m_decFromRepairMoney);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize(writer, this.m_decToRepairMoney);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strRepairContent);
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			xmlSerializer.Serialize(writer, this.m_RepairState);
			xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			xmlSerializer.Serialize(writer, this.m_RepairReasonCode);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_EndDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_FromEndDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_ToEndDate);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strCheckManCode);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_CheckDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_FromCheckDate);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, this.m_ToCheckDate);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, this.m_strCheckInfo);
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
			// Remark is written last, and XmlDeserialize expects it last.
			xmlSerializer.Serialize(writer, this.m_strRemark);
		}
		/// <summary>
		/// The clone is built by the copy constructor.
		/// </summary>
		public override object Clone()
		{
			// The copy is returned as object to fit the override, so callers cast it back to
			// TBrAssetRepair. Because the copy constructor bypasses the setters, untrimmed strings
			// in the source stay untrimmed in the copy.
			return new TBrAssetRepair(this);
		}
		/// <summary>
		/// Puts each field into the Hashtable under the same names the binary format uses, through
		/// base helpers chosen by value type. Strings, dates and amounts use their own helpers, and
		/// the two Co-typed fields use dedicated ones. How each value is encoded, including
		/// MinValue dates and amounts, is left to those helpers.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The key names must match the ones LoadFromJsonElement reads.
			base.JsonSetString(element, "RepairCode", this.m_strRepairCode);
			base.JsonSetString(element, "CardCode", this.m_strCardCode);
			base.JsonSetString(element, "LossCode", this.m_strLossCode);
			base.JsonSetString(element, "LossUnit", this.m_strLossUnit);
			base.JsonSetString(element, "HandlerCode", this.m_strHandlerCode);
			base.JsonSetDateTime(element, "RepairDate", this.m_RepairDate);
			base.JsonSetDateTime(element, "FromRepairDate", this.m_FromRepairDate);
			base.JsonSetDateTime(element, "ToRepairDate", this.m_ToRepairDate);
			base.JsonSetDateTime(element, "PlanEndDate", this.m_PlanEndDate);
			base.JsonSetDateTime(element, "FromPlanEndDate", this.m_FromPlanEndDate);
			base.JsonSetDateTime(element, "ToPlanEndDate", this.m_ToPlanEndDate);
			base.JsonSetString(element, "FaulTreason", this.m_strFaulTreason);
			base.JsonSetDecimal(element, "RepairMoney", this.m_decRepairMoney);
			base.JsonSetDecimal(element, "FromRepairMoney", this.m_decFromRepairMoney);
			base.JsonSetDecimal(element, "ToRepairMoney", this.m_decToRepairMoney);
			base.JsonSetString(element, "RepairContent", this.m_strRepairContent);
			base.JsonSetBooleanType(element, "RepairState", this.m_RepairState);
			base.JsonSetEnumerateInteger(element, "RepairReasonCode", this.m_RepairReasonCode);
			base.JsonSetDateTime(element, "EndDate", this.m_EndDate);
			base.JsonSetDateTime(element, "FromEndDate", this.m_FromEndDate);
			base.JsonSetDateTime(element, "ToEndDate", this.m_ToEndDate);
			base.JsonSetString(element, "CheckManCode", this.m_strCheckManCode);
			base.JsonSetDateTime(element, "CheckDate", this.m_CheckDate);
			base.JsonSetDateTime(element, "FromCheckDate", this.m_FromCheckDate);
			base.JsonSetDateTime(element, "ToCheckDate", this.m_ToCheckDate);
			base.JsonSetString(element, "CheckInfo", this.m_strCheckInfo);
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
		/// Reads back every key that SaveToJsonElement writes, each with the getter that matches
		/// the setter used for that key. Results go straight into the fields, so strings are not
		/// trimmed here either.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			this.m_strRepairCode = base.JsonGetString(element, "RepairCode");
			this.m_strCardCode = base.JsonGetString(element, "CardCode");
			this.m_strLossCode = base.JsonGetString(element, "LossCode");
			this.m_strLossUnit = base.JsonGetString(element, "LossUnit");
			this.m_strHandlerCode = base.JsonGetString(element, "HandlerCode");
			this.m_RepairDate = base.JsonGetDateTime(element, "RepairDate");
			this.m_FromRepairDate = base.JsonGetDateTime(element, "FromRepairDate");
			this.m_ToRepairDate = base.JsonGetDateTime(element, "ToRepairDate");
			this.m_PlanEndDate = base.JsonGetDateTime(element, "PlanEndDate");
			this.m_FromPlanEndDate = base.JsonGetDateTime(element, "FromPlanEndDate");
			this.m_ToPlanEndDate = base.JsonGetDateTime(element, "ToPlanEndDate");
			this.m_strFaulTreason = base.JsonGetString(element, "FaulTreason");
			this.m_decRepairMoney = base.JsonGetDecimal(element, "RepairMoney");
			this.m_decFromRepairMoney = base.JsonGetDecimal(element, "FromRepairMoney");
			this.m_decToRepairMoney = base.JsonGetDecimal(element, "ToRepairMoney");
			this.m_strRepairContent = base.JsonGetString(element, "RepairContent");
			// Both flag fields use the CoBooleanType getter, to match the CoBooleanType setter
			// used on save.
			this.m_RepairState = base.JsonGetBooleanType(element, "RepairState");
			this.m_RepairReasonCode = base.JsonGetEnumerateInteger(element, "RepairReasonCode");
			this.m_EndDate = base.JsonGetDateTime(element, "EndDate");
			this.m_FromEndDate = base.JsonGetDateTime(element, "FromEndDate");
			this.m_ToEndDate = base.JsonGetDateTime(element, "ToEndDate");
			this.m_strCheckManCode = base.JsonGetString(element, "CheckManCode");
			this.m_CheckDate = base.JsonGetDateTime(element, "CheckDate");
			this.m_FromCheckDate = base.JsonGetDateTime(element, "FromCheckDate");
			this.m_ToCheckDate = base.JsonGetDateTime(element, "ToCheckDate");
			this.m_strCheckInfo = base.JsonGetString(element, "CheckInfo");
			this.m_IsFail = base.JsonGetBooleanType(element, "IsFail");
			this.m_strMakeMan = base.JsonGetString(element, "MakeMan");
			this.m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
			this.m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
			this.m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
			this.m_strEditMan = base.JsonGetString(element, "EditMan");
			this.m_EditTime = base.JsonGetDateTime(element, "EditTime");
			this.m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
			this.m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
			this.m_strRemark = base.JsonGetString(element, "Remark");
		}
	}
}
