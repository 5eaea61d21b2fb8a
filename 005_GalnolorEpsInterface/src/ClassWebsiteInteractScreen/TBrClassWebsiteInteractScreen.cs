/*
 * Holds one record of twenty values and plugs it into the TBoDatum base by overriding its binary,
 * XML and JSON hooks and Clone. The values are text codes and content, two CoEnumerateInteger
 * selectors, a CoBooleanType flag, and several DateTime stamps with From/To companions. String
 * setters trim their input, but every loader writes fields directly, so loaded text keeps any
 * surrounding whitespace. The binary and JSON pairs match values by key name, while the XML pair
 * matches purely by position, so both XML methods must list the fields in the same order. Clone
 * goes through the copy constructor, which reads every value back through the public getters.
 */
using System;
using System.Collections;
using System.Text;
using System.Runtime.Serialization;

using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;


using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ClassWebsiteInteractScreen
{
    /// <summary>
    /// The attribute lets the runtime formatter accept the type; the Serialize and Deserialize
    /// overrides below decide which named values are written and read.
    /// </summary>
    [Serializable()]
    public class TBrClassWebsiteInteractScreen : TBoDatum
    {
        /// <summary>
        /// Text fields: the parameterless constructor starts each at String.Empty, and the property
        /// setters store values trimmed, so text assigned through a property never has leading or
        /// trailing whitespace.
        /// </summary>
        private string m_strScreenCode;
        private string m_strTopic;
        private string m_strRelationCode;
        private CoEnumerateInteger m_RelationType;
        private CoEnumerateInteger m_DisplayType;
        private string m_strDisplayContent;
        private string m_strDisplayVideo;
        private DateTime m_ActivityTime;
        /// <summary>
        /// The parameterless constructor never sets the From/To pairs here or the ones for MakeTime
        /// and EditTime. They start at default(DateTime), which equals DateTime.MinValue, the same
        /// value their single-time partners are given explicitly.
        /// </summary>
        private DateTime m_FromActivityTime;
        private DateTime m_ToActivityTime;
        /// <summary>
        /// Kept as CoBooleanType rather than bool, which lets it hold the raw -1 starting value
        /// assigned by the parameterless constructor.
        /// </summary>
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
        /// Gives every string an empty, non-null value and every single timestamp
        /// DateTime.MinValue, so getters on a fresh instance return "" rather than null for text.
        /// </summary>
        public TBrClassWebsiteInteractScreen()
        {
            m_strScreenCode = String.Empty;
            m_strTopic = String.Empty;
            m_strRelationCode = String.Empty;
            // Both selectors start at the Unknown member rather than at any specific choice.
            m_RelationType = CoEnumerateInteger.Unknown;
            m_DisplayType = CoEnumerateInteger.Unknown;
            m_strDisplayContent = String.Empty;
            m_strDisplayVideo = String.Empty;
            m_ActivityTime = System.DateTime.MinValue;
            // IsFail starts at the raw value -1 cast to CoBooleanType; unchecked allows the
            // constant conversion even if -1 lies outside the underlying type's range.
            m_IsFail = unchecked((CoBooleanType)(-1));
            m_strMakeMan = String.Empty;
            m_MakeTime = System.DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = System.DateTime.MinValue;
            m_strRemark = String.Empty;
        }

        /// <summary>
        /// Copies all twenty values from another instance, including the From/To bounds. It reads
        /// through the public getters, which return the stored fields unchanged, so nothing is
        /// trimmed again. Strings are immutable, so sharing them leaves the copy independent for
        /// those fields.
        /// </summary>
        public TBrClassWebsiteInteractScreen(TBrClassWebsiteInteractScreen reference)
        {
            // On null the constructor returns before any assignment, leaving language defaults.
            // Strings are then null, not String.Empty as in the parameterless constructor, and
            // every other field holds its zero value.
            if (reference == null)
                return;

            m_strScreenCode = reference.ScreenCode;
            m_strTopic = reference.Topic;
            m_strRelationCode = reference.RelationCode;
            m_RelationType = reference.RelationType;
            m_DisplayType = reference.DisplayType;
            m_strDisplayContent = reference.DisplayContent;
            m_strDisplayVideo = reference.DisplayVideo;
            m_ActivityTime = reference.ActivityTime;
            m_FromActivityTime = reference.FromActivityTime;
            m_ToActivityTime = reference.ToActivityTime;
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
        /// Constructor used by the runtime formatter; its body assigns nothing, so the only work
        /// done here is whatever the base constructor does with info and context.
        /// </summary>
        protected TBrClassWebsiteInteractScreen(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }


        #region 属性定义

        /// <summary>
        /// Like every string property in this region, the setter calls Trim on the value. Assigning
        /// "  A01 " stores "A01", and assigning null throws NullReferenceException before the field
        /// changes.
        /// </summary>
        public string ScreenCode
        {
            get { return (m_strScreenCode); }
            set { m_strScreenCode = value.Trim(); }
        }

        public string Topic
        {
            get { return (m_strTopic); }
            set { m_strTopic = value.Trim(); }
        }

        public string RelationCode
        {
            get { return (m_strRelationCode); }
            set { m_strRelationCode = value.Trim(); }
        }

        /// <summary>
        /// The CoEnumerateInteger, CoBooleanType and DateTime properties store the value exactly as
        /// given; no ordering between a From value and its To value is enforced here.
        /// </summary>
        public CoEnumerateInteger RelationType
        {
            get { return (m_RelationType); }
            set { m_RelationType = value; }
        }

        public CoEnumerateInteger DisplayType
        {
            get { return (m_DisplayType); }
            set { m_DisplayType = value; }
        }

        public string DisplayContent
        {
            get { return (m_strDisplayContent); }
            set { m_strDisplayContent = value.Trim(); }
        }

        public string DisplayVideo
        {
            get { return (m_strDisplayVideo); }
            set { m_strDisplayVideo = value.Trim(); }
        }

        public DateTime ActivityTime
        {
            get { return (m_ActivityTime); }
            set { m_ActivityTime = value; }
        }

        /// <summary>
        /// This pair sits beside ActivityTime as separate values; within this class it is touched
        /// only by its properties, the copy constructor and the three serialization formats.
        /// </summary>
        public DateTime FromActivityTime
        {
            get { return (m_FromActivityTime); }
            set { m_FromActivityTime = value; }
        }

        public DateTime ToActivityTime
        {
            get { return (m_ToActivityTime); }
            set { m_ToActivityTime = value; }
        }

        public CoBooleanType IsFail
        {
            get { return (m_IsFail); }
            set { m_IsFail = value; }
        }

        public string MakeMan
        {
            get { return (m_strMakeMan); }
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// A plain stored value, like EditTime: this class never stamps it with the current time,
        /// so a caller has to set it.
        /// </summary>
        public DateTime MakeTime
        {
            get { return (m_MakeTime); }
            set { m_MakeTime = value; }
        }

        public DateTime FromMakeTime
        {
            get { return (m_FromMakeTime); }
            set { m_FromMakeTime = value; }
        }

        public DateTime ToMakeTime
        {
            get { return (m_ToMakeTime); }
            set { m_ToMakeTime = value; }
        }

        public string EditMan
        {
            get { return (m_strEditMan); }
            set { m_strEditMan = value.Trim(); }
        }

        public DateTime EditTime
        {
            get { return (m_EditTime); }
            set { m_EditTime = value; }
        }

        public DateTime FromEditTime
        {
            get { return (m_FromEditTime); }
            set { m_FromEditTime = value; }
        }

        public DateTime ToEditTime
        {
            get { return (m_ToEditTime); }
            set { m_ToEditTime = value; }
        }

        public string Remark
        {
            get { return (m_strRemark); }
            set { m_strRemark = value.Trim(); }
        }

        #endregion

        #region Serializable方法重载

        /// <summary>
        /// Reads back the twenty named entries that Serialize writes. Each key string must match
        /// its counterpart there exactly, because SerializationInfo looks values up by name and
        /// throws SerializationException when a name is absent. Values go straight into the fields,
        /// bypassing the trimming setters.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strScreenCode = info.GetString("ScreenCode");
            m_strTopic = info.GetString("Topic");
            m_strRelationCode = info.GetString("RelationCode");
            // GetValue returns object, so the enum-typed values need an explicit cast, while
            // strings and DateTimes have typed getters.
            m_RelationType = (CoEnumerateInteger)info.GetValue("RelationType", typeof(CoEnumerateInteger));
            m_DisplayType = (CoEnumerateInteger)info.GetValue("DisplayType", typeof(CoEnumerateInteger));
            m_strDisplayContent = info.GetString("DisplayContent");
            m_strDisplayVideo = info.GetString("DisplayVideo");
            m_ActivityTime = info.GetDateTime("ActivityTime");
            m_FromActivityTime = info.GetDateTime("FromActivityTime");
            m_ToActivityTime = info.GetDateTime("ToActivityTime");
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
        /// Writes each field under a key equal to its property name, with the declared type given
        /// explicitly. Adding a field means adding the same key here, in Deserialize, in both JSON
        /// methods and in the copy constructor.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ScreenCode", m_strScreenCode, typeof(String));
            info.AddValue("Topic", m_strTopic, typeof(String));
            info.AddValue("RelationCode", m_strRelationCode, typeof(String));
            info.AddValue("RelationType", m_RelationType, typeof(CoEnumerateInteger));
            info.AddValue("DisplayType", m_DisplayType, typeof(CoEnumerateInteger));
            info.AddValue("DisplayContent", m_strDisplayContent, typeof(String));
            info.AddValue("DisplayVideo", m_strDisplayVideo, typeof(String));
            info.AddValue("ActivityTime", m_ActivityTime, typeof(DateTime));
            info.AddValue("FromActivityTime", m_FromActivityTime, typeof(DateTime));
            info.AddValue("ToActivityTime", m_ToActivityTime, typeof(DateTime));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(String));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(String));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(String));
        }

        /// <summary>
        /// Reads twenty consecutive XML elements from the reader in a fixed order, using a
        /// serializer for each expected type. Nothing ties an element to a field except its
        /// position. Moving, adding or removing a line here without the matching change in
        /// XmlSerialize shifts every later value, typically ending in an InvalidOperationException
        /// when an element does not fit the type being read.
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            XmlSerializer serializer = null;

            // XmlSerializer instances built with the single-type constructor are cached by the
            // framework per type, so creating one per field does not regenerate serialization code
            // each time.
            serializer = new XmlSerializer(typeof(String));
            m_strScreenCode = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(String));
            m_strTopic = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(String));
            m_strRelationCode = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_RelationType = (CoEnumerateInteger)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_DisplayType = (CoEnumerateInteger)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(String));
            m_strDisplayContent = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(String));
            m_strDisplayVideo = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_ActivityTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_FromActivityTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_ToActivityTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(String));
            m_strMakeMan = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(String));
            m_strEditMan = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(String));
            m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes the fields as a run of sibling elements in exactly the order XmlDeserialize reads
        /// them. The order is three strings, two CoEnumerateInteger values, two strings, three
        /// DateTimes and the CoBooleanType flag. Then come the maker name with its three times, the
        /// editor name with its three times, and Remark last.
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            XmlSerializer serializer = null;

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strScreenCode);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strTopic);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strRelationCode);

            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_RelationType);

            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_DisplayType);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strDisplayContent);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strDisplayVideo);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ActivityTime);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromActivityTime);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToActivityTime);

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
        /// Returns a new instance built by the copy constructor, so every field is carried over,
        /// including the From/To bounds. The result is typed as object, so callers must cast it
        /// back.
        /// </summary>
        public override Object Clone()
        {
            return new TBrClassWebsiteInteractScreen(this);
        }

        /// <summary>
        /// Writes each field into the hashtable through the base-class helper for its type, under
        /// the same key names the binary format uses; LoadFromJsonElement reads those keys back.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "ScreenCode", m_strScreenCode);
            JsonSetString(element, "Topic", m_strTopic);
            JsonSetString(element, "RelationCode", m_strRelationCode);
            JsonSetEnumerateInteger(element, "RelationType", m_RelationType);
            JsonSetEnumerateInteger(element, "DisplayType", m_DisplayType);
            JsonSetString(element, "DisplayContent", m_strDisplayContent);
            JsonSetString(element, "DisplayVideo", m_strDisplayVideo);
            JsonSetDateTime(element, "ActivityTime", m_ActivityTime);
            JsonSetDateTime(element, "FromActivityTime", m_FromActivityTime);
            JsonSetDateTime(element, "ToActivityTime", m_ToActivityTime);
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
        /// Restores every field from the hashtable with the helper for its type, assigning fields
        /// directly so the setters' trimming is not applied. The keys must stay identical to those
        /// in SaveToJsonElement.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strScreenCode = JsonGetString(element, "ScreenCode");
            m_strTopic = JsonGetString(element, "Topic");
            m_strRelationCode = JsonGetString(element, "RelationCode");
            m_RelationType = JsonGetEnumerateInteger(element, "RelationType");
            m_DisplayType = JsonGetEnumerateInteger(element, "DisplayType");
            m_strDisplayContent = JsonGetString(element, "DisplayContent");
            m_strDisplayVideo = JsonGetString(element, "DisplayVideo");
            m_ActivityTime = JsonGetDateTime(element, "ActivityTime");
            m_FromActivityTime = JsonGetDateTime(element, "FromActivityTime");
            m_ToActivityTime = JsonGetDateTime(element, "ToActivityTime");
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
        #endregion Serializable方法重载
    }
}
