/*
 * Holds a flat record on top of TBoDatum: codes, a rank duty enum, a proportion with a From/To
 * pair, a fail flag, maker and editor names with timestamps and From/To time pairs, and a remark.
 * Clone builds a new instance through the copy constructor, which reads each value through its
 * getter. The same eighteen values travel through three overridden format pairs: named keys in
 * SerializationInfo, a fixed positional sequence of XML elements, and a Hashtable of named JSON
 * entries. Within each pair the writer and reader must list the fields identically, because a
 * reader only gets back what its writer put under the same key or position.
 */
using System;
using System.Text;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.EstablishmentLevel
{
	/// <summary>
	/// Each value lives in a private field behind a same-named property. String setters trim their
	/// input, while the enum, decimal and DateTime setters store what they are given without any
	/// check.
	/// </summary>
	[Serializable]
	public class TBrEstablishmentLevel : TBoDatum
	{
		private string m_strLevelCode;
		private string m_strSchoolCode;
		private CoEnumerateInteger m_RankDuty;
		private string m_strRankPost;
		private string m_strRankLevel;
		private decimal m_decProportion;
		/// <summary>
		/// FromProportion and ToProportion are set independently of each other and of Proportion,
		/// and nothing in this class relates their values.
		/// </summary>
		private decimal m_decFromProportion;
		private decimal m_decToProportion;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The From/To time fields are not assigned in the default constructor. Since
		/// default(DateTime) equals DateTime.MinValue, they still start at the same value as
		/// MakeTime and EditTime.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		/// <summary>
		/// A fresh object gets empty strings rather than null, Unknown for both enums, and
		/// DateTime.MinValue for the dates, so the getters return defined values before anything is
		/// set.
		/// </summary>
		public TBrEstablishmentLevel() : base()
		{
			m_strLevelCode = string.Empty;
			m_strSchoolCode = string.Empty;
			m_RankDuty = CoEnumerateInteger.Unknown;
			m_strRankPost = string.Empty;
			m_strRankLevel = string.Empty;
			// The decimals start at decimal.MinValue rather than 0, so an untouched proportion can
			// be told apart from a real 0.
			m_decProportion = decimal.MinValue;
			m_decFromProportion = decimal.MinValue;
			m_decToProportion = decimal.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// This is the copy constructor used by Clone. It does not chain to a base copy, so only
		/// the parameterless TBoDatum constructor runs, and any state held by the base class is not
		/// carried over here.
		/// </summary>
		public TBrEstablishmentLevel(TBrEstablishmentLevel reference)
		{
			// A null reference returns before any assignment. Fields then keep their type
			// defaults, so strings are null and decimals are 0, unlike the empty strings and
			// decimal.MinValue that the default constructor gives.
			if ( reference == null )
				return;

			// Values are read through the getters but written straight into the fields. Strings
			// are copied as they are stored, without a second Trim.
			m_strLevelCode = reference.LevelCode;
			m_strSchoolCode = reference.SchoolCode;
			m_RankDuty = reference.RankDuty;
			m_strRankPost = reference.RankPost;
			m_strRankLevel = reference.RankLevel;
			m_decProportion = reference.Proportion;
			m_decFromProportion = reference.FromProportion;
			m_decToProportion = reference.ToProportion;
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
		/// This body assigns no field, so any values come from whatever the TBoDatum constructor
		/// does with info; otherwise every field stays at its type default.
		/// </summary>
		protected TBrEstablishmentLevel(SerializationInfo info, StreamingContext context) : base(info, context) {}

		public string LevelCode
		{
			get { return m_strLevelCode; }
			// Trim runs on every string setter, so "  A01 " is stored as "A01". A null value makes
			// Trim throw NullReferenceException, so callers must pass a non-null string to every
			// string property.
			set { m_strLevelCode = value.Trim(); }
		}

		public string SchoolCode
		{
			get { return m_strSchoolCode; }
			set { m_strSchoolCode = value.Trim(); }
		}

		public CoEnumerateInteger RankDuty
		{
			get { return m_RankDuty; }
			set { m_RankDuty = value; }
		}

		public string RankPost
		{
			get { return m_strRankPost; }
			set { m_strRankPost = value.Trim(); }
		}

		public string RankLevel
		{
			get { return m_strRankLevel; }
			set { m_strRankLevel = value.Trim(); }
		}

		public decimal Proportion
		{
			get { return m_decProportion; }
			set { m_decProportion = value; }
		}

		public decimal FromProportion
		{
			get { return m_decFromProportion; }
			set { m_decFromProportion = value; }
		}

		public decimal ToProportion
		{
			get { return m_decToProportion; }
			set { m_decToProportion = value; }
		}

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

		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// Each key read here must match the name and type written by Serialize, and renaming one
		/// means changing both methods. SerializationInfo throws SerializationException for a
		/// missing key. Values go directly into the fields, so loaded strings are not trimmed.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strLevelCode = info.GetString("LevelCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			// The enums are read with GetValue and the enum type and then cast, because
			// SerializationInfo has typed getters only for primitives, strings and DateTime.
			m_RankDuty = (CoEnumerateInteger)info.GetValue("RankDuty", typeof(CoEnumerateInteger));
			m_strRankPost = info.GetString("RankPost");
			m_strRankLevel = info.GetString("RankLevel");
			m_decProportion = info.GetDecimal("Proportion");
			m_decFromProportion = info.GetDecimal("FromProportion");
			m_decToProportion = info.GetDecimal("ToProportion");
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
		/// Every field is written with an explicit declared type. The key strings are the only link
		/// to Deserialize, so they must match it character for character.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("LevelCode", m_strLevelCode, typeof(string));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
			info.AddValue("RankDuty", m_RankDuty, typeof(CoEnumerateInteger));
			info.AddValue("RankPost", m_strRankPost, typeof(string));
			info.AddValue("RankLevel", m_strRankLevel, typeof(string));
			info.AddValue("Proportion", m_decProportion, typeof(decimal));
			info.AddValue("FromProportion", m_decFromProportion, typeof(decimal));
			info.AddValue("ToProportion", m_decToProportion, typeof(decimal));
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
		/// XML reading is purely positional. Each Deserialize call consumes the next element from
		/// the reader as the given type, and no field name is checked. For example, if XmlSerialize
		/// wrote an extra value after SchoolCode but this method did not read it, that value would
		/// be read as the CoEnumerateInteger for RankDuty, and every later field would shift by
		/// one.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// A new XmlSerializer is built for each value and typed to that field. The type at
			// each position must equal the one used at the same position in XmlSerialize, or
			// deserialization of that element fails.
			XmlSerializer soap = new XmlSerializer(typeof(string));
			m_strLevelCode = (string)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(CoEnumerateInteger));
			m_RankDuty = (CoEnumerateInteger)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(string));
			m_strRankPost = (string)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(string));
			m_strRankLevel = (string)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(decimal));
			m_decProportion = (decimal)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(decimal));
			m_decFromProportion = (decimal)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(decimal));
			m_decToProportion = (decimal)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(string));
			m_strEditMan = (string)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)soap.Deserialize(reader);
			soap = new XmlSerializer(typeof(string));
			m_strRemark = (string)soap.Deserialize(reader);
		}

		/// <summary>
		/// Writes eighteen elements back to back with no enclosing element of its own. The order
		/// here is exactly the order XmlDeserialize reads, so any field added, removed or moved
		/// must change both methods in the same way.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer soap = new XmlSerializer(typeof(string));
			soap.Serialize(writer, m_strLevelCode);
			soap = new XmlSerializer(typeof(string));
			soap.Serialize(writer, m_strSchoolCode);
			soap = new XmlSerializer(typeof(CoEnumerateInteger));
			soap.Serialize(writer, m_RankDuty);
			soap = new XmlSerializer(typeof(string));
			soap.Serialize(writer, m_strRankPost);
			soap = new XmlSerializer(typeof(string));
			soap.Serialize(writer, m_strRankLevel);
			soap = new XmlSerializer(typeof(decimal));
			soap.Serialize(writer, m_decProportion);
			soap = new XmlSerializer(typeof(decimal));
			soap.Serialize(writer, m_decFromProportion);
			soap = new XmlSerializer(typeof(decimal));
			soap.Serialize(writer, m_decToProportion);
			soap = new XmlSerializer(typeof(CoBooleanType));
			soap.Serialize(writer, m_IsFail);
			soap = new XmlSerializer(typeof(string));
			soap.Serialize(writer, m_strMakeMan);
			soap = new XmlSerializer(typeof(DateTime));
			soap.Serialize(writer, m_MakeTime);
			soap = new XmlSerializer(typeof(DateTime));
			soap.Serialize(writer, m_FromMakeTime);
			soap = new XmlSerializer(typeof(DateTime));
			soap.Serialize(writer, m_ToMakeTime);
			soap = new XmlSerializer(typeof(string));
			soap.Serialize(writer, m_strEditMan);
			soap = new XmlSerializer(typeof(DateTime));
			soap.Serialize(writer, m_EditTime);
			soap = new XmlSerializer(typeof(DateTime));
			soap.Serialize(writer, m_FromEditTime);
			soap = new XmlSerializer(typeof(DateTime));
			soap.Serialize(writer, m_ToEditTime);
			soap = new XmlSerializer(typeof(string));
			soap.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Returns a separate object with the same field values, built by the copy constructor.
		/// Base-class state comes only from the parameterless base constructor.
		/// </summary>
		public override object Clone()
		{
			return ( new TBrEstablishmentLevel(this) );
		}

		/// <summary>
		/// Each field goes into the Hashtable under the same key names used by binary
		/// serialization, through the base helper that matches the field's type.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "LevelCode", m_strLevelCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetEnumerateInteger(element, "RankDuty", m_RankDuty);
			JsonSetString(element, "RankPost", m_strRankPost);
			JsonSetString(element, "RankLevel", m_strRankLevel);
			JsonSetDecimal(element, "Proportion", m_decProportion);
			JsonSetDecimal(element, "FromProportion", m_decFromProportion);
			JsonSetDecimal(element, "ToProportion", m_decToProportion);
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
		/// Keys and helper types mirror SaveToJsonElement one for one. Values bypass the property
		/// setters, so strings loaded here are not trimmed.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strLevelCode = JsonGetString(element, "LevelCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			m_RankDuty = JsonGetEnumerateInteger(element, "RankDuty");
			m_strRankPost = JsonGetString(element, "RankPost");
			m_strRankLevel = JsonGetString(element, "RankLevel");
			m_decProportion = JsonGetDecimal(element, "Proportion");
			m_decFromProportion = JsonGetDecimal(element, "FromProportion");
			m_decToProportion = JsonGetDecimal(element, "ToProportion");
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
