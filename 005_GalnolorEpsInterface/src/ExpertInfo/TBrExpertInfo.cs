/*
 * Holds one expert record as a TBoDatum: code, name, sex, birthday, titles, unit, contact, e-mail,
 * photo, introduction, three CoBooleanType flags, creator and editor with their times, and a
 * remark, plus From/To date pairs beside the birthday, make time and edit time. Values enter
 * through property setters, which trim strings, or through one of three round-trip formats that
 * the base type drives through overrides: SerializationInfo keys, a positional sequence of
 * XmlSerializer elements, and a JSON Hashtable. Each format has a writer and a reader that must
 * list the same 24 fields under the same keys, or for XML in the same order. Clone and the copy
 * constructor produce a field-by-field copy of this class's own fields.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Text;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Galnolor.EpsInterface.ExpertInfo
{
	/// <summary>
	/// Marked [Serializable] and given the protected (SerializationInfo, StreamingContext)
	/// constructor, so serialization goes through TBoDatum into the Serialize and Deserialize
	/// overrides below. Adding a field means touching the field list, both public constructors, and
	/// all six format members, keeping the key names and the XML order aligned.
	/// </summary>
	[Serializable]
	public class TBrExpertInfo : TBoDatum
	{
		/// <summary>
		/// String fields hold trimmed text only when written through their property; the readers
		/// for all three formats assign them directly, so they keep whatever the source held, null
		/// included.
		/// </summary>
		private string m_strExpertCode;
		private string m_strExpertName;
		/// <summary>
		/// Starts at the -1 sentinel in the default constructor; the setter stores any value,
		/// including -1, without checking it.
		/// </summary>
		private CoSexType m_ExpertSex;
		private DateTime m_ExpertBirthday;
		/// <summary>
		/// The From/To date fields are not set by the default constructor, so they keep
		/// default(DateTime), which equals DateTime.MinValue; nothing in this class checks that
		/// From is not later than To.
		/// </summary>
		private DateTime m_FromExpertBirthday;
		private DateTime m_ToExpertBirthday;
		private string m_strExpertTitles;
		private string m_strExpertUnit;
		private string m_strExpertContect;
		private string m_strExpertEMail;
		private string m_strExpertPhoto;
		private string m_strExpertIntro;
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
		private CoBooleanType m_IsHaveAccount;
		private CoBooleanType m_IsDelete;

		/// <summary>
		/// Gives every string an empty value, so string operations on a new instance do not meet
		/// null. Every enum field gets the cast -1 and every date DateTime.MinValue, which means
		/// all dates, ranges included, start equal to MinValue.
		/// </summary>
		public TBrExpertInfo()
		{
			m_strExpertCode = string.Empty;
			m_strExpertName = string.Empty;
			m_ExpertSex = (CoSexType)(-1);
			m_ExpertBirthday = DateTime.MinValue;
			m_strExpertTitles = string.Empty;
			m_strExpertUnit = string.Empty;
			m_strExpertContect = string.Empty;
			m_strExpertEMail = string.Empty;
			m_strExpertPhoto = string.Empty;
			m_strExpertIntro = string.Empty;
			m_IsFail = (CoBooleanType)(-1);
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			m_IsHaveAccount = (CoBooleanType)(-1);
			m_IsDelete = (CoBooleanType)(-1);
		}

		public TBrExpertInfo(TBrExpertInfo reference)
		{
			// A null reference returns before any assignment, and this constructor does not chain
			// to the default one. The instance keeps CLR defaults: strings null, enums 0 rather
			// than -1, dates MinValue. For example, new TBrExpertInfo(null).ExpertName is null,
			// while new TBrExpertInfo().ExpertName is "".
			if(reference == null)	return;
			// Reads through the getters, which return the fields unchanged, so no Trim is applied
			// on copy. Strings are immutable, so sharing references between the two instances is
			// harmless. Only fields declared here are assigned; the base part runs its
			// parameterless constructor.
			m_strExpertCode = reference.ExpertCode;
			m_strExpertName = reference.ExpertName;
			m_ExpertSex = reference.ExpertSex;
			m_ExpertBirthday = reference.ExpertBirthday;
			m_FromExpertBirthday = reference.FromExpertBirthday;
			m_ToExpertBirthday = reference.ToExpertBirthday;
			m_strExpertTitles = reference.ExpertTitles;
			m_strExpertUnit = reference.ExpertUnit;
			m_strExpertContect = reference.ExpertContect;
			m_strExpertEMail = reference.ExpertEMail;
			m_strExpertPhoto = reference.ExpertPhoto;
			m_strExpertIntro = reference.ExpertIntro;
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
			m_IsHaveAccount = reference.IsHaveAccount;
			m_IsDelete = reference.IsDelete;
		}

		/// <summary>
		/// Adds no work of its own; the fields here are filled only if the TBoDatum constructor
		/// invokes the Deserialize override with this info.
		/// </summary>
		protected TBrExpertInfo(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
#region "public prppety define"
		/// <summary>
		/// The setter trims leading and trailing whitespace, so "  E001 " is stored as "E001".
		/// Because Trim is called on the value, assigning null throws NullReferenceException; the
		/// same holds for every string property in this class.
		/// </summary>
		public string ExpertCode { 
			get { return m_strExpertCode; }
			set { m_strExpertCode = value.Trim(); }			
		}

		public string ExpertName { 
			get { return m_strExpertName; }
			set { m_strExpertName = value.Trim(); }			
		}

		public CoSexType ExpertSex { 
			get { return m_ExpertSex; }
			set { m_ExpertSex = value; }			
		}

		public DateTime ExpertBirthday { 
			get { return m_ExpertBirthday; }
			set { m_ExpertBirthday = value; }			
		}

		/// <summary>
		/// Date setters store the value as given, with no range or ordering check against the
		/// matching To or From value.
		/// </summary>
		public DateTime FromExpertBirthday { 
			get { return m_FromExpertBirthday; }
			set { m_FromExpertBirthday = value; }
		}

		public DateTime ToExpertBirthday { 
			get { return m_ToExpertBirthday; }
			set { m_ToExpertBirthday = value; }
		}

		public string ExpertTitles { 
			get { return m_strExpertTitles; }
			set { m_strExpertTitles = value.Trim(); }			
		}

		public string ExpertUnit { 
			get { return m_strExpertUnit; }
			set { m_strExpertUnit = value.Trim(); }			
		}

		public string ExpertContect { 
			get { return m_strExpertContect; }
			set { m_strExpertContect = value.Trim(); }			
		}

		public string ExpertEMail { 
			get { return m_strExpertEMail; }
			set { m_strExpertEMail = value.Trim(); }			
		}

		public string ExpertPhoto { 
			get { return m_strExpertPhoto; }
			set { m_strExpertPhoto = value.Trim(); }			
		}

		public string ExpertIntro { 
			get { return m_strExpertIntro; }
			set { m_strExpertIntro = value.Trim(); }			
		}

		/// <summary>
		/// Flag properties take any CoBooleanType value, the -1 sentinel from the default
		/// constructor included.
		/// </summary>
		public CoBooleanType IsFail { 
			get { return m_IsFail; }
			set { m_IsFail = value; }			
		}

		public string MakeMan { 
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }			
		}

		public DateTime MakeTime { 
			get { return m_MakeTime; }
			set { m_MakeTime = value; }			
		}

		public DateTime FromMakeTime { 
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		public DateTime ToMakeTime { 
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		public string EditMan { 
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }			
		}

		public DateTime EditTime { 
			get { return m_EditTime; }
			set { m_EditTime = value; }			
		}

		public DateTime FromEditTime { 
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		public DateTime ToEditTime { 
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		public string Remark { 
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }			
		}

		public CoBooleanType IsHaveAccount { 
			get { return m_IsHaveAccount; }
			set { m_IsHaveAccount = value; }			
		}

		public CoBooleanType IsDelete { 
			get { return m_IsDelete; }
			set { m_IsDelete = value; }			
		}
#endregion
		#region "serialization"
		/// <summary>
		/// Each key must be spelled exactly as Serialize wrote it, for example "ExpertContect".
		/// SerializationInfo throws SerializationException for a key that is absent, so a stream
		/// written before a field was added cannot be read once the new key is required here.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strExpertCode = info.GetString("ExpertCode");
			m_strExpertName = info.GetString("ExpertName");
			// GetValue returns object, and the cast to CoSexType succeeds only if the stored value
			// is of that enum type; the flag fields below follow the same pattern with
			// CoBooleanType.
			m_ExpertSex = (CoSexType)info.GetValue("ExpertSex", typeof(CoSexType));
			m_ExpertBirthday = info.GetDateTime("ExpertBirthday");
			m_FromExpertBirthday = info.GetDateTime("FromExpertBirthday");
			m_ToExpertBirthday = info.GetDateTime("ToExpertBirthday");
			m_strExpertTitles = info.GetString("ExpertTitles");
			m_strExpertUnit = info.GetString("ExpertUnit");
			m_strExpertContect = info.GetString("ExpertContect");
			m_strExpertEMail = info.GetString("ExpertEMail");
			m_strExpertPhoto = info.GetString("ExpertPhoto");
			m_strExpertIntro = info.GetString("ExpertIntro");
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
			m_IsHaveAccount = (CoBooleanType)info.GetValue("IsHaveAccount", typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
		}

		/// <summary>
		/// Writes each field once under its own key; SerializationInfo.AddValue throws
		/// SerializationException if a name is added twice, so every new field needs a distinct key
		/// that Deserialize reads back.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ExpertCode", m_strExpertCode, typeof(string));
			info.AddValue("ExpertName", m_strExpertName, typeof(string));
			info.AddValue("ExpertSex", m_ExpertSex, typeof(CoSexType));
			info.AddValue("ExpertBirthday", m_ExpertBirthday, typeof(DateTime));
			info.AddValue("FromExpertBirthday", m_FromExpertBirthday, typeof(DateTime));
			info.AddValue("ToExpertBirthday", m_ToExpertBirthday, typeof(DateTime));
			info.AddValue("ExpertTitles", m_strExpertTitles, typeof(string));
			info.AddValue("ExpertUnit", m_strExpertUnit, typeof(string));
			info.AddValue("ExpertContect", m_strExpertContect, typeof(string));
			info.AddValue("ExpertEMail", m_strExpertEMail, typeof(string));
			info.AddValue("ExpertPhoto", m_strExpertPhoto, typeof(string));
			info.AddValue("ExpertIntro", m_strExpertIntro, typeof(string));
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
			info.AddValue("IsHaveAccount", m_IsHaveAccount, typeof(CoBooleanType));
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
		}

		/// <summary>
		/// Reads the 24 values strictly in sequence, each Deserialize call taking the next element
		/// from the reader. Elements carry only the root name of their type, so all string values
		/// share one element name and all DateTime values share another. If the order here and in
		/// XmlSerialize drifted apart, for example by swapping ExpertCode and ExpertName, the
		/// values would exchange silently instead of failing. The order must match XmlSerialize
		/// line for line.
		/// </summary>
		protected override	void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer = null;
			// A fresh serializer is built before every value, even when the type repeats; each one
			// reads one element of its declared type.
			serializer = new XmlSerializer(typeof(string));
			m_strExpertCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strExpertName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoSexType));
			// Enum elements must hold a name that XmlSerializer can map to a declared CoSexType
			// member; reading the -1 sentinel back depends on how that member list handles it.
			m_ExpertSex = (CoSexType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ExpertBirthday = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromExpertBirthday = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToExpertBirthday = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strExpertTitles = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strExpertUnit = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strExpertContect = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strExpertEMail = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strExpertPhoto = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strExpertIntro = (string)serializer.Deserialize(reader);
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
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsHaveAccount = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes the same 24 values in the same order that XmlDeserialize reads them. No element
		/// records the field name, so a field is identified only by its position in this sequence.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer = null;
			serializer = new XmlSerializer(typeof(string));
			// A null string is written as a nil element rather than being skipped, so even a copy
			// created from a null reference keeps the positional count at 24.
			serializer.Serialize(writer, m_strExpertCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExpertName);
			serializer = new XmlSerializer(typeof(CoSexType));
			serializer.Serialize(writer, m_ExpertSex);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ExpertBirthday);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromExpertBirthday);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToExpertBirthday);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExpertTitles);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExpertUnit);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExpertContect);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExpertEMail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExpertPhoto);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExpertIntro);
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
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsHaveAccount);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsDelete);
		}
#endregion

		/// <summary>
		/// Returns a new instance built by the copy constructor, so the copy holds this class's
		/// field values; changing a field on either instance afterwards does not affect the other.
		/// </summary>
		public override object Clone() 
		{
			return new TBrExpertInfo(this);
		}

		/// <summary>
		/// Writes every field into the Hashtable under the same key names used by Serialize. Each
		/// value goes through a helper matched to its type: JsonSetSexType for the sex,
		/// JsonSetBooleanType for the three flags, JsonSetDateTime for the nine dates and
		/// JsonSetString for the rest.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{			
			JsonSetString(element, "ExpertCode", m_strExpertCode);
			JsonSetString(element, "ExpertName", m_strExpertName);
			JsonSetSexType(element, "ExpertSex", m_ExpertSex);
			JsonSetDateTime(element, "ExpertBirthday", m_ExpertBirthday);
			JsonSetDateTime(element, "FromExpertBirthday", m_FromExpertBirthday);
			JsonSetDateTime(element, "ToExpertBirthday", m_ToExpertBirthday);
			JsonSetString(element, "ExpertTitles", m_strExpertTitles);
			JsonSetString(element, "ExpertUnit", m_strExpertUnit);
			JsonSetString(element, "ExpertContect", m_strExpertContect);
			JsonSetString(element, "ExpertEMail", m_strExpertEMail);
			JsonSetString(element, "ExpertPhoto", m_strExpertPhoto);
			JsonSetString(element, "ExpertIntro", m_strExpertIntro);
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
			JsonSetBooleanType(element, "IsHaveAccount", m_IsHaveAccount);
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
		}
		/// <summary>
		/// Mirrors SaveToJsonElement key for key and helper for helper, so a rename on one side
		/// must be made on the other. Results are assigned to the fields directly, bypassing the
		/// trimming setters.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{			
			m_strExpertCode = JsonGetString(element, "ExpertCode");
			m_strExpertName = JsonGetString(element, "ExpertName");
			m_ExpertSex = JsonGetSexType(element, "ExpertSex");
			m_ExpertBirthday = JsonGetDateTime(element, "ExpertBirthday");
			m_FromExpertBirthday = JsonGetDateTime(element, "FromExpertBirthday");
			m_ToExpertBirthday = JsonGetDateTime(element, "ToExpertBirthday");
			m_strExpertTitles = JsonGetString(element, "ExpertTitles");
			m_strExpertUnit = JsonGetString(element, "ExpertUnit");
			m_strExpertContect = JsonGetString(element, "ExpertContect");
			m_strExpertEMail = JsonGetString(element, "ExpertEMail");
			m_strExpertPhoto = JsonGetString(element, "ExpertPhoto");
			m_strExpertIntro = JsonGetString(element, "ExpertIntro");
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
			m_IsHaveAccount = JsonGetBooleanType(element, "IsHaveAccount");
			// IsDelete is the last of the 24 fields read here; the field list, the copy
			// constructor and the five other format members all end at the same field.
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
		}
	}
}
