/*
 * Holds one lesson-plan guidance record: two codes, content text, a three-state CoBooleanType
 * flag, maker and editor names with their times, a remark, and From/To time pairs for making and
 * editing. The same thirteen fields travel through four paths: the copy constructor behind Clone,
 * binary serialization keyed by name in SerializationInfo, XML written and read strictly by
 * position, and JSON through the base class's Hashtable helpers. Adding a field means extending
 * all of these paths. The XML pair in particular must keep writing and reading in identical order,
 * because nothing there ties a value to a name.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanGuidance
{
    /// <summary>
    /// The binary form's field values are written in Serialize and read back in Deserialize, both
    /// under the same literal names.
    /// </summary>
    [Serializable]
    public class TBrLessonPlanGuidance : TBoDatum
    {
        private String m_strGuidanceCode;
        private String m_strLessonPlanCode;
        private String m_strGuidanContent;
        private CoBooleanType m_IsFail;
        private String m_strMakeMan;
        /// <summary>
        /// The From/To fields are never set by the parameterless constructor, so they start at
        /// default(DateTime), which equals DateTime.MinValue, the same value MakeTime gets
        /// explicitly.
        /// </summary>
        private DateTime m_MakeTime, m_FromMakeTime, m_ToMakeTime;
        private String m_strEditMan;
        private DateTime m_EditTime, m_FromEditTime, m_ToEditTime;
        private String m_strRemark;

        /// <summary>
        /// Every string field starts as String.Empty rather than null. IsFail starts Unknown, and
        /// all six timestamp fields end up at DateTime.MinValue, three explicitly and three by
        /// default.
        /// </summary>
        public TBrLessonPlanGuidance()
        {
            m_strGuidanceCode = String.Empty;
            m_strLessonPlanCode = String.Empty;
            m_strGuidanContent = String.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;

        }
        /// <summary>
        /// Copies through the public getters; sharing string references is enough because strings
        /// are immutable. A null reference returns at once. This constructor does not chain to the
        /// parameterless one, so in that case every string field stays null and IsFail stays at its
        /// enum's zero value.
        /// </summary>
        public TBrLessonPlanGuidance(TBrLessonPlanGuidance reference)
        {
            if (reference == null) return; 
            m_strGuidanceCode = reference.GuidanceCode ;
            m_strLessonPlanCode = reference.LessonPlanCode ;
            m_strGuidanContent = reference.GuidanContent ;
            m_IsFail = reference.IsFail ;
            m_strMakeMan = reference.MakeMan ;
            m_MakeTime = reference.MakeTime ;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan ;
            m_EditTime = reference.EditTime ;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark ;

        }
        protected TBrLessonPlanGuidance(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public String GuidanceCode
        {
            get { return m_strGuidanceCode; }
            // Like every string setter here, this trims its input, so "  G01 " is stored as "G01".
            // Calling .Trim() on a null value throws NullReferenceException.
            set { m_strGuidanceCode =  value.Trim();  }
        }

        public String LessonPlanCode
        {
            get { return m_strLessonPlanCode; }
            set { m_strLessonPlanCode =  value.Trim();  }
        }

        public String GuidanContent
        {
            get { return m_strGuidanContent; }
            set { m_strGuidanContent =  value.Trim();  }
        }

        /// <summary>
        /// A CoBooleanType rather than a bool, so a record can carry the Unknown state that the
        /// parameterless constructor gives it.
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }
        public String MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan =  value.Trim();  }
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
            set { m_strEditMan =  value.Trim();  }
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
            set { m_strRemark =  value.Trim();  }
        }

        /// <summary>
        /// Reads back under exactly the names Serialize writes. SerializationInfo throws
        /// SerializationException for an absent name, so a payload lacking any of these thirteen
        /// entries fails to load.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strGuidanceCode = info.GetString("GuidanceCode");
            m_strLessonPlanCode = info.GetString("LessonPlanCode");
            m_strGuidanContent = info.GetString("GuidanContent");
            // The enum goes through GetValue with its type plus a cast, since SerializationInfo
            // has no typed getter for arbitrary enums.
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
        /// Keys are literal strings equal to the property names. Renaming one here needs the same
        /// change in Deserialize, or reading it back fails.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("GuidanceCode",m_strGuidanceCode,typeof(String));
            info.AddValue("LessonPlanCode",m_strLessonPlanCode,typeof(String));
            info.AddValue("GuidanContent",m_strGuidanContent,typeof(String));
            info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
            info.AddValue("MakeMan",m_strMakeMan,typeof(String));
            // For a DateTime field, GetType() is always typeof(DateTime), so this matches the
            // typeof form used for the strings.
            info.AddValue("MakeTime",m_MakeTime,m_MakeTime.GetType());
            info.AddValue("FromMakeTime",m_FromMakeTime,m_FromMakeTime.GetType());
            info.AddValue("ToMakeTime",m_ToMakeTime,m_ToMakeTime.GetType());
            info.AddValue("EditMan",m_strEditMan,typeof(String));
            info.AddValue("EditTime",m_EditTime,m_EditTime.GetType());
            info.AddValue("FromEditTime",m_FromEditTime,m_FromEditTime.GetType());
            info.AddValue("ToEditTime",m_ToEditTime,m_ToEditTime.GetType());
            info.AddValue("Remark",m_strRemark,typeof(String));

        }

        /// <summary>
        /// Reads thirteen consecutive elements in exactly the order XmlSerialize writes them. Each
        /// Deserialize call consumes the element at the reader's current position, so reordering
        /// either method alone shifts later values into the wrong fields or fails on a type
        /// mismatch.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(String));
            m_strGuidanceCode =(String) serializer.Deserialize(reader) ;
            serializer = new XmlSerializer(typeof(String));
            m_strLessonPlanCode =(String) serializer.Deserialize(reader) ;
            serializer = new XmlSerializer(typeof(String));
            m_strGuidanContent =(String) serializer.Deserialize(reader) ;
            // A serializer for the enum type is needed here so the element's text maps back to a
            // CoBooleanType member instead of a string.
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail=(CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strMakeMan =(String) serializer.Deserialize(reader) ;
            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime =(DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime =(DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime =(DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strEditMan =(String) serializer.Deserialize(reader) ;
            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime =(DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime =(DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime =(DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strRemark =(String) serializer.Deserialize(reader) ;

        }

        /// <summary>
        /// Writes each value as its own element, in field order, with no wrapper and no per-field
        /// names. This order is the only thing XmlDeserialize relies on to match values to fields.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer,m_strGuidanceCode);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer,m_strLessonPlanCode);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer,m_strGuidanContent);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer,m_IsFail);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer,m_strMakeMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer,m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer,m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer,m_ToMakeTime);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer,m_strEditMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer,m_EditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer,m_FromEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer,m_ToEditTime);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer,m_strRemark);

        }
        /// <summary>
        /// Built through the copy constructor, so the clone carries all thirteen field values,
        /// including the From/To pairs.
        /// </summary>
        public override object Clone()
        {
            return new TBrLessonPlanGuidance(this);
        }

        /// <summary>
        /// Stores each field in the Hashtable under its property name through the base class's
        /// typed helpers. Because values are found by key, order does not matter here, unlike the
        /// XML path. Key names must stay identical to those in LoadFromJsonElement.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element,"GuidanceCode",m_strGuidanceCode);
            JsonSetString(element,"LessonPlanCode",m_strLessonPlanCode);
            JsonSetString(element,"GuidanContent",m_strGuidanContent);
            JsonSetBooleanType(element,"IsFail",m_IsFail);
            JsonSetString(element,"MakeMan", m_strMakeMan);
            JsonSetDateTime(element,"MakeTime",m_MakeTime);
            JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
            JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
            JsonSetString(element,"EditMan", m_strEditMan);
            JsonSetDateTime(element,"EditTime",m_EditTime);
            JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
            JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
            JsonSetString(element,"Remark", m_strRemark);

        }

        /// <summary>
        /// Assigns fields directly, bypassing the trimming setters, as Deserialize and
        /// XmlDeserialize also do. Loaded strings therefore keep whatever whitespace the source
        /// holds, whereas a value passed through a setter would be trimmed.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strGuidanceCode = this.JsonGetString(element,"GuidanceCode");
            m_strLessonPlanCode = this.JsonGetString(element,"LessonPlanCode");
            m_strGuidanContent = this.JsonGetString(element,"GuidanContent");
            m_IsFail = this.JsonGetBooleanType(element,"IsFail");
            m_strMakeMan = this.JsonGetString(element,"MakeMan");
            m_MakeTime = this.JsonGetDateTime(element,"MakeTime");
            m_FromMakeTime = this.JsonGetDateTime(element,"FromMakeTime");
            m_ToMakeTime = this.JsonGetDateTime(element,"ToMakeTime");
            m_strEditMan = this.JsonGetString(element,"EditMan");
            m_EditTime = this.JsonGetDateTime(element,"EditTime");
            m_FromEditTime = this.JsonGetDateTime(element,"FromEditTime");
            m_ToEditTime = this.JsonGetDateTime(element,"ToEditTime");
            m_strRemark = this.JsonGetString(element,"Remark");

        }
    }
}
