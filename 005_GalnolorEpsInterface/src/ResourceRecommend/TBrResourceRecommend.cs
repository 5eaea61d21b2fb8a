/*
 * Represents one recommendation record with ten string fields, a CoBooleanType flag and twelve
 * DateTime fields. It converts the record between four forms: an in-memory copy used by Clone,
 * binary serialization through SerializationInfo keyed by property name, XML written as a fixed
 * sequence of typed elements, and JSON held in a Hashtable. Property setters trim strings on the
 * way in, while every loader assigns raw values. Each writer and reader pair must keep the same 23
 * keys or the same element order, so a new field has to be added to all of them.
 */
using System;
using System.Text;

using System.Xml;
using System.Xml.Serialization;

using System.Collections;
using System.Runtime.Serialization;

using Galnolor.CoCommon;

using Galnolor.CoBusiness;

using Galnolor.CoDatabase;

#region ----------TBrResourceRecommend 数据实例类--------------

namespace Galnolor.EpsInterface.ResourceRecommend
{
    /// <summary>
    /// Marked Serializable and built on TBoDatum. It overrides the base's six protected conversion
    /// methods, covering each of the 23 fields in every one.
    /// </summary>
    [Serializable]
    public class TBrResourceRecommend : TBoDatum
    {
        /// <summary>
        /// Ten string fields, including MakeMan, EditMan and Remark further down, start as empty
        /// strings. They are trimmed only when set through their properties.
        /// </summary>
        private string m_strRecommendCode;
        private string m_strRecommendName;
        private string m_strRecommendTownCode;
        private string m_strTownCode;
        private string m_strSchoolCode;
        private string m_strRecommendMemo;
        private string m_strSourceType;
        /// <summary>
        /// Starts as CoBooleanType.Unknown in the parameterless constructor, and its property
        /// stores values without any conversion.
        /// </summary>
        private CoBooleanType m_IsTimeLimited;
        /// <summary>
        /// StartDate, EndDate, MakeTime and EditTime each sit beside a From and a To field of the
        /// same type. All four triples travel together through every copy and conversion method.
        /// </summary>
        private DateTime m_StartDate;
        /// <summary>
        /// None of the eight From and To fields is assigned in the parameterless constructor, so
        /// they hold default(DateTime), which equals DateTime.MinValue.
        /// </summary>
        private DateTime m_FromStartDate;
        private DateTime m_ToStartDate;
        private DateTime m_EndDate;
        private DateTime m_FromEndDate;
        private DateTime m_ToEndDate;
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
        /// Gives all ten string fields an empty value, so a new object never returns null from a
        /// string getter. The eight From and To dates are left at their default.
        /// </summary>
        public TBrResourceRecommend()
        {
            m_strRecommendCode = string.Empty;
            m_strRecommendName = string.Empty;
            m_strRecommendTownCode = string.Empty;
            m_strTownCode = string.Empty;
            m_strSchoolCode = string.Empty;
            m_strRecommendMemo = string.Empty;
            m_strSourceType = string.Empty;
            m_IsTimeLimited = CoBooleanType.Unknown;
            // Setting StartDate and EndDate to DateTime.MinValue here matches the value that the
            // unassigned From and To fields already have.
            m_StartDate = DateTime.MinValue;
            m_EndDate = DateTime.MinValue;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copies all 23 fields by reading the source's getters, so values are taken exactly as
        /// stored, with no second trim.
        /// </summary>
        public TBrResourceRecommend(TBrResourceRecommend reference)
        {
            // A null source makes the constructor return before any assignment. Since it does not
            // chain to the parameterless constructor, the string fields stay null and the flag
            // stays at its type's default value.
            if (reference == null) return;

            m_strRecommendCode = reference.RecommendCode;
            m_strRecommendName = reference.RecommendName;
            m_strRecommendTownCode = reference.RecommendTownCode;
            m_strTownCode = reference.TownCode;
            m_strSchoolCode = reference.SchoolCode;
            m_strRecommendMemo = reference.RecommendMemo;
            m_strSourceType = reference.SourceType;
            m_IsTimeLimited = reference.IsTimeLimited;
            m_StartDate = reference.StartDate;
            // From and To dates are copied just like the stored dates. DateTime is a value type,
            // so the copy holds its own values.
            m_FromStartDate = reference.FromStartDate;
            m_ToStartDate = reference.ToStartDate;
            m_EndDate = reference.EndDate;
            m_FromEndDate = reference.FromEndDate;
            m_ToEndDate = reference.ToEndDate;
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
        /// Binary deserialization path: each field is read under the same key that Serialize
        /// writes. A missing key makes SerializationInfo throw SerializationException.
        /// </summary>
        protected TBrResourceRecommend(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Strings come back from GetString exactly as written, so a value that a loader stored
            // untrimmed stays untrimmed after a round trip.
            m_strRecommendCode = info.GetString("RecommendCode");
            m_strRecommendName = info.GetString("RecommendName");
            m_strRecommendTownCode = info.GetString("RecommendTownCode");
            m_strTownCode = info.GetString("TownCode");
            m_strSchoolCode = info.GetString("SchoolCode");
            m_strRecommendMemo = info.GetString("RecommendMemo");
            m_strSourceType = info.GetString("SourceType");
            // The flag is read back through GetValue with its type and then cast, matching the
            // typeof(CoBooleanType) used when it was added.
            m_IsTimeLimited = (CoBooleanType)info.GetValue("IsTimeLimited", typeof(CoBooleanType));
            // The twelve dates are read with GetDateTime, pairing with the typeof(DateTime) each
            // one was stored with.
            m_StartDate = info.GetDateTime("StartDate");
            m_FromStartDate = info.GetDateTime("FromStartDate");
            m_ToStartDate = info.GetDateTime("ToStartDate");
            m_EndDate = info.GetDateTime("EndDate");
            m_FromEndDate = info.GetDateTime("FromEndDate");
            m_ToEndDate = info.GetDateTime("ToEndDate");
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

        #region --------属性定义--------

        //--属性：RecommendCode
        public string RecommendCode
		{
			get { return m_strRecommendCode; }
			// Each string setter trims leading and trailing white space, so RecommendCode = "  R01
			// " stores "R01". Passing null throws NullReferenceException from Trim; to clear a
			// value, assign string.Empty.
			set { m_strRecommendCode = value.Trim(); }
		}
		//--属性：RecommendName
		public string RecommendName
		{
			get { return m_strRecommendName; }
			set { m_strRecommendName = value.Trim(); }
		}
		//--属性：RecommendTownCode
		public string RecommendTownCode
		{
			get { return m_strRecommendTownCode; }
			set { m_strRecommendTownCode = value.Trim(); }
		}
		//--属性：TownCode
		public string TownCode
		{
			get { return m_strTownCode; }
			set { m_strTownCode = value.Trim(); }
		}
		//--属性：SchoolCode
		public string SchoolCode
		{
			get { return m_strSchoolCode; }
			set { m_strSchoolCode = value.Trim(); }
		}
		//--属性：RecommendMemo
		public string RecommendMemo
		{
			get { return m_strRecommendMemo; }
			set { m_strRecommendMemo = value.Trim(); }
		}
		//--属性：SourceType
		public string SourceType
		{
			get { return m_strSourceType; }
			set { m_strSourceType = value.Trim(); }
		}
        //--属性：IsTimeLimited
        public CoBooleanType IsTimeLimited
        {
            get { return m_IsTimeLimited; }
            // Stored as given with no validation, so any CoBooleanType value, Unknown included, is
            // accepted.
            set { m_IsTimeLimited = value; }
        }
		//--属性：StartDate
		public DateTime StartDate
		{
			get { return m_StartDate; }
			// Date setters store the value untouched, keeping its DateTimeKind. No check ties
			// StartDate to EndDate, or the From and To fields to each other.
			set { m_StartDate = value; }
		}
        //--属性：FromStartDate
        public DateTime FromStartDate
        {
            get { return m_FromStartDate; }
            set { m_FromStartDate = value; }
        }
        //--属性：ToStartDate
        public DateTime ToStartDate
        {
            get { return m_ToStartDate; }
            set { m_ToStartDate = value; }
        }
		//--属性：EndDate
		public DateTime EndDate
		{
			get { return m_EndDate; }
			set { m_EndDate = value; }
		}
        //--属性：FromEndDate
        public DateTime FromEndDate
        {
            get { return m_FromEndDate; }
            set { m_FromEndDate = value; }
        }
        //--属性：ToEndDate
        public DateTime ToEndDate
        {
            get { return m_ToEndDate; }
            set { m_ToEndDate = value; }
        }
		//--属性：MakeMan
		public string MakeMan
		{
			get { return m_strMakeMan; }
			// MakeMan, EditMan and Remark follow the same trimming rule as the other string
			// properties, including the exception on null.
			set { m_strMakeMan = value.Trim(); }
		}
		//--属性：MakeTime
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// MakeTime and EditTime, like StartDate, start at DateTime.MinValue and are set only
			// by callers or loaders, never automatically here.
			set { m_MakeTime = value; }
		}
        //--属性：FromMakeTime
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }
        //--属性：ToMakeTime
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }
		//--属性：EditMan
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}
		//--属性：EditTime
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}
        //--属性：FromEditTime
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }
        //--属性：ToEditTime
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }
		//--属性：Remark
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

        #endregion

        #region ----------序列化/反序列化--------

        /// <summary>
        /// Reads the same 23 keys as the serialization constructor into an existing object. It
        /// overwrites every field, including values set earlier through properties, again without
        /// trimming.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strRecommendCode = info.GetString("RecommendCode");
            m_strRecommendName = info.GetString("RecommendName");
            m_strRecommendTownCode = info.GetString("RecommendTownCode");
            m_strTownCode = info.GetString("TownCode");
            m_strSchoolCode = info.GetString("SchoolCode");
            m_strRecommendMemo = info.GetString("RecommendMemo");
            m_strSourceType = info.GetString("SourceType");
            m_IsTimeLimited = (CoBooleanType)info.GetValue("IsTimeLimited", typeof(CoBooleanType));
            m_StartDate = info.GetDateTime("StartDate");
            m_FromStartDate = info.GetDateTime("FromStartDate");
            m_ToStartDate = info.GetDateTime("ToStartDate");
            m_EndDate = info.GetDateTime("EndDate");
            m_FromEndDate = info.GetDateTime("FromEndDate");
            m_ToEndDate = info.GetDateTime("ToEndDate");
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
        /// Writes all 23 fields under their property names with an explicit type. These names are
        /// the contract with both the deserialization constructor and Deserialize, so renaming one
        /// key means renaming it in all three places.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("RecommendCode", m_strRecommendCode, typeof(string));
            info.AddValue("RecommendName", m_strRecommendName, typeof(string));
            info.AddValue("RecommendTownCode", m_strRecommendTownCode, typeof(string));
            info.AddValue("TownCode", m_strTownCode, typeof(string));
            info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
            info.AddValue("RecommendMemo", m_strRecommendMemo, typeof(string));
            info.AddValue("SourceType", m_strSourceType, typeof(string));
            // The flag is stored as its own enum type, which is why both readers cast the GetValue
            // result back to CoBooleanType.
            info.AddValue("IsTimeLimited", m_IsTimeLimited, typeof(CoBooleanType));
            info.AddValue("StartDate", m_StartDate, typeof(DateTime));
            info.AddValue("FromStartDate", m_FromStartDate, typeof(DateTime));
            info.AddValue("ToStartDate", m_ToStartDate, typeof(DateTime));
            info.AddValue("EndDate", m_EndDate, typeof(DateTime));
            info.AddValue("FromEndDate", m_FromEndDate, typeof(DateTime));
            info.AddValue("ToEndDate", m_ToEndDate, typeof(DateTime));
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
        /// Reads 23 consecutive XML elements, one per field, each with a new XmlSerializer for that
        /// field's type. The sequence must match XmlSerialize exactly, because elements are matched
        /// to fields by position.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer;

            // For example, suppose RecommendName and TownCode swapped places in only one of the
            // two methods. Both are strings, so reading succeeds, but each field receives the
            // other's value. A string element met where a DateTime is expected instead makes
            // Deserialize throw InvalidOperationException.
            serializer = new XmlSerializer(typeof(string));
            m_strRecommendCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRecommendName = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRecommendTownCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strTownCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strSchoolCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRecommendMemo = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strSourceType = (string)serializer.Deserialize(reader);
            // The flag is the eighth value in the sequence, after the seven leading strings and
            // before the six start and end dates.
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsTimeLimited = (CoBooleanType)serializer.Deserialize(reader);
            // Six DateTime elements follow, in this order: StartDate, FromStartDate, ToStartDate,
            // EndDate, FromEndDate, ToEndDate.
            serializer = new XmlSerializer(typeof(DateTime));
            m_StartDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromStartDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToStartDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_EndDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEndDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEndDate = (DateTime)serializer.Deserialize(reader);
            // MakeMan is the fifteenth value, EditMan the nineteenth, and Remark the twenty-third
            // and last.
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
        /// Writes the fields in the same order that XmlDeserialize reads them. Each field is a
        /// separate element produced by its own XmlSerializer, and this method adds no element of
        /// its own around them.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer;

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRecommendCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRecommendName);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRecommendTownCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTownCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSchoolCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRecommendMemo);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSourceType);
            // The flag uses a serializer for CoBooleanType, so the reader at the same position can
            // deserialize and cast it to that type.
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsTimeLimited);
            // Dates are value types and always written, so an unset date appears in the XML as
            // DateTime.MinValue rather than being left out.
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_StartDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromStartDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToStartDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EndDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEndDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEndDate);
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

        /// <summary>
        /// Returns a new record filled by the copy constructor, so assigning properties on the
        /// clone leaves this record unchanged.
        /// </summary>
        public override object Clone()
        {
            return new TBrResourceRecommend(this);
        }

        #region ----------JSON对象和数据对象互相转换函数--------

        /// <summary>
        /// Stores each field in the Hashtable under its property name, using the typed helper that
        /// matches the field: string, CoBooleanType or DateTime.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "RecommendCode", m_strRecommendCode);
            JsonSetString(element, "RecommendName", m_strRecommendName);
            JsonSetString(element, "RecommendTownCode", m_strRecommendTownCode);
            JsonSetString(element, "TownCode", m_strTownCode);
            JsonSetString(element, "SchoolCode", m_strSchoolCode);
            JsonSetString(element, "RecommendMemo", m_strRecommendMemo);
            JsonSetString(element, "SourceType", m_strSourceType);
            // The flag goes through JsonSetBooleanType and all twelve dates through
            // JsonSetDateTime, including dates still at DateTime.MinValue.
            JsonSetBooleanType(element, "IsTimeLimited", m_IsTimeLimited);
            JsonSetDateTime(element, "StartDate", m_StartDate);
            JsonSetDateTime(element, "FromStartDate", m_FromStartDate);
            JsonSetDateTime(element, "ToStartDate", m_ToStartDate);
            JsonSetDateTime(element, "EndDate", m_EndDate);
            JsonSetDateTime(element, "FromEndDate", m_FromEndDate);
            JsonSetDateTime(element, "ToEndDate", m_ToEndDate);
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
        /// Refills every field from the Hashtable with helpers that mirror those in
        /// SaveToJsonElement. The keys must stay identical on both sides, and the values skip the
        /// Trim that the property setters apply.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strRecommendCode = JsonGetString(element, "RecommendCode");
            m_strRecommendName = JsonGetString(element, "RecommendName");
            m_strRecommendTownCode = JsonGetString(element, "RecommendTownCode");
            m_strTownCode = JsonGetString(element, "TownCode");
            m_strSchoolCode = JsonGetString(element, "SchoolCode");
            m_strRecommendMemo = JsonGetString(element, "RecommendMemo");
            m_strSourceType = JsonGetString(element, "SourceType");
            // JsonGetBooleanType and JsonGetDateTime decide what an absent or malformed key
            // yields; this method assigns their results with no further check.
            m_IsTimeLimited = JsonGetBooleanType(element, "IsTimeLimited");
            m_StartDate = JsonGetDateTime(element, "StartDate");
            m_FromStartDate = JsonGetDateTime(element, "FromStartDate");
            m_ToStartDate = JsonGetDateTime(element, "ToStartDate");
            m_EndDate = JsonGetDateTime(element, "EndDate");
            m_FromEndDate = JsonGetDateTime(element, "FromEndDate");
            m_ToEndDate = JsonGetDateTime(element, "ToEndDate");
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

#endregion
