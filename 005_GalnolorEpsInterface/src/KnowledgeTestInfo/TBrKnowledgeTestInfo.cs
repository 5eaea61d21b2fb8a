/*
 * Holds one knowledge test record: several code strings, four integer counts, a CoBooleanType fail
 * flag, the maker, editor and remark, and make, submit and edit times, each time with a From/To
 * pair beside it. Properties give access to the fields, and the string setters trim their values.
 * The fields are moved in and out in four ways: the copy constructor used by Clone,
 * SerializationInfo name/value pairs, consecutive XML elements, and a JSON Hashtable. All four
 * handle the same 22 fields in the same order. The XML pair depends on that order, because each
 * value is read back by position and type alone. A field added or removed must be changed in the
 * constructors, in every write and read method, and in the data members together.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnowledgeTestInfo
{
    /// <summary>
    /// Serializable, together with the protected SerializationInfo constructor and the
    /// Serialize/Deserialize overrides, forms the runtime-serialization path. The XML and JSON
    /// overrides are separate paths with their own formats.
    /// </summary>
    [Serializable()]
    public class TBrKnowledgeTestInfo : TBoDatum
    {
        #region Constructor
        /// <summary>
        /// Sets starting values: empty strings, Int32.MinValue for the four counts,
        /// CoBooleanType.Unknown for the flag, and DateTime.MinValue for the three recorded times.
        /// The six From/To fields are not assigned here, so they keep default(DateTime), which is
        /// the same DateTime.MinValue. A fresh object therefore has no string field that is null.
        /// </summary>
        public TBrKnowledgeTestInfo()
        {
            m_strTestCode 					= string.Empty;
            m_strCourseCode 				= string.Empty;
            m_strMaterialCode 				= string.Empty;
            m_strChapterCode 				= string.Empty;
            m_strClassCode 					= string.Empty;
            // Int32.MinValue, not 0, is the starting value for all four counts, so a 0 found later
            // in any of them was assigned or loaded.
            m_nTimeLength 					= Int32.MinValue;
            m_nTestScore 					= Int32.MinValue;
            m_nQuestionNumber 				= Int32.MinValue;
            m_nCorrectNumber 				= Int32.MinValue;
            m_IsFail 						= CoBooleanType.Unknown;
            m_strMakeMan 					= string.Empty;
            m_MakeTime 						= DateTime.MinValue;
            m_SubmitTime 					= DateTime.MinValue;
            m_strEditMan 					= string.Empty;
            m_EditTime 						= DateTime.MinValue;
            m_strRemark 					= string.Empty;

        }
        /// <summary>
        /// Copies every field, the From/To pairs included, reading through the getters so values
        /// are taken as stored and not trimmed again. It does not chain to the parameterless
        /// constructor. For a null reference it returns at once, leaving strings null, counts 0 and
        /// dates DateTime.MinValue instead of the empty-string and Int32.MinValue defaults.
        /// </summary>
        public TBrKnowledgeTestInfo(TBrKnowledgeTestInfo reference)
        {
            if (reference == null)
                return;

            // Each value is copied by assignment, so assigning a property on either object
            // afterwards leaves the other one unchanged.
            m_strTestCode 					= reference.TestCode;
            m_strCourseCode 				= reference.CourseCode;
            m_strMaterialCode 				= reference.MaterialCode;
            m_strChapterCode 				= reference.ChapterCode;
            m_strClassCode 					= reference.ClassCode;
            m_nTimeLength 					= reference.TimeLength;
            m_nTestScore 					= reference.TestScore;
            m_nQuestionNumber 				= reference.QuestionNumber;
            m_nCorrectNumber 				= reference.CorrectNumber;
            m_IsFail 						= reference.IsFail;
            m_strMakeMan 					= reference.MakeMan;
            m_MakeTime 						= reference.MakeTime;
            m_FromMakeTime 					= reference.FromMakeTime;
            m_ToMakeTime 					= reference.ToMakeTime;
            m_SubmitTime 					= reference.SubmitTime;
            m_FromSubmitTime 				= reference.FromSubmitTime;
            m_ToSubmitTime 					= reference.ToSubmitTime;
            m_strEditMan 					= reference.EditMan;
            m_EditTime 						= reference.EditTime;
            m_FromEditTime 					= reference.FromEditTime;
            m_ToEditTime 					= reference.ToEditTime;
            m_strRemark 					= reference.Remark;
        }
        /// <summary>
        /// Used when a formatter rebuilds the object from a SerializationInfo. It assigns no field
        /// itself and passes info and context to the TBoDatum constructor.
        /// </summary>
        protected TBrKnowledgeTestInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion

        #region Properties
        public string TestCode
        {
            get
            {
                return m_strTestCode;
            }
            set
            {
                // Every string setter runs Trim, so "  K01 " is stored as "K01". A null value
                // throws NullReferenceException from the Trim call and is not stored. Deserialize,
                // XmlDeserialize and LoadFromJsonElement write the fields directly and skip this
                // trimming.
                m_strTestCode = value.Trim();
            }
        }
        public string CourseCode
        {
            get
            {
                return m_strCourseCode;
            }
            set
            {
                m_strCourseCode = value.Trim();
            }
        }
        public string MaterialCode
        {
            get
            {
                return m_strMaterialCode;
            }
            set
            {
                m_strMaterialCode = value.Trim();
            }
        }
        public string ChapterCode
        {
            get
            {
                return m_strChapterCode;
            }
            set
            {
                m_strChapterCode = value.Trim();
            }
        }
        public string ClassCode
        {
            get
            {
                return m_strClassCode;
            }
            set
            {
                m_strClassCode = value.Trim();
            }
        }
        /// <summary>
        /// Like TestScore, QuestionNumber and CorrectNumber, this setter stores any int without a
        /// range check. Nothing here ties CorrectNumber to QuestionNumber, so 12 correct out of 10
        /// questions is accepted as given.
        /// </summary>
        public int TimeLength
        {
            get
            {
                return m_nTimeLength;
            }
            set
            {
                m_nTimeLength = value;
            }
        }
        public int TestScore
        {
            get
            {
                return m_nTestScore;
            }
            set
            {
                m_nTestScore = value;
            }
        }
        public int QuestionNumber
        {
            get
            {
                return m_nQuestionNumber;
            }
            set
            {
                m_nQuestionNumber = value;
            }
        }
        public int CorrectNumber
        {
            get
            {
                return m_nCorrectNumber;
            }
            set
            {
                m_nCorrectNumber = value;
            }
        }
        /// <summary>
        /// IsFail is stored independently of TestScore and CorrectNumber. No code here derives it
        /// from the score, so keeping the three consistent is up to whoever sets them.
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                m_IsFail = value;
            }
        }
        public string MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {
                m_strMakeMan = value.Trim();
            }
        }
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                m_MakeTime = value;
            }
        }
        /// <summary>
        /// FromMakeTime and ToMakeTime, like the submit and edit pairs below, have plain setters.
        /// Nothing checks that From is not later than To, so a reversed pair is stored as given.
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime;
            }
            set
            {
                m_FromMakeTime = value;
            }
        }
        public DateTime ToMakeTime
        {
            get
            {
                return m_ToMakeTime;
            }
            set
            {
                m_ToMakeTime = value;
            }
        }
        public DateTime SubmitTime
        {
            get
            {
                return m_SubmitTime;
            }
            set
            {
                m_SubmitTime = value;
            }
        }
        public DateTime FromSubmitTime
        {
            get
            {
                return m_FromSubmitTime;
            }
            set
            {
                m_FromSubmitTime = value;
            }
        }
        public DateTime ToSubmitTime
        {
            get
            {
                return m_ToSubmitTime;
            }
            set
            {
                m_ToSubmitTime = value;
            }
        }
        public string EditMan
        {
            get
            {
                return m_strEditMan;
            }
            set
            {
                m_strEditMan = value.Trim();
            }
        }
        public DateTime EditTime
        {
            get
            {
                return m_EditTime;
            }
            set
            {
                m_EditTime = value;
            }
        }
        public DateTime FromEditTime
        {
            get
            {
                return m_FromEditTime;
            }
            set
            {
                m_FromEditTime = value;
            }
        }
        public DateTime ToEditTime
        {
            get
            {
                return m_ToEditTime;
            }
            set
            {
                m_ToEditTime = value;
            }
        }
        public string Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {
                // Because of the trim, a remark made only of spaces is stored as string.Empty.
                m_strRemark = value.Trim();
            }
        }
        #endregion 

        #region Serialization
        /// <summary>
        /// Reads each field back by the key Serialize wrote. SerializationInfo looks values up by
        /// name, so the order of these lines does not matter, but each key must match its AddValue
        /// name exactly. GetString, GetInt32, GetDateTime and GetValue throw SerializationException
        /// when a key is absent, as with data written without that field.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {

            m_strTestCode 					= info.GetString("TestCode");
            m_strCourseCode 				= info.GetString("CourseCode");
            m_strMaterialCode 				= info.GetString("MaterialCode");
            m_strChapterCode 				= info.GetString("ChapterCode");
            m_strClassCode 					= info.GetString("ClassCode");
            m_nTimeLength 					= info.GetInt32("TimeLength");
            m_nTestScore 					= info.GetInt32("TestScore");
            m_nQuestionNumber 				= info.GetInt32("QuestionNumber");
            m_nCorrectNumber 				= info.GetInt32("CorrectNumber");
            // GetValue returns object, so the cast restores the type. The key and type given here
            // must match the AddValue call that wrote IsFail.
            m_IsFail 						= (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan 					= info.GetString("MakeMan");
            m_MakeTime 						= info.GetDateTime("MakeTime");
            m_FromMakeTime 					= info.GetDateTime("FromMakeTime");
            m_ToMakeTime 					= info.GetDateTime("ToMakeTime");
            m_SubmitTime 					= info.GetDateTime("SubmitTime");
            m_FromSubmitTime 				= info.GetDateTime("FromSubmitTime");
            m_ToSubmitTime 					= info.GetDateTime("ToSubmitTime");
            m_strEditMan 					= info.GetString("EditMan");
            m_EditTime 						= info.GetDateTime("EditTime");
            m_FromEditTime 					= info.GetDateTime("FromEditTime");
            m_ToEditTime 					= info.GetDateTime("ToEditTime");
            m_strRemark 					= info.GetString("Remark");
        }

        /// <summary>
        /// Writes 22 name/value pairs, one per field, the From/To pairs included. Strings and the
        /// flag pass an explicit type, while the ints and DateTimes use the typed AddValue
        /// overloads.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {

            info.AddValue("TestCode", m_strTestCode, typeof(string));
            info.AddValue("CourseCode", m_strCourseCode, typeof(string));
            info.AddValue("MaterialCode", m_strMaterialCode, typeof(string));
            info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
            info.AddValue("ClassCode", m_strClassCode, typeof(string));
            info.AddValue("TimeLength", m_nTimeLength);
            info.AddValue("TestScore", m_nTestScore);
            info.AddValue("QuestionNumber", m_nQuestionNumber);
            info.AddValue("CorrectNumber", m_nCorrectNumber);
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime);
            info.AddValue("FromMakeTime", m_FromMakeTime);
            info.AddValue("ToMakeTime", m_ToMakeTime);
            info.AddValue("SubmitTime", m_SubmitTime);
            info.AddValue("FromSubmitTime", m_FromSubmitTime);
            info.AddValue("ToSubmitTime", m_ToSubmitTime);
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime);
            info.AddValue("FromEditTime", m_FromEditTime);
            info.AddValue("ToEditTime", m_ToEditTime);
            info.AddValue("Remark", m_strRemark, typeof(string));
        }

        /// <summary>
        /// Reads 22 consecutive elements, one per field, in exactly the order XmlSerialize writes
        /// them, so position alone decides which field a value lands in. Two same-typed fields in
        /// the wrong order, such as CourseCode and MaterialCode, are swapped silently. Reading an
        /// int element with the string serializer instead fails with InvalidOperationException,
        /// because the root element name does not match.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer ser;

            // A new XmlSerializer is built for each value's type, and each Deserialize call
            // consumes one element.
            ser = new XmlSerializer(typeof(string));
            m_strTestCode = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strCourseCode = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strMaterialCode = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strChapterCode = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strClassCode = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(int));
            m_nTimeLength = (int)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(int));
            m_nTestScore = (int)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(int));
            m_nQuestionNumber = (int)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(int));
            m_nCorrectNumber = (int)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_SubmitTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_FromSubmitTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_ToSubmitTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strEditMan = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strRemark = (string)ser.Deserialize(reader);
        }

        /// <summary>
        /// Writes each field as its own element, named after the CLR type and not the field. For
        /// example, a TestScore of 85 becomes an int element holding 85. The element names carry no
        /// field identity, which is why XmlDeserialize depends on this exact order.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer ser;

            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strTestCode);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strCourseCode);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strMaterialCode);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strChapterCode);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strClassCode);
            ser = new XmlSerializer(typeof(int));
            ser.Serialize(writer, m_nTimeLength);
            ser = new XmlSerializer(typeof(int));
            ser.Serialize(writer, m_nTestScore);
            ser = new XmlSerializer(typeof(int));
            ser.Serialize(writer, m_nQuestionNumber);
            ser = new XmlSerializer(typeof(int));
            ser.Serialize(writer, m_nCorrectNumber);
            ser = new XmlSerializer(typeof(CoBooleanType));
            ser.Serialize(writer, m_IsFail);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strMakeMan);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_MakeTime);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_FromMakeTime);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_ToMakeTime);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_SubmitTime);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_FromSubmitTime);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_ToSubmitTime);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strEditMan);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_EditTime);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_FromEditTime);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_ToEditTime);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strRemark);
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Returns a new object built by the copy constructor, so all 22 fields carry over, the
        /// From/To pairs included. The result is typed object and must be cast back to
        /// TBrKnowledgeTestInfo.
        /// </summary>
        public override object Clone()
        {
            return new TBrKnowledgeTestInfo(this);
        }
        #endregion

        #region JSon序列化和反序列化
        /// <summary>
        /// Puts each field into the Hashtable under the same key names Serialize uses, through the
        /// inherited JsonSet helper that matches the field type. LoadFromJsonElement reads these
        /// keys back, so renaming a key in one method needs the same change in the other.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "TestCode", m_strTestCode);
            JsonSetString(element, "CourseCode", m_strCourseCode);
            JsonSetString(element, "MaterialCode", m_strMaterialCode);
            JsonSetString(element, "ChapterCode", m_strChapterCode);
            JsonSetString(element, "ClassCode", m_strClassCode);
            JsonSetInteger(element, "TimeLength", m_nTimeLength);
            JsonSetInteger(element, "TestScore", m_nTestScore);
            JsonSetInteger(element, "QuestionNumber", m_nQuestionNumber);
            JsonSetInteger(element, "CorrectNumber", m_nCorrectNumber);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetDateTime(element, "SubmitTime", m_SubmitTime);
            JsonSetDateTime(element, "FromSubmitTime", m_FromSubmitTime);
            JsonSetDateTime(element, "ToSubmitTime", m_ToSubmitTime);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            JsonSetString(element, "Remark", m_strRemark);

        }

        /// <summary>
        /// Assigns every field straight from the Hashtable, bypassing the property setters, so
        /// strings are not trimmed on load. Keys and value types must agree with SaveToJsonElement.
        /// What a missing key yields is decided by the inherited JsonGet helpers.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strTestCode = JsonGetString(element, "TestCode");
            m_strCourseCode = JsonGetString(element, "CourseCode");
            m_strMaterialCode = JsonGetString(element, "MaterialCode");
            m_strChapterCode = JsonGetString(element, "ChapterCode");
            m_strClassCode = JsonGetString(element, "ClassCode");
            m_nTimeLength = JsonGetInteger(element, "TimeLength");
            m_nTestScore = JsonGetInteger(element, "TestScore");
            m_nQuestionNumber = JsonGetInteger(element, "QuestionNumber");
            m_nCorrectNumber = JsonGetInteger(element, "CorrectNumber");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_SubmitTime = JsonGetDateTime(element, "SubmitTime");
            m_FromSubmitTime = JsonGetDateTime(element, "FromSubmitTime");
            m_ToSubmitTime = JsonGetDateTime(element, "ToSubmitTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion

        #region Data Members
        /// <summary>
        /// Has no label beside it. Set through TestCode, whose setter trims, and written under the
        /// key TestCode in the SerializationInfo and JSON forms and as the first element in XML.
        /// </summary>
        private string m_strTestCode;
        private string m_strCourseCode; 		// 课程编号
        private string m_strMaterialCode;
        private string m_strChapterCode; 		// 章节编号
        private string m_strClassCode; 		// 班级编号
        private int m_nTimeLength; 		// 考试时间长度
        private int m_nTestScore; 		// 考试分数
        private int m_nQuestionNumber; 		// 试题数量
        private int m_nCorrectNumber; 		// 正确数量
        private CoBooleanType m_IsFail; 		// 及格标识
        private string m_strMakeMan; 		// 创建人
        private DateTime m_MakeTime; 		// 创建时间
        /// <summary>
        /// The three From/To pairs are never assigned by the parameterless constructor, so they
        /// start at default(DateTime), which equals DateTime.MinValue. Otherwise they are copied
        /// and serialized exactly like the recorded times.
        /// </summary>
        private DateTime m_FromMakeTime; 		// 检索条件-起始时间
        private DateTime m_ToMakeTime; 		// 检索条件-终止时间
        private DateTime m_SubmitTime; 		// 提交时间
        private DateTime m_FromSubmitTime; 		// 检索条件-起始时间
        private DateTime m_ToSubmitTime; 		// 检索条件-终止时间
        private string m_strEditMan; 		// 编辑人
        private DateTime m_EditTime; 		// 编辑时间
        private DateTime m_FromEditTime; 		// 检索条件-起始时间
        private DateTime m_ToEditTime; 		// 检索条件-终止时间
        private string m_strRemark; 		// 备注
        #endregion
    }
}
