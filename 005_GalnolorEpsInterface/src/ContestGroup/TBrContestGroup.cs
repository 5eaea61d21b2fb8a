/*
 * Holds one contest group record: codes, name, description, two CoBooleanType flags, maker and
 * editor names with their times, From/To time pairs for making and editing, and a remark. It
 * overrides the TBoDatum hooks for binary serialization, XML, JSON and cloning, and each of them
 * handles the same fifteen fields. The binary and JSON paths look fields up by key, but the XML
 * pair reads purely by position, so their field order must stay identical. String setters trim
 * their input, but every restore path writes the fields directly and keeps the text as stored.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestGroup
{
    /// <summary>
    /// Every field is a string, a DateTime or a CoBooleanType, so a field-by-field copy in the copy
    /// constructor gives an independent object for the fields declared here.
    /// </summary>
    [Serializable]
    public class TBrContestGroup : TBoDatum
    {
        /// <summary>
        /// The string fields are trimmed only when set through their properties; the constructors
        /// and the restore methods assign them without trimming.
        /// </summary>
        private string m_strGroupCode;
        private string m_strActivityCode;
        private string m_strGroupName;
        private string m_strGroupDiscriere;
        /// <summary>
        /// Both flags use CoBooleanType rather than bool and start as CoBooleanType.Unknown in the
        /// parameterless constructor.
        /// </summary>
        private CoBooleanType m_IsAll;
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// The four From/To fields are not assigned by the parameterless constructor, so they stay
        /// at default(DateTime), which equals DateTime.MinValue, the same value MakeTime and
        /// EditTime get explicitly.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;

        public TBrContestGroup()
            : base()
        {
            // Strings start empty rather than null, so callers can read or trim them straight
            // after construction.
            m_strGroupCode = String.Empty;
            m_strActivityCode = String.Empty;
            m_strGroupName = String.Empty;
            m_strGroupDiscriere = String.Empty;
            m_IsAll = CoBooleanType.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copies all fifteen fields through the source's getters, which return the stored values
        /// unchanged.
        /// </summary>
        public TBrContestGroup(
            TBrContestGroup reference)
        {
            // On a null reference the body stops at once, so the string fields stay null, not
            // empty as in the parameterless constructor, and the flags keep the zero value of
            // CoBooleanType.
            if (reference == null)
                return;
            m_strGroupCode = reference.GroupCode;
            m_strActivityCode = reference.ActivityCode;
            m_strGroupName = reference.GroupName;
            m_strGroupDiscriere = reference.GroupDiscriere;
            m_IsAll = reference.IsAll;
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
        /// The body assigns no fields; restoring them from the SerializationInfo is done in
        /// Deserialize, using the keys written by Serialize.
        /// </summary>
        protected TBrContestGroup(
            SerializationInfo info, 
            StreamingContext context)
            : base(info, context)
        {
        }

        public String GroupCode
        {
            get { return m_strGroupCode; }
            // Trim strips leading and trailing whitespace, for example "  G01 " is stored as
            // "G01". A null value throws NullReferenceException here, so callers must pass a
            // string, even an empty one.
            set { m_strGroupCode = value.Trim(); }
        }

        public String ActivityCode
        {
            get { return m_strActivityCode; }
            set { m_strActivityCode = value.Trim(); }
        }

        public String GroupName
        {
            get { return m_strGroupName; }
            set { m_strGroupName = value.Trim(); }
        }

        public String GroupDiscriere
        {
            get { return m_strGroupDiscriere; }
            set { m_strGroupDiscriere = value.Trim(); }
        }

        public CoBooleanType IsAll
        {
            get { return m_IsAll; }
            // Flag and DateTime setters store the value as given, with no check or normalising.
            set { m_IsAll = value; }
        }

        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }

        public String MakeMan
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

        public String EditMan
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

        public String Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }

        /// <summary>
        /// Reads each value by key, so the order here does not have to match Serialize, but every
        /// key must exist or SerializationInfo throws a SerializationException.
        /// </summary>
        protected override void Deserialize(
            SerializationInfo info, 
            StreamingContext context)
        {
			// Assigns straight to the field, bypassing the GroupCode setter, so untrimmed text in
			// the stream is kept as it is.
			m_strGroupCode = (String)info.GetString(
				"GroupCode");
			m_strActivityCode = (String)info.GetString(
				"ActivityCode");
			m_strGroupName = (String)info.GetString(
				"GroupName");
			m_strGroupDiscriere = (String)info.GetString(
				"GroupDiscriere");
			m_IsAll = (CoBooleanType)info.GetValue(
				"IsAll",
				typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)info.GetValue(
				"IsFail",
				typeof(CoBooleanType));
			m_strMakeMan = (String)info.GetString(
				"MakeMan");
			m_MakeTime = (DateTime)info.GetDateTime(
				"MakeTime");
			m_FromMakeTime = (DateTime)info.GetDateTime(
				"FromMakeTime");
			m_ToMakeTime = (DateTime)info.GetDateTime(
				"ToMakeTime");
			m_strEditMan = (String)info.GetString(
				"EditMan");
			m_EditTime = (DateTime)info.GetDateTime(
				"EditTime");
			m_FromEditTime = (DateTime)info.GetDateTime(
				"FromEditTime");
			m_ToEditTime = (DateTime)info.GetDateTime(
				"ToEditTime");
			m_strRemark = (String)info.GetString(
				"Remark");
        }

        /// <summary>
        /// The key names written here must match the names read back in Deserialize exactly;
        /// renaming one side alone makes the read throw.
        /// </summary>
        protected override void Serialize(
            SerializationInfo info, 
            StreamingContext context)
        {
            // Each AddValue passes the declared type explicitly, so the stored type is the field
            // type even when a string field is null.
            info.AddValue(
                "GroupCode",
                m_strGroupCode,
                typeof(String));
            info.AddValue(
                "ActivityCode",
                m_strActivityCode,
                typeof(String));
            info.AddValue(
                "GroupName",
                m_strGroupName,
                typeof(String));
            info.AddValue(
                "GroupDiscriere",
                m_strGroupDiscriere,
                typeof(String));
            info.AddValue(
                "IsAll",
                m_IsAll,
                typeof(CoBooleanType));
            info.AddValue(
                "IsFail",
                m_IsFail,
                typeof(CoBooleanType));
            info.AddValue(
                "MakeMan",
                m_strMakeMan,
                typeof(String));
            info.AddValue(
                "MakeTime",
                m_MakeTime,
                typeof(DateTime));
            info.AddValue(
                "FromMakeTime",
                m_FromMakeTime,
                typeof(DateTime));
            info.AddValue(
                "ToMakeTime",
                m_ToMakeTime,
                typeof(DateTime));
            info.AddValue(
                "EditMan",
                m_strEditMan,
                typeof(String));
            info.AddValue(
                "EditTime",
                m_EditTime,
                typeof(DateTime));
            info.AddValue(
                "FromEditTime",
                m_FromEditTime,
                typeof(DateTime));
            info.AddValue(
                "ToEditTime",
                m_ToEditTime,
                typeof(DateTime));
            info.AddValue(
                "Remark",
                m_strRemark,
                typeof(String));
        }

        /// <summary>
        /// Each XmlSerializer reads one element from the reader's current position and moves past
        /// it, so fields are taken purely in sequence.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
			// XmlSerializer for String writes every value under the same string element name, and
			// the DateTime fields share one name too, so only position tells GroupCode from
			// ActivityCode. Inserting a field in this method without the same change in
			// XmlSerialize shifts every later value.
			XmlSerializer serializer = new XmlSerializer(typeof(String));
			m_strGroupCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strActivityCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strGroupName = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strGroupDiscriere = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsAll = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)serializer.Deserialize(reader);
			// A DateTime serializer meeting an element of another type, for example when the order
			// has drifted, fails with an InvalidOperationException instead of reading the wrong
			// value silently.
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strEditMan = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strRemark = (String)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes the fields in the exact order XmlDeserialize reads them: four strings, two flags,
        /// MakeMan, three make times, EditMan, three edit times, Remark.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
			XmlSerializer serializer = new XmlSerializer(typeof(String));
			// Each call writes one complete root element for a single value to the same writer, so
			// the output is a flat run of sibling elements with no wrapper of its own.
			serializer.Serialize(writer, m_strGroupCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strActivityCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strGroupName);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strGroupDiscriere);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsAll);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Delegates to the copy constructor, so a field added to the class has to be copied there
        /// as well, or Clone leaves it at its default.
        /// </summary>
        public override object Clone()
        {
            return new TBrContestGroup(this);
        }

        /// <summary>
        /// Uses the same key names as the binary path and writes all fifteen fields, with the flags
        /// and times going through their type-specific JsonSet helpers.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element,"GroupCode",m_strGroupCode);
            JsonSetString(element,"ActivityCode",m_strActivityCode);
            JsonSetString(element,"GroupName",m_strGroupName);
            JsonSetString(element,"GroupDiscriere",m_strGroupDiscriere);
            JsonSetBooleanType(element,"IsAll",m_IsAll);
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
        /// Reads back the keys written by SaveToJsonElement and assigns the fields directly, so
        /// strings loaded here are not trimmed the way the property setters would trim them.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strGroupCode = JsonGetString(element, "GroupCode");
            m_strActivityCode = JsonGetString(element, "ActivityCode");
            m_strGroupName = JsonGetString(element, "GroupName");
            m_strGroupDiscriere = JsonGetString(element, "GroupDiscriere");
            // The flags are read with JsonGetBooleanType, matching JsonSetBooleanType on the save
            // side, so they come back as CoBooleanType values instead of plain booleans.
            m_IsAll = JsonGetBooleanType(element, "IsAll");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Remark is the last field handled in every persistence method, so a new field can be
            // appended after it in all of them while keeping the existing XML positions unchanged.
            m_strRemark = JsonGetString(element, "Remark");
        }
    }
}
