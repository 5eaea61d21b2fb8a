/*
 * Holds one office research record: a research id, the ShoolTermId and SchoolYearId values, an
 * IsFail flag, the maker and editor names with their times, paired From/To times for making and
 * editing, and a remark. The class derives from TBoDatum and overrides its serialization hooks for
 * three formats: binary SerializationInfo, sequential XML, and a JSON Hashtable. Clone goes
 * through the copy constructor. In each format, the write and read methods handle the same
 * thirteen fields, and a field added to the class must be added to every one of them. The keys
 * must match between Serialize and Deserialize, and between SaveToJsonElement and
 * LoadFromJsonElement. In the XML pair, only the order of fields must match.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Text;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Galnolor.EpsInterface.OfficeResearch
{
    /// <summary>
    /// TBrOfficeResearch 字段信息描述
    /// </summary>

    [Serializable]
    public class TBrOfficeResearch : TBoDatum
    {
        ///////////////////////////////////////////////////////////////////////
        // 字段变量

        private string m_strResearchID;
        private string m_strShoolTermId;
        private string m_strSchoolYearId;
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// The From/To time fields are never set by the parameterless constructor, so they keep
        /// default(DateTime), which equals DateTime.MinValue, the same starting value given to
        /// MakeTime and EditTime.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;
        ///////////////////////////////////////////////////////////////////////
        // 初始化与终止处理

        public TBrOfficeResearch()
            : base()
        {
            // String fields start as empty strings rather than null, so reading a property on a
            // fresh instance never yields null.
            this.m_strResearchID = string.Empty;
            this.m_strShoolTermId = string.Empty;
            this.m_strSchoolYearId = string.Empty;
            // The flag starts at -1 rather than the enum's zero default, so a new instance's flag
            // differs from whatever member has the value 0.
            this.m_IsFail = (CoBooleanType)(-1);
            this.m_strMakeMan = string.Empty;
            this.m_MakeTime = DateTime.MinValue;
            this.m_strEditMan = string.Empty;
            this.m_EditTime = DateTime.MinValue;
            this.m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copies every field of reference into the new instance. The parameterless base
        /// constructor is called implicitly, and this class's own parameterless constructor is not
        /// run.
        /// </summary>
        public TBrOfficeResearch(TBrOfficeResearch reference)
        {
            // On a null reference, the constructor returns with all fields at their CLR defaults.
            // The string fields are then null, not empty as after the parameterless constructor,
            // and IsFail is 0, not -1.
            if (reference == null) return;

            // Values are read through the public getters. Strings are immutable and DateTime and
            // the enum are value types, so the copy shares no mutable state with reference.
            this.m_strResearchID = reference.ResearchID;
            this.m_strShoolTermId = reference.ShoolTermId;
            this.m_strSchoolYearId = reference.SchoolYearId;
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

        #region Serializable 成员

        protected TBrOfficeResearch(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        ///////////////////////////////////////////////////////////////////////
        // 数据属性

        public string ResearchID
        {
            get { return this.m_strResearchID; }
            // Every string setter trims its input, so "  R01 " is stored as "R01". Passing null
            // throws NullReferenceException from Trim rather than storing null.
            set { this.m_strResearchID = value.Trim(); }
        }

        public string ShoolTermId
        {
            get { return this.m_strShoolTermId; }
            set { this.m_strShoolTermId = value.Trim(); }
        }

        public string SchoolYearId
        {
            get { return this.m_strSchoolYearId; }
            set { this.m_strSchoolYearId = value.Trim(); }
        }

        public CoBooleanType IsFail
        {
            get { return this.m_IsFail; }
            // The enum and DateTime setters store the value unchanged; no normalization or range
            // check applies.
            set { this.m_IsFail = value; }
        }

        public string MakeMan
        {
            get { return this.m_strMakeMan; }
            set { this.m_strMakeMan = value.Trim(); }
        }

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

        public string Remark
        {
            get { return this.m_strRemark; }
            set { this.m_strRemark = value.Trim(); }
        }

        #region ICoSerializable 成员

        /// <summary>
        /// Reads back the thirteen keys written by Serialize. SerializationInfo throws
        /// SerializationException when a key is missing, so a stream written before a field existed
        /// fails to load. Values are assigned straight to the fields, bypassing the property
        /// setters, so strings are not trimmed here.
        /// </summary>
        protected override void Deserialize(
           SerializationInfo info,
           StreamingContext context)
        {
            this.m_strResearchID = info.GetString("ResearchID");
            this.m_strShoolTermId = info.GetString("ShoolTermId");
            this.m_strSchoolYearId = info.GetString("SchoolYearId");
            // SerializationInfo has no typed getter for an arbitrary enum, so the value is fetched
            // as an object of CoBooleanType and then cast.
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
        /// Writes every field under its property name with an explicit type. The key strings here
        /// are the contract Deserialize depends on, so renaming one on either side alone breaks
        /// round-tripping.
        /// </summary>
        protected override void Serialize(
            SerializationInfo info,
            StreamingContext context)
        {

            info.AddValue("ResearchID", this.m_strResearchID, typeof(string));
            info.AddValue("ShoolTermId", this.m_strShoolTermId, typeof(string));
            info.AddValue("SchoolYearId", this.m_strSchoolYearId, typeof(string));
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
        /// Reads thirteen consecutive XML elements in a fixed order, with no field names in the
        /// document to match them. Each XmlSerializer accepts only the root element for its type,
        /// such as string or dateTime, so a reordered or missing element fails or lands in the
        /// wrong field. The order must stay identical to XmlSerialize.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer;

            // A fresh XmlSerializer is built for each field, even when the type repeats. Each one
            // consumes exactly one element from the shared reader and leaves it positioned on the
            // next.
            serializer = new XmlSerializer(typeof(string));
            this.m_strResearchID = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));
            this.m_strShoolTermId = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));
            this.m_strSchoolYearId = (string)serializer.Deserialize(reader);

            // The enum element is read with a serializer for CoBooleanType, because its root
            // element differs from the string and dateTime ones around it.
            serializer = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsFail = (CoBooleanType)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));
            this.m_strMakeMan = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            this.m_MakeTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            this.m_FromMakeTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            this.m_ToMakeTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));
            this.m_strEditMan = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            this.m_EditTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            this.m_FromEditTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            this.m_ToEditTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));
            this.m_strRemark = (string)serializer.Deserialize(reader);

        }

        /// <summary>
        /// Emits each field as its own root element of its type, one after another on the same
        /// writer. The field names are not written, so only this sequence identifies which value is
        /// which when XmlDeserialize reads them back.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strResearchID);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strShoolTermId);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strSchoolYearId);

            serializer = new XmlSerializer(typeof(CoBooleanType));
            // The enum is written by its own serializer type, so its element name comes from
            // CoBooleanType rather than from the field.
            serializer.Serialize(writer, this.m_IsFail);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strMakeMan);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_MakeTime);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromMakeTime);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToMakeTime);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strEditMan);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_EditTime);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromEditTime);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToEditTime);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strRemark);

        }

        /// <summary>
        /// The copy constructor implicitly calls the parameterless base constructor, so only the
        /// fields declared in this class are copied from this instance.
        /// </summary>
        public override object Clone()
        {
            return new TBrOfficeResearch(this);
        }

        #endregion

        #region IBoJsonSerializable 成员

        /// <summary>
        /// Stores every field in the element table under the same key names used for binary
        /// serialization, using the base-class JsonSet helpers per value type. The From/To times
        /// are included, so they travel with the record like the other fields.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "ResearchID", this.m_strResearchID);
            JsonSetString(element, "ShoolTermId", this.m_strShoolTermId);
            JsonSetString(element, "SchoolYearId", this.m_strSchoolYearId);
            // IsFail goes through the dedicated boolean-type helper rather than a string or number
            // setter, and LoadFromJsonElement reads it back with the matching getter.
            JsonSetBooleanType(element, "IsFail", this.m_IsFail);
            JsonSetString(element, "MakeMan", this.m_strMakeMan);
            JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
            JsonSetString(element, "EditMan", this.m_strEditMan);
            JsonSetDateTime(element, "EditTime", this.m_EditTime);
            JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
            JsonSetString(element, "Remark", this.m_strRemark);

        }

        /// <summary>
        /// Restores fields by the keys written in SaveToJsonElement. As in the other load paths,
        /// values go directly into the fields, so strings arriving from JSON keep any surrounding
        /// whitespace.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            this.m_strResearchID = JsonGetString(element, "ResearchID");
            this.m_strShoolTermId = JsonGetString(element, "ShoolTermId");
            this.m_strSchoolYearId = JsonGetString(element, "SchoolYearId");
            this.m_IsFail = JsonGetBooleanType(element, "IsFail");
            this.m_strMakeMan = JsonGetString(element, "MakeMan");
            this.m_MakeTime = JsonGetDateTime(element, "MakeTime");
            this.m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            this.m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            this.m_strEditMan = JsonGetString(element, "EditMan");
            this.m_EditTime = JsonGetDateTime(element, "EditTime");
            this.m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            this.m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Remark is the last field in every format. A new field appended after it should
            // follow the same position in Serialize, XmlSerialize and SaveToJsonElement, so each
            // write method and its reader stay aligned.
            this.m_strRemark = JsonGetString(element, "Remark");
        }

        #endregion
    }
}
