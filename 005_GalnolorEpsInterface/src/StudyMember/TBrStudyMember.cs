/*
 * Carries one study-member record: list, study-group and member codes, two CoBooleanType flags,
 * maker and editor names with their times, paired From/To times, and a remark. The record moves
 * between memory and three serialized forms. Binary serialization writes every field under a fixed
 * key in Serialize and reads the same keys back in both the serialization constructor and
 * Deserialize. XML writes and reads the fields as a fixed sequence of elements, and JSON uses the
 * Hashtable helpers with the same key names. String setters trim their input, but every load path
 * assigns fields directly, so loaded values arrive untrimmed.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudyMember
{
    [Serializable]
    public class TBrStudyMember : TBoDatum
    {
        /// <summary>
        /// Codes for the list, study group and member; their setters trim them, so " G01 " is
        /// stored as "G01".
        /// </summary>
        private String m_strListCode ;
        private String m_strStudyGroupCode ;
        private String m_strMemberCode ;
        /// <summary>
        /// Both flags start as CoBooleanType.Unknown after default construction and are stored
        /// without any conversion.
        /// </summary>
        private CoBooleanType m_IsOfficial ;
        private CoBooleanType m_IsFail ;
        private String m_strMakeMan ;
        /// <summary>
        /// The default constructor assigns only MakeTime, while FromMakeTime and ToMakeTime keep
        /// DateTime's default, which equals DateTime.MinValue, so all three start at the same
        /// value.
        /// </summary>
        private DateTime m_MakeTime, m_FromMakeTime, m_ToMakeTime ;
        private String m_strEditMan ;
        /// <summary>
        /// Same layout as the make times: only EditTime is assigned in the default constructor, and
        /// the From/To pair starts at DateTime.MinValue by default.
        /// </summary>
        private DateTime m_EditTime, m_FromEditTime, m_ToEditTime ;
        private String m_strRemark ;

        /// <summary>
        /// Every string field becomes empty and every date ends up at DateTime.MinValue.
        /// </summary>
        public TBrStudyMember()
            : base()
        {
            m_strListCode = "" ;
            m_strStudyGroupCode = "" ;
            m_strMemberCode = "" ;
            m_IsOfficial = CoBooleanType.Unknown ;
            m_IsFail = CoBooleanType.Unknown ;
            m_strMakeMan = "" ;
            m_MakeTime = DateTime.MinValue ;
            m_strEditMan = "" ;
            m_EditTime = DateTime.MinValue ;
            m_strRemark = "" ;
        }

        /// <summary>
        /// Copies each field through its getter, so values are taken as stored and are not trimmed
        /// a second time. Because it chains to base() and not to the default constructor, a null
        /// reference returns with the string fields null and the flags at their type's default
        /// value.
        /// </summary>
        public TBrStudyMember(TBrStudyMember reference)
            : base()
        {
            if (reference == null)
                return ;

            m_strListCode = reference.ListCode ;
            m_strStudyGroupCode = reference.StudyGroupCode ;
            m_strMemberCode = reference.MemberCode ;
            m_IsOfficial = reference.IsOfficial ;
            m_IsFail = reference.IsFail ;
            m_strMakeMan = reference.MakeMan ;
            m_MakeTime = reference.MakeTime ;
            m_FromMakeTime = reference.FromMakeTime ;
            m_ToMakeTime = reference.ToMakeTime ;
            m_strEditMan = reference.EditMan ;
            m_EditTime = reference.EditTime ;
            m_FromEditTime = reference.FromEditTime ;
            m_ToEditTime = reference.ToEditTime ;
            m_strRemark = reference.Remark ;
        }

        /// <summary>
        /// Reads back the fourteen keys written by Serialize. A renamed or missing key makes the
        /// SerializationInfo getter throw, so key names here, in Deserialize and in Serialize must
        /// change together.
        /// </summary>
        protected TBrStudyMember(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_strListCode = info.GetString("ListCode") ;
            m_strStudyGroupCode = info.GetString("StudyGroupCode") ;
            m_strMemberCode = info.GetString("MemberCode") ;
            // The enum flags go through GetValue with an explicit type and a cast, since
            // SerializationInfo has no typed getter for them.
            m_IsOfficial = (CoBooleanType)info.GetValue("IsOfficial", typeof(CoBooleanType)) ;
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType)) ;
            m_strMakeMan = info.GetString("MakeMan") ;
            m_MakeTime = info.GetDateTime("MakeTime") ;
            m_FromMakeTime = info.GetDateTime("FromMakeTime") ;
            m_ToMakeTime = info.GetDateTime("ToMakeTime") ;
            m_strEditMan = info.GetString("EditMan") ;
            m_EditTime = info.GetDateTime("EditTime") ;
            m_FromEditTime = info.GetDateTime("FromEditTime") ;
            m_ToEditTime = info.GetDateTime("ToEditTime") ;
            m_strRemark = info.GetString("Remark") ;
        }

        public String ListCode
        {
            get
            {
                return m_strListCode ;
            }
            set
            {
                // Trim is called on the incoming value, so assigning null throws
                // NullReferenceException; leading and trailing whitespace is dropped, so "  L7 "
                // becomes "L7".
                m_strListCode = value.Trim() ;
            }
        }

        public String StudyGroupCode
        {
            get
            {
                return m_strStudyGroupCode ;
            }
            set
            {
                // Trimmed on assignment like ListCode; a null value throws.
                m_strStudyGroupCode = value.Trim() ;
            }
        }

        public String MemberCode
        {
            get
            {
                return m_strMemberCode ;
            }
            set
            {
                // Trimmed on assignment like ListCode; a null value throws.
                m_strMemberCode = value.Trim() ;
            }
        }

        public CoBooleanType IsOfficial
        {
            get
            {
                return m_IsOfficial ;
            }
            set
            {
                // Stored as given, with no check that the value is a defined member of
                // CoBooleanType.
                m_IsOfficial = value ;
            }
        }

        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail ;
            }
            set
            {
                m_IsFail = value ;
            }
        }

        public String MakeMan
        {
            get
            {
                return m_strMakeMan ;
            }
            set
            {
                // Trimmed on assignment like ListCode; a null value throws.
                m_strMakeMan = value.Trim() ;
            }
        }

        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime ;
            }
            set
            {
                // Taken as given; a new record holds DateTime.MinValue here.
                m_MakeTime = value ;
            }
        }

        /// <summary>
        /// Set here or carried along when the record is copied or loaded; nothing in this class
        /// compares it with ToMakeTime.
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime ;
            }
            set
            {
                m_FromMakeTime = value ;
            }
        }

        public DateTime ToMakeTime
        {
            get
            {
                return m_ToMakeTime ;
            }
            set
            {
                m_ToMakeTime = value ;
            }
        }

        public String EditMan
        {
            get
            {
                return m_strEditMan ;
            }
            set
            {
                // Trimmed on assignment like ListCode; a null value throws.
                m_strEditMan = value.Trim() ;
            }
        }

        public DateTime EditTime
        {
            get
            {
                return m_EditTime ;
            }
            set
            {
                m_EditTime = value ;
            }
        }

        /// <summary>
        /// FromEditTime and ToEditTime are independent values, and nothing here checks that one
        /// precedes the other.
        /// </summary>
        public DateTime FromEditTime
        {
            get
            {
                return m_FromEditTime ;
            }
            set
            {
                m_FromEditTime = value ;
            }
        }

        public DateTime ToEditTime
        {
            get
            {
                return m_ToEditTime ;
            }
            set
            {
                m_ToEditTime = value ;
            }
        }

        public String Remark
        {
            get
            {
                return m_strRemark ;
            }
            set
            {
                // Trimmed on assignment like ListCode; a null value throws.
                m_strRemark = value.Trim() ;
            }
        }

        /// <summary>
        /// Overrides the base hook and mirrors the serialization constructor key for key. Like it,
        /// this method assigns fields directly and skips the trimming setters.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strListCode = info.GetString("ListCode") ;
            m_strStudyGroupCode = info.GetString("StudyGroupCode") ;
            m_strMemberCode = info.GetString("MemberCode") ;
            m_IsOfficial = (CoBooleanType)info.GetValue("IsOfficial", typeof(CoBooleanType)) ;
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType)) ;
            m_strMakeMan = info.GetString("MakeMan") ;
            m_MakeTime = info.GetDateTime("MakeTime") ;
            m_FromMakeTime = info.GetDateTime("FromMakeTime") ;
            m_ToMakeTime = info.GetDateTime("ToMakeTime") ;
            m_strEditMan = info.GetString("EditMan") ;
            m_EditTime = info.GetDateTime("EditTime") ;
            m_FromEditTime = info.GetDateTime("FromEditTime") ;
            m_ToEditTime = info.GetDateTime("ToEditTime") ;
            m_strRemark = info.GetString("Remark") ;
        }

        /// <summary>
        /// Writes all fourteen fields under the keys the constructor and Deserialize read. Adding a
        /// field means adding it to all three places, plus the XML and JSON methods.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ListCode", m_strListCode, typeof(string)) ;
            info.AddValue("StudyGroupCode", m_strStudyGroupCode, typeof(string)) ;
            info.AddValue("MemberCode", m_strMemberCode, typeof(string)) ;
            info.AddValue("IsOfficial", m_IsOfficial, typeof(CoBooleanType)) ;
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType)) ;
            info.AddValue("MakeMan", m_strMakeMan, typeof(string)) ;
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime)) ;
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime)) ;
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime)) ;
            info.AddValue("EditMan", m_strEditMan, typeof(string)) ;
            info.AddValue("EditTime", m_EditTime, typeof(DateTime)) ;
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime)) ;
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime)) ;
            info.AddValue("Remark", m_strRemark, typeof(string)) ;
        }

        /// <summary>
        /// Reads the fields as consecutive elements in exactly the order XmlSerialize writes them.
        /// Because the reader moves forward one element at a time, reordering lines on either side
        /// mismatches values, or fails when an element does not match the expected type.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // A new XmlSerializer is built for each field; for String and DateTime the root
            // element names are string and dateTime.
            XmlSerializer xs_strListCode = new XmlSerializer(typeof(String)) ;
            m_strListCode = (String)xs_strListCode.Deserialize(reader) ;

            XmlSerializer xs_strStudyGroupCode = new XmlSerializer(typeof(String)) ;
            m_strStudyGroupCode = (String)xs_strStudyGroupCode.Deserialize(reader) ;

            XmlSerializer xs_strMemberCode = new XmlSerializer(typeof(String)) ;
            m_strMemberCode = (String)xs_strMemberCode.Deserialize(reader) ;

            // The flags are read with a serializer for CoBooleanType, matching how XmlSerialize
            // writes them.
            XmlSerializer xs_IsOfficial = new XmlSerializer(typeof(CoBooleanType)) ;
            m_IsOfficial = (CoBooleanType)xs_IsOfficial.Deserialize(reader) ;

            XmlSerializer xs_IsFail = new XmlSerializer(typeof(CoBooleanType)) ;
            m_IsFail = (CoBooleanType)xs_IsFail.Deserialize(reader) ;

            XmlSerializer xs_strMakeMan = new XmlSerializer(typeof(String)) ;
            m_strMakeMan = (String)xs_strMakeMan.Deserialize(reader) ;

            XmlSerializer xs_MakeTime = new XmlSerializer(typeof(DateTime)) ;
            m_MakeTime = (DateTime)xs_MakeTime.Deserialize(reader) ;

            XmlSerializer xs_FromMakeTime = new XmlSerializer(typeof(DateTime)) ;
            m_FromMakeTime = (DateTime)xs_FromMakeTime.Deserialize(reader) ;

            XmlSerializer xs_ToMakeTime = new XmlSerializer(typeof(DateTime)) ;
            m_ToMakeTime = (DateTime)xs_ToMakeTime.Deserialize(reader) ;

            XmlSerializer xs_strEditMan = new XmlSerializer(typeof(String)) ;
            m_strEditMan = (String)xs_strEditMan.Deserialize(reader) ;

            XmlSerializer xs_EditTime = new XmlSerializer(typeof(DateTime)) ;
            m_EditTime = (DateTime)xs_EditTime.Deserialize(reader) ;

            XmlSerializer xs_FromEditTime = new XmlSerializer(typeof(DateTime)) ;
            m_FromEditTime = (DateTime)xs_FromEditTime.Deserialize(reader) ;

            XmlSerializer xs_ToEditTime = new XmlSerializer(typeof(DateTime)) ;
            m_ToEditTime = (DateTime)xs_ToEditTime.Deserialize(reader) ;

            XmlSerializer xs_strRemark = new XmlSerializer(typeof(String)) ;
            m_strRemark = (String)xs_strRemark.Deserialize(reader) ;
        }

        /// <summary>
        /// Writes the fourteen fields as a flat sequence of elements, in the order XmlDeserialize
        /// expects them.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Each Serialize call writes one complete element to the writer, so the output is a
            // run of sibling elements and not one wrapped record.
            XmlSerializer xs_strListCode = new XmlSerializer(typeof(String)) ;
            xs_strListCode.Serialize(writer, m_strListCode);

            XmlSerializer xs_strStudyGroupCode = new XmlSerializer(typeof(String)) ;
            xs_strStudyGroupCode.Serialize(writer, m_strStudyGroupCode);

            XmlSerializer xs_strMemberCode = new XmlSerializer(typeof(String)) ;
            xs_strMemberCode.Serialize(writer, m_strMemberCode);

            XmlSerializer xs_IsOfficial = new XmlSerializer(typeof(CoBooleanType)) ;
            xs_IsOfficial.Serialize(writer, m_IsOfficial);

            XmlSerializer xs_IsFail = new XmlSerializer(typeof(CoBooleanType)) ;
            xs_IsFail.Serialize(writer, m_IsFail);

            XmlSerializer xs_strMakeMan = new XmlSerializer(typeof(String)) ;
            xs_strMakeMan.Serialize(writer, m_strMakeMan);

            XmlSerializer xs_MakeTime = new XmlSerializer(typeof(DateTime)) ;
            xs_MakeTime.Serialize(writer, m_MakeTime);

            XmlSerializer xs_FromMakeTime = new XmlSerializer(typeof(DateTime)) ;
            xs_FromMakeTime.Serialize(writer, m_FromMakeTime);

            XmlSerializer xs_ToMakeTime = new XmlSerializer(typeof(DateTime)) ;
            xs_ToMakeTime.Serialize(writer, m_ToMakeTime);

            XmlSerializer xs_strEditMan = new XmlSerializer(typeof(String)) ;
            xs_strEditMan.Serialize(writer, m_strEditMan);

            XmlSerializer xs_EditTime = new XmlSerializer(typeof(DateTime)) ;
            xs_EditTime.Serialize(writer, m_EditTime);

            XmlSerializer xs_FromEditTime = new XmlSerializer(typeof(DateTime)) ;
            xs_FromEditTime.Serialize(writer, m_FromEditTime);

            XmlSerializer xs_ToEditTime = new XmlSerializer(typeof(DateTime)) ;
            xs_ToEditTime.Serialize(writer, m_ToEditTime);

            XmlSerializer xs_strRemark = new XmlSerializer(typeof(String)) ;
            xs_strRemark.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Goes through the copy constructor.
        /// </summary>
        public override object Clone()
        {
            // The copy constructor passes nothing to the base, so only the fields declared in this
            // class are carried into the clone.
            return new TBrStudyMember(this) ;
        }

        /// <summary>
        /// Stores each field in the Hashtable through the inherited typed helpers, under the same
        /// key names used for binary serialization.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "ListCode", m_strListCode) ;
            JsonSetString(element, "StudyGroupCode", m_strStudyGroupCode) ;
            JsonSetString(element, "MemberCode", m_strMemberCode) ;
            JsonSetBooleanType(element, "IsOfficial", m_IsOfficial) ;
            JsonSetBooleanType(element, "IsFail", m_IsFail) ;
            JsonSetString(element, "MakeMan", m_strMakeMan) ;
            JsonSetDateTime(element, "MakeTime", m_MakeTime) ;
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime) ;
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime) ;
            JsonSetString(element, "EditMan", m_strEditMan) ;
            JsonSetDateTime(element, "EditTime", m_EditTime) ;
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime) ;
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime) ;
            JsonSetString(element, "Remark", m_strRemark) ;
        }

        /// <summary>
        /// Loads the fields with the matching helpers and key names; values are assigned straight
        /// to the fields, so strings are not trimmed on this path.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strListCode = JsonGetString(element, "ListCode") ;
            m_strStudyGroupCode = JsonGetString(element, "StudyGroupCode") ;
            m_strMemberCode = JsonGetString(element, "MemberCode") ;
            m_IsOfficial = JsonGetBooleanType(element, "IsOfficial") ;
            m_IsFail = JsonGetBooleanType(element, "IsFail") ;
            m_strMakeMan = JsonGetString(element, "MakeMan") ;
            m_MakeTime = JsonGetDateTime(element, "MakeTime") ;
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime") ;
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime") ;
            m_strEditMan = JsonGetString(element, "EditMan") ;
            m_EditTime = JsonGetDateTime(element, "EditTime") ;
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime") ;
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime") ;
            m_strRemark = JsonGetString(element, "Remark") ;
        }
    }
}
