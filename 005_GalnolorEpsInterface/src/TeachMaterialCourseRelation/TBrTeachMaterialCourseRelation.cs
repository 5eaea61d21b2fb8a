/*
 * Holds one record linking a teaching material code, a course code and a grade code, together with
 * failure and deletion flags, maker and editor names with their times, paired From/To time values
 * and a remark. The record moves through four channels, each built from overrides of TBoDatum
 * members: binary serialization by key, XML by position, a JSON hashtable by key, and Clone
 * through the copy constructor. Every field appears in each channel. A field added to the class
 * must therefore go into all six read and write methods and into the copy constructor.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;




namespace Galnolor.EpsInterface.TeachMaterialCourseRelation
{
    /// <summary>
    /// 关于教材版本，课程类型关系实体表类的说明
    /// </summary>
    [System.Serializable]
    public class TBrTeachMaterialCourseRelation : TBoDatum
    {
        /// <summary>
        /// Every string field is stored trimmed when written through its property; the
        /// serialization, XML and JSON readers assign the fields directly and keep whatever text
        /// they receive, surrounding spaces included.
        /// </summary>
        private String m_strRealationCode;
        private String m_strTeachingMaterialCode;
        private String m_strCourseCode;
        private String m_strGradeCode;
        /// <summary>
        /// Flags use CoBooleanType rather than bool; both start as Unknown in the parameterless
        /// constructor.
        /// </summary>
        private CoBooleanType m_IsFail;
        private String m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// The From/To time pairs get no value in the parameterless constructor, so they keep the
        /// default DateTime, which equals DateTime.MinValue, the same value that constructor gives
        /// MakeTime and EditTime.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private String m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private String m_strRemark;
        private CoBooleanType m_IsDelete;

        /// <summary>
        /// Starts strings as String.Empty rather than null, so the string getters on a fresh record
        /// return empty text.
        /// </summary>
        public TBrTeachMaterialCourseRelation()
            : base()
        {
            m_strRealationCode = String.Empty;
            m_strTeachingMaterialCode = String.Empty;
            m_strCourseCode = String.Empty;
            m_strGradeCode = String.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
            m_IsDelete = CoBooleanType.Unknown;
        }

        /// <summary>
        /// Copies each value from the source's getters; strings are immutable and the DateTimes are
        /// values, so later changes to either record's strings or times do not reach the other.
        /// </summary>
        public TBrTeachMaterialCourseRelation(TBrTeachMaterialCourseRelation reference)
        {
            // A null source leaves this record at language defaults rather than those of the
            // parameterless constructor, so its strings stay null instead of String.Empty.
            if(reference == null)
                return;
            // Fields are assigned directly, bypassing the trimming setters, so text is copied
            // exactly as the source holds it.
            m_strRealationCode = reference.RealationCode;
            m_strTeachingMaterialCode = reference.TeachingMaterialCode;
            m_strCourseCode = reference.CourseCode;
            m_strGradeCode = reference.GradeCode;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            // The time pairs go through their properties, whose setters store the value unchanged,
            // so the result is the same as a direct field assignment.
            this.FromMakeTime = reference.FromMakeTime;
            this.ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            this.FromEditTime = reference.FromEditTime;
            this.ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
            m_IsDelete = reference.IsDelete;
        }

        /// <summary>
        /// The body sets nothing itself; the fields are left to whatever the base constructor does
        /// with info and context.
        /// </summary>
        protected TBrTeachMaterialCourseRelation(SerializationInfo info, StreamingContext context) : base(info,context)
        {
        }

        /// <summary>
        /// 属性
        /// </summary>
        public String RealationCode
        {
            get
            {
                return m_strRealationCode;
            }
            set
            {
                // Trim removes leading and trailing white space, so " A01 " is stored as "A01"; a
                // null value makes Trim throw NullReferenceException, so String.Empty is the way
                // to clear a code.
                m_strRealationCode = value.Trim();
            }
        }

        public String TeachingMaterialCode
        {
            get
            {
                return m_strTeachingMaterialCode;
            }
            set
            {
                m_strTeachingMaterialCode = value.Trim();
            }
        }

        public String CourseCode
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

        public String GradeCode
        {
            get
            {
                return m_strGradeCode;
            }
            set
            {
                m_strGradeCode = value.Trim();
            }
        }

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

        public String MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
             set
            {
                // Same trimming rule as the code properties; a null name throws.
                m_strMakeMan = value.Trim();
            }
        }
		public  DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// Stored exactly as given, with no range check and no check of its order against
				// EditTime.
				m_MakeTime = value;
			}
		}

		public  DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				// Not compared with ToMakeTime, so a From value later than its To value is kept as
				// is.
				m_FromMakeTime = value;
			}
		}

		public  DateTime ToMakeTime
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

        public String EditMan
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
		public  DateTime EditTime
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

		public  DateTime FromEditTime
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

		public  DateTime ToEditTime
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

        public String Remark
        {
            get
            {
                return m_strRemark;
            }
             set
            {
                // Trimming applies here too, so leading indentation and trailing line breaks in
                // the remark text are dropped.
                m_strRemark = value.Trim();
            }
        }

        public CoBooleanType IsDelete
        {
            get
            {
                return m_IsDelete;
            }
            set
            {
                m_IsDelete = value;
            }
        }
        /// <summary>
        /// Gives an independent copy built by the copy constructor; the object returned has to be
        /// cast back to TBrTeachMaterialCourseRelation by the caller.
        /// </summary>
        public override object Clone()
        {
            return new TBrTeachMaterialCourseRelation(this);
        }
        /// <summary>
        /// 和序列化/反序列化相关的函数
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Reads each field by the key Serialize wrote it under; the keys must match exactly,
            // since GetString, GetDateTime and GetValue throw SerializationException when a key is
            // absent.
            m_strRealationCode = info.GetString("RealationCode");
            m_strTeachingMaterialCode = info.GetString("TeachingMaterialCode");
            m_strCourseCode = info.GetString("CourseCode");
            m_strGradeCode = info.GetString("GradeCode");
            // GetValue returns an object that is cast back to CoBooleanType, the type recorded for
            // this key in Serialize.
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
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
        }

        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each value is written with its declared type so the reader can ask for the same type
            // back; the keys as spelled here are the stored format, and changing one loses that
            // value in data already written.
            info.AddValue("RealationCode", m_strRealationCode, typeof(string));
            info.AddValue("TeachingMaterialCode", m_strTeachingMaterialCode, typeof(string));
            info.AddValue("CourseCode", m_strCourseCode, typeof(string));
            info.AddValue("GradeCode", m_strGradeCode, typeof(string));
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
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
        }

        /// <summary>
        /// Reads the fields in fixed order with no names: each XmlSerializer takes the next element
        /// for its type, so this sequence must mirror XmlSerialize one for one, and reading a
        /// string where a DateTime element was written makes Deserialize throw
        /// InvalidOperationException.
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            XmlSerializer serial;
            // A new serializer is built for each field, matching the type of the field that
            // follows.
            serial = new XmlSerializer(typeof(string));
            m_strRealationCode = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strTeachingMaterialCode = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strCourseCode = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strGradeCode = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strRemark = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)serial.Deserialize(reader);
        }

        /// <summary>
        /// Writes one element per field in the order XmlDeserialize reads them; a field inserted at
        /// different spots in the two methods shifts every value after it.
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            XmlSerializer serial;
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strRealationCode);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strTeachingMaterialCode);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strCourseCode);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strGradeCode);
            serial = new XmlSerializer(typeof(CoBooleanType));
            serial.Serialize(writer, m_IsFail);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strMakeMan);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_MakeTime);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_FromMakeTime);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_ToMakeTime);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strEditMan);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_EditTime);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_FromEditTime);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_ToEditTime);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strRemark);
            serial = new XmlSerializer(typeof(CoBooleanType));
            serial.Serialize(writer, m_IsDelete);
        }

        /// <summary>
        /// Stores each field in the hashtable under its name; unlike the XML path, the order of
        /// these calls does not matter, only the key names shared with LoadFromJsonElement.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "RealationCode", m_strRealationCode);
            JsonSetString(element, "TeachingMaterialCode", m_strTeachingMaterialCode);
            JsonSetString(element, "CourseCode", m_strCourseCode);
            JsonSetString(element, "GradeCode", m_strGradeCode);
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
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
        }

        /// <summary>
        /// Reads back by the same key names SaveToJsonElement writes; the handling of an absent key
        /// rests with the JsonGet helpers of the base class.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strRealationCode = JsonGetString(element, "RealationCode");
            m_strTeachingMaterialCode = JsonGetString(element, "TeachingMaterialCode");
            m_strCourseCode = JsonGetString(element, "CourseCode");
            m_strGradeCode = JsonGetString(element, "GradeCode");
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
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
        }

    }
}
