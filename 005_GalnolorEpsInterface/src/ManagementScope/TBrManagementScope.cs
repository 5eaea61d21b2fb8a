/*
 * Holds one management-scope record as a serializable TBoDatum: list, teacher, subject, term,
 * grade and school codes, a management level, a fail flag, maker and editor names with their
 * times, From/To time pairs and a remark. String properties trim on write; the other properties
 * store values as given. The record is carried through four overridden paths: binary
 * SerializationInfo, a positional XML stream, a Hashtable used as a JSON element, and Clone
 * through the copy constructor. All four handle the same seventeen fields, so a field added or
 * renamed must be changed in every path and in both constructors.
 */
using System;
using System.Text;
using System.Xml;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ManagementScope
{
    [Serializable()]
    public class TBrManagementScope : TBoDatum
    {
        string m_strListID;
        string m_strTeacherCode;
        string m_strSubjectCode;
        /// <summary>
        /// Typed as CoEnumerateInteger rather than int, so the parameterless constructor can start
        /// it at CoEnumerateInteger.Unknown instead of a real value.
        /// </summary>
        CoEnumerateInteger m_TermCode;
        string m_strGradeCode;
        string m_strSchoolCode;
        CoEnumerateInteger m_ManagementLevel;
        /// <summary>
        /// Three-state flag; the parameterless constructor starts it at CoBooleanType.Unknown
        /// rather than a true or false.
        /// </summary>
        CoBooleanType m_IsFail;
        string m_strMakeMan;
        DateTime m_MakeTime;
        /// <summary>
        /// The From/To pairs are never assigned by the parameterless constructor, so they keep
        /// default(DateTime), which is the same value as DateTime.MinValue.
        /// </summary>
        DateTime m_FromMakeTime;
        DateTime m_ToMakeTime;
        string m_strEditMan;
        DateTime m_EditTime;
        DateTime m_FromEditTime;
        DateTime m_ToEditTime;
        string m_strRemark;


        /// <summary>
        /// Sets every string to String.Empty and the enum-like fields to Unknown, so getters on a
        /// fresh record do not return null for those fields.
        /// </summary>
        public TBrManagementScope()
        {
            m_strListID = String.Empty;
            m_strTeacherCode = String.Empty;
            m_strSubjectCode = String.Empty;
            m_TermCode = CoEnumerateInteger.Unknown;
            m_strGradeCode = String.Empty;
            m_strSchoolCode = String.Empty;
            m_ManagementLevel = CoEnumerateInteger.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
        }

        /// <summary>
        /// Copies every field through the public getters, including the From/To times that the
        /// parameterless constructor leaves unset.
        /// </summary>
        public TBrManagementScope(TBrManagementScope reference)
        {
            // Compared as object so any == operator defined on the type is bypassed. On null the
            // constructor returns early, leaving the strings null rather than String.Empty, which
            // differs from the parameterless constructor.
            if ((object)reference == null)
                return;

            m_strListID = reference.ListID;
            m_strTeacherCode = reference.TeacherCode;
            m_strSubjectCode = reference.SubjectCode;
            m_TermCode = reference.TermCode;
            m_strGradeCode = reference.GradeCode;
            m_strSchoolCode = reference.SchoolCode;
            m_ManagementLevel = reference.ManagementLevel;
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
        /// Hands info and context to the base constructor and assigns no fields itself here.
        /// </summary>
        protected TBrManagementScope(SerializationInfo info,StreamingContext context) : base(info,context)
        {
        }

        public string ListID
        {
            // Trim runs on every string setter, so " A01 " is stored as "A01". A null value throws
            // NullReferenceException instead of being stored.
            set { m_strListID = value.Trim();}
            get { return m_strListID;}
        }

        public string TeacherCode
        {
            set { m_strTeacherCode = value.Trim();}
            get { return m_strTeacherCode;}
        }

        public string SubjectCode
        {
            set { m_strSubjectCode = value.Trim();}
            get { return m_strSubjectCode;}
        }

        public CoEnumerateInteger TermCode
        {
            // Non-string properties store the value as given, with no trimming or checking.
            set { m_TermCode = value;}
            get { return m_TermCode;}
        }

        public string GradeCode
        {
            set { m_strGradeCode = value.Trim();}
            get { return m_strGradeCode;}
        }

        public string SchoolCode
        {
            set { m_strSchoolCode = value.Trim();}
            get { return m_strSchoolCode;}
        }

        public CoEnumerateInteger ManagementLevel
        {
            set { m_ManagementLevel = value;}
            get { return m_ManagementLevel;}
        }

        public CoBooleanType IsFail
        {
            set { m_IsFail = value;}
            get { return m_IsFail;}
        }

        public string MakeMan
        {
            set { m_strMakeMan = value.Trim();}
            get { return m_strMakeMan;}
        }

        public DateTime MakeTime
        {
            set { m_MakeTime = value;}
            get { return m_MakeTime;}
        }

        /// <summary>
        /// Set and read only as stored; nothing in this class compares it with MakeTime or with
        /// ToMakeTime.
        /// </summary>
        public DateTime FromMakeTime
        {
            set { m_FromMakeTime = value;}
            get { return m_FromMakeTime;}
        }

        public DateTime ToMakeTime
        {
            set { m_ToMakeTime = value;}
            get { return m_ToMakeTime;}
        }

        public string EditMan
        {
            set { m_strEditMan = value.Trim();}
            get { return m_strEditMan;}
        }

        public DateTime EditTime
        {
            set { m_EditTime = value;}
            get { return m_EditTime;}
        }

        public DateTime FromEditTime
        {
            set { m_FromEditTime = value;}
            get { return m_FromEditTime;}
        }

        public DateTime ToEditTime
        {
            set { m_ToEditTime = value;}
            get { return m_ToEditTime;}
        }

        public string Remark
        {
            set { m_strRemark = value.Trim();}
            get { return m_strRemark;}
        }

        /// <summary>
        /// Reads each field back by the same key Serialize writes; a key that is absent from info
        /// makes the SerializationInfo getter throw SerializationException.
        /// </summary>
        protected override void Deserialize(SerializationInfo info,StreamingContext context)
        {
            // Assigns the field directly, so a stored string is kept exactly as written and Trim
            // from the setters is not applied.
            m_strListID = info.GetString("ListID");
            m_strTeacherCode = info.GetString("TeacherCode");
            m_strSubjectCode = info.GetString("SubjectCode");
            m_TermCode = (CoEnumerateInteger)info.GetValue("TermCode",typeof(CoEnumerateInteger));
            m_strGradeCode = info.GetString("GradeCode");
            m_strSchoolCode = info.GetString("SchoolCode");
            m_ManagementLevel = (CoEnumerateInteger)info.GetValue("ManagementLevel",typeof(CoEnumerateInteger));
            m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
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
        /// Writes each field under a key equal to its property name with an explicit declared type;
        /// the keys must stay identical to those in Deserialize.
        /// </summary>
        protected override void Serialize(SerializationInfo info,StreamingContext context)
        {
            info.AddValue("ListID",m_strListID,typeof(String));
            info.AddValue("TeacherCode",m_strTeacherCode,typeof(String));
            info.AddValue("SubjectCode",m_strSubjectCode,typeof(String));
            info.AddValue("TermCode",m_TermCode,typeof(CoEnumerateInteger));
            info.AddValue("GradeCode",m_strGradeCode,typeof(String));
            info.AddValue("SchoolCode",m_strSchoolCode,typeof(String));
            info.AddValue("ManagementLevel",m_ManagementLevel,typeof(CoEnumerateInteger));
            info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
            info.AddValue("MakeMan",m_strMakeMan,typeof(String));
            info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
            info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
            info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
            info.AddValue("EditMan",m_strEditMan,typeof(String));
            info.AddValue("EditTime",m_EditTime,typeof(DateTime));
            info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
            info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
            info.AddValue("Remark",m_strRemark,typeof(String));
        }

        /// <summary>
        /// The XML form has no names, only positions. Each field is read as the next element with a
        /// serializer built for its type, so the order here must match XmlSerialize exactly. Moving
        /// one line would shift every later field or throw on a type mismatch.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // A new XmlSerializer is built for each field, matched to the type of the value that
            // comes next in the stream.
            XmlSerializer xs = new XmlSerializer(typeof(String));
            m_strListID = (String)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(String));
            m_strTeacherCode = (String)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(String));
            m_strSubjectCode = (String)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(CoEnumerateInteger));
            m_TermCode = (CoEnumerateInteger)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(String));
            m_strGradeCode = (String)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(String));
            m_strSchoolCode = (String)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(CoEnumerateInteger));
            m_ManagementLevel = (CoEnumerateInteger)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(String));
            m_strMakeMan = (String)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(DateTime));
            // The DateTime values are read in the same order XmlSerialize writes them: MakeTime,
            // FromMakeTime, ToMakeTime, then EditMan, then the three edit times.
            m_MakeTime = (DateTime)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(String));
            m_strEditMan = (String)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xs.Deserialize(reader);
            xs = new XmlSerializer(typeof(String));
            m_strRemark = (String)xs.Deserialize(reader);
        }

        /// <summary>
        /// Emits one element per field in fixed order, ListID first and Remark last, with no
        /// wrapper naming them; XmlDeserialize relies on that order.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer xs = new XmlSerializer(typeof(String));
            xs.Serialize(writer,m_strListID);
            xs = new XmlSerializer(typeof(String));
            xs.Serialize(writer,m_strTeacherCode);
            xs = new XmlSerializer(typeof(String));
            xs.Serialize(writer,m_strSubjectCode);
            xs = new XmlSerializer(typeof(CoEnumerateInteger));
            xs.Serialize(writer,m_TermCode);
            xs = new XmlSerializer(typeof(String));
            xs.Serialize(writer,m_strGradeCode);
            xs = new XmlSerializer(typeof(String));
            xs.Serialize(writer,m_strSchoolCode);
            xs = new XmlSerializer(typeof(CoEnumerateInteger));
            xs.Serialize(writer,m_ManagementLevel);
            xs = new XmlSerializer(typeof(CoBooleanType));
            xs.Serialize(writer,m_IsFail);
            xs = new XmlSerializer(typeof(String));
            xs.Serialize(writer,m_strMakeMan);
            xs = new XmlSerializer(typeof(DateTime));
            xs.Serialize(writer,m_MakeTime);
            xs = new XmlSerializer(typeof(DateTime));
            xs.Serialize(writer,m_FromMakeTime);
            xs = new XmlSerializer(typeof(DateTime));
            xs.Serialize(writer,m_ToMakeTime);
            xs = new XmlSerializer(typeof(String));
            xs.Serialize(writer,m_strEditMan);
            xs = new XmlSerializer(typeof(DateTime));
            xs.Serialize(writer,m_EditTime);
            xs = new XmlSerializer(typeof(DateTime));
            xs.Serialize(writer,m_FromEditTime);
            xs = new XmlSerializer(typeof(DateTime));
            xs.Serialize(writer,m_ToEditTime);
            xs = new XmlSerializer(typeof(String));
            xs.Serialize(writer,m_strRemark);
        }

        /// <summary>
        /// Returns a new instance filled by the copy constructor, so every field, including the
        /// From/To times, carries over to the clone.
        /// </summary>
        public override object Clone()
        {
            return new TBrManagementScope(this);
        }

        /// <summary>
        /// Stores each field in the Hashtable under the same key names the binary path uses, with a
        /// base helper chosen by field type.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element,"ListID",m_strListID);
            JsonSetString(element,"TeacherCode",m_strTeacherCode);
            JsonSetString(element,"SubjectCode",m_strSubjectCode);
            // The enum-like and boolean fields go through their own helpers,
            // JsonSetEnumerateInteger and JsonSetBooleanType, not JsonSetString.
            JsonSetEnumerateInteger(element,"TermCode",m_TermCode);
            JsonSetString(element,"GradeCode",m_strGradeCode);
            JsonSetString(element,"SchoolCode",m_strSchoolCode);
            JsonSetEnumerateInteger(element,"ManagementLevel",m_ManagementLevel);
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
        /// Reads each key back through the getter that matches the setter used in
        /// SaveToJsonElement; if a type pairing differs between the two methods, the value does not
        /// round-trip.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Assigns fields directly, so loaded strings skip the trimming the property setters
            // apply.
            m_strListID = JsonGetString(element,"ListID");
            m_strTeacherCode = JsonGetString(element,"TeacherCode");
            m_strSubjectCode = JsonGetString(element,"SubjectCode");
            m_TermCode = JsonGetEnumerateInteger(element,"TermCode");
            m_strGradeCode = JsonGetString(element,"GradeCode");
            m_strSchoolCode = JsonGetString(element,"SchoolCode");
            m_ManagementLevel = JsonGetEnumerateInteger(element,"ManagementLevel");
            m_IsFail = JsonGetBooleanType(element,"IsFail");
            m_strMakeMan = JsonGetString(element,"MakeMan");
            m_MakeTime = JsonGetDateTime(element,"MakeTime");
            m_FromMakeTime = JsonGetDateTime(element,"FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element,"ToMakeTime");
            m_strEditMan = JsonGetString(element,"EditMan");
            m_EditTime = JsonGetDateTime(element,"EditTime");
            m_FromEditTime = JsonGetDateTime(element,"FromEditTime");
            m_ToEditTime = JsonGetDateTime(element,"ToEditTime");
            m_strRemark = JsonGetString(element,"Remark");
        }
    }
}
