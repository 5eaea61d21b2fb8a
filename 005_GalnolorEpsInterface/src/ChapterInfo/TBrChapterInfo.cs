/*
 * Holds one chapter record as a serializable TBoDatum: nineteen private fields behind public
 * properties, with paired binary, XML and JSON save and load overrides, and a copy constructor
 * that Clone uses. Every string property setter trims its value, but the deserialization paths and
 * the JSON loader assign fields directly, so text arriving through them is stored without
 * trimming. The XML pair is positional rather than keyed, so XmlSerialize and XmlDeserialize must
 * keep the same sequence. Adding a field means updating the constructors, the properties and all
 * three serialization pairs together.
 */
using System;
using System.Collections;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ChapterInfo
{
    [Serializable]
    public class TBrChapterInfo : TBoDatum
    {
        /// <summary>
        /// Each field is exposed by one property named without the prefix. That name is also the
        /// key used for the field in Serialize, Deserialize and the JSON element.
        /// </summary>
        private string m_strChapterId;
        private string m_strTeachingMaterialCode;
        private string m_strRootChapterCode;
        private string m_strParentCharpterCode;
        private string m_strChapterCode;
        private string m_strChapterName;
        private string m_strChapterContent;
        /// <summary>
        /// The int.MinValue set by the parameterless constructor stands for an unset sort order. No
        /// path rejects or remaps it, so it is copied and serialized like any real value.
        /// </summary>
        private int m_nSortOrder;
        private CoBooleanType m_IsDelete;
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// FromMakeTime/ToMakeTime and FromEditTime/ToEditTime sit beside MakeTime and EditTime.
        /// Nothing in this class compares them or checks that From comes before To.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;

        #region Constructor

        /// <summary>
        /// Empty strings, int.MinValue and CoBooleanType.Unknown are the "not set" markers. The four
        /// range bounds are not assigned here, so they start at the DateTime default, which equals
        /// DateTime.MinValue.
        /// </summary>
        public TBrChapterInfo()
        {			
			m_strChapterId = string.Empty;
            m_strTeachingMaterialCode = string.Empty;
            m_strRootChapterCode = string.Empty;
            m_strParentCharpterCode = string.Empty;
            m_strChapterCode = string.Empty;
            m_strChapterName = string.Empty;
            m_strChapterContent = string.Empty;
            m_nSortOrder = int.MinValue;
            m_IsDelete = (CoBooleanType)CoBooleanType.Unknown;
            m_IsFail = (CoBooleanType)CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copies all nineteen values by reading the source's properties and writing this
        /// instance's fields directly, so no trimming happens here. Strings end up shared by
        /// reference, which cannot leak changes because strings are immutable.
        /// </summary>
        public TBrChapterInfo(TBrChapterInfo reference) 
        {
			// Because this constructor does not chain to this(), a null reference leaves every
			// field at its language default rather than the markers of the parameterless
			// constructor. Strings are null, SortOrder is 0 and the two flags hold their zero
			// value.
			if (reference == null) return;
			
            // The getters return stored values unchanged, so the copy holds exactly what the
            // source holds, trimmed or not.
            m_strChapterId = reference.ChapterId;
            m_strTeachingMaterialCode = reference.TeachingMaterialCode;
            m_strRootChapterCode = reference.RootChapterCode;
            m_strParentCharpterCode = reference.ParentCharpterCode;
            m_strChapterCode = reference.ChapterCode;
            m_strChapterName = reference.ChapterName;
            m_strChapterContent = reference.ChapterContent;
            m_nSortOrder = reference.SortOrder;
            m_IsDelete = reference.IsDelete;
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
        /// Rebuilds the object from binary serialization data using the nineteen keys that
        /// Serialize writes. The reads mirror Deserialize, so a renamed or added key must be
        /// changed here, in Deserialize and in Serialize. A key absent from info makes the read
        /// throw a SerializationException.
        /// </summary>
        protected TBrChapterInfo(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_strChapterId = info.GetString("ChapterId");
            m_strTeachingMaterialCode = info.GetString("TeachingMaterialCode");
            m_strRootChapterCode = info.GetString("RootChapterCode");
            m_strParentCharpterCode = info.GetString("ParentCharpterCode");
            m_strChapterCode = info.GetString("ChapterCode");
            m_strChapterName = info.GetString("ChapterName");
            m_strChapterContent = info.GetString("ChapterContent");
            m_nSortOrder = info.GetInt32("SortOrder");
            // CoBooleanType is read with GetValue plus a cast because SerializationInfo has no
            // typed getter for it.
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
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
        #endregion

        #region Properties

        public string ChapterId
        {
            get { return m_strChapterId; }
            // Like every string property here, the setter trims leading and trailing whitespace,
            // so assigning "  C01 " stores "C01". Assigning null throws a NullReferenceException
            // from the Trim call.
            set { m_strChapterId = value.Trim(); }
        }

        public string TeachingMaterialCode
        {
            get { return m_strTeachingMaterialCode; }
            set { m_strTeachingMaterialCode = value.Trim(); }
        }

        public string RootChapterCode
        {
            get { return m_strRootChapterCode; }
            set { m_strRootChapterCode = value.Trim(); }
        }

        public string ParentCharpterCode
        {
            get { return m_strParentCharpterCode; }
            set { m_strParentCharpterCode = value.Trim(); }
        }

        public string ChapterCode
        {
            get { return m_strChapterCode; }
            set { m_strChapterCode = value.Trim(); }
        }

        public string ChapterName
        {
            get { return m_strChapterName; }
            set { m_strChapterName = value.Trim(); }
        }

        public string ChapterContent
        {
            get { return m_strChapterContent; }
            set { m_strChapterContent = value.Trim(); }
        }

        /// <summary>
        /// Accepts any int, including negatives and int.MinValue, without validation. The
        /// non-string properties do no normalisation.
        /// </summary>
        public int SortOrder
        {
            get { return m_nSortOrder; }
            set { m_nSortOrder = value; }
        }

        /// <summary>
        /// IsDelete is typed CoBooleanType rather than bool, so it can hold CoBooleanType.Unknown,
        /// which the parameterless constructor uses as the unset state.
        /// </summary>
        public CoBooleanType IsDelete
        {
            get { return m_IsDelete; }
            set { m_IsDelete = value; }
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

        /// <summary>
        /// DateTime.MinValue is the unset value for MakeTime. The setter does not check the value's
        /// kind or range.
        /// </summary>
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

        #endregion

        #region Methods

        /// <summary>
        /// Overwrites all nineteen fields from the keyed values written by Serialize. The reads
        /// bypass the property setters, so stored text is not trimmed again.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strChapterId = info.GetString("ChapterId");
            m_strTeachingMaterialCode = info.GetString("TeachingMaterialCode");
            m_strRootChapterCode = info.GetString("RootChapterCode");
            m_strParentCharpterCode = info.GetString("ParentCharpterCode");
            m_strChapterCode = info.GetString("ChapterCode");
            m_strChapterName = info.GetString("ChapterName");
            m_strChapterContent = info.GetString("ChapterContent");
            m_nSortOrder = info.GetInt32("SortOrder");
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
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
        /// Writes each field under its property name with an explicit type. Order here does not
        /// matter because readers look values up by key, unlike the XML pair.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ChapterId", m_strChapterId, typeof(string));
            info.AddValue("TeachingMaterialCode", m_strTeachingMaterialCode, typeof(string));
            info.AddValue("RootChapterCode", m_strRootChapterCode, typeof(string));
            info.AddValue("ParentCharpterCode", m_strParentCharpterCode, typeof(string));
            info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
            info.AddValue("ChapterName", m_strChapterName, typeof(string));
            info.AddValue("ChapterContent", m_strChapterContent, typeof(string));
            info.AddValue("SortOrder", m_nSortOrder, typeof(int));
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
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
        /// Reads nineteen consecutive XML values in the exact sequence XmlSerialize writes them:
        /// seven strings, SortOrder, the two flags, MakeMan, three make times, EditMan, three edit
        /// times and Remark. Values are matched by position, not by name. Swapping two string reads
        /// silently exchanges their values, while moving a read next to a value of another type
        /// makes the read fail.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // A new XmlSerializer is built before each read, typed for the value that comes next.
            // Each Deserialize call consumes one element from reader.
            XmlSerializer serializer = null;
			
            serializer = new XmlSerializer(typeof(string));
            m_strChapterId = (string)serializer.Deserialize(reader);
    
            serializer = new XmlSerializer(typeof(string));
            m_strTeachingMaterialCode = (string)serializer.Deserialize(reader);
    
            serializer = new XmlSerializer(typeof(string));
            m_strRootChapterCode = (string)serializer.Deserialize(reader);
    
            serializer = new XmlSerializer(typeof(string));
            m_strParentCharpterCode = (string)serializer.Deserialize(reader);
    
            serializer = new XmlSerializer(typeof(string));
            m_strChapterCode = (string)serializer.Deserialize(reader);
    
            serializer = new XmlSerializer(typeof(string));
            m_strChapterName = (string)serializer.Deserialize(reader);
    
            serializer = new XmlSerializer(typeof(string));
            m_strChapterContent = (string)serializer.Deserialize(reader);
    
            serializer = new XmlSerializer(typeof(int));
            m_nSortOrder = (int)serializer.Deserialize(reader);
    
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
    
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
    
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
    
            // The three make-time reads come between MakeMan and EditMan. Keep MakeTime,
            // FromMakeTime and ToMakeTime in this order to match XmlSerialize.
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
        /// Emits one XML element per field in a fixed order, each through its own XmlSerializer.
        /// Each element carries only the type's default root element name, such as string or
        /// dateTime, and no field name, which is why XmlDeserialize depends on this order.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer = null;
			
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strChapterId);
    
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTeachingMaterialCode);
    
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRootChapterCode);
    
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strParentCharpterCode);
    
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strChapterCode);
    
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strChapterName);
    
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strChapterContent);
    
            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nSortOrder);
    
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsDelete);
    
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
        }

        /// <summary>
        /// Goes through the copy constructor.
        /// </summary>
        public override object Clone()
        {
            // The result holds the same nineteen values. Since this is never null, the null branch
            // of the copy constructor is not taken here.
            return new TBrChapterInfo(this);
        }

        /// <summary>
        /// Stores each field under the same key as Serialize, choosing the base JsonSet helper by
        /// field type. Key order is irrelevant because the Hashtable is keyed.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "ChapterId", m_strChapterId);
            JsonSetString(element, "TeachingMaterialCode", m_strTeachingMaterialCode);
            JsonSetString(element, "RootChapterCode", m_strRootChapterCode);
            JsonSetString(element, "ParentCharpterCode", m_strParentCharpterCode);
            JsonSetString(element, "ChapterCode", m_strChapterCode);
            JsonSetString(element, "ChapterName", m_strChapterName);
            JsonSetString(element, "ChapterContent", m_strChapterContent);
            // An unset SortOrder is passed to JsonSetInteger as int.MinValue, like any other
            // number.
            JsonSetInteger(element, "SortOrder", m_nSortOrder);
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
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
        /// Reads back the keys SaveToJsonElement writes, using one JsonGet helper per type. Fields
        /// are assigned directly, so the setters' trimming is skipped, and whatever a helper
        /// returns for a missing key becomes the field value.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strChapterId = JsonGetString(element, "ChapterId");
            m_strTeachingMaterialCode = JsonGetString(element, "TeachingMaterialCode");
            m_strRootChapterCode = JsonGetString(element, "RootChapterCode");
            m_strParentCharpterCode = JsonGetString(element, "ParentCharpterCode");
            m_strChapterCode = JsonGetString(element, "ChapterCode");
            m_strChapterName = JsonGetString(element, "ChapterName");
            m_strChapterContent = JsonGetString(element, "ChapterContent");
            m_nSortOrder = JsonGetInteger(element, "SortOrder");
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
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

        #endregion
    }
}
