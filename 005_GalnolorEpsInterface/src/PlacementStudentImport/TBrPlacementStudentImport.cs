/*
 * Holds one placement-student import record as a TBoDatum subclass: import and school-year codes,
 * an import state, a failure flag, creator and editor with their times, From/To time bounds and a
 * remark. Values enter through the properties, where the string setters trim and the enum and date
 * setters store as given. The same thirteen fields are written and read by three matched pairs of
 * overrides: binary through named SerializationInfo keys, XML as a fixed sequence of elements, and
 * JSON through a Hashtable with the same key names. Clone goes through the copy constructor, so a
 * new field must be added to the constructors and to every pair.
 */
using System;
using System.Data;
using System.Text;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Data.SqlClient;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementStudentImport
{
    /// <summary>
	/// 安置生接口信息
	/// </summary>
	[Serializable]
    public class TBrPlacementStudentImport : TBoDatum
    {
        private string m_strImportCode;
        private string m_strSchoolYearCode;
        /// <summary>
        /// Starts as CoEnumerateInteger.Unknown, while m_IsFail below starts from a raw cast
        /// instead of a named member.
        /// </summary>
        private CoEnumerateInteger m_IsImport;
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private System.DateTime m_MakeTime;
        /// <summary>
        /// With m_ToMakeTime this pair bounds MakeTime, as m_FromEditTime and m_ToEditTime bound
        /// EditTime. The constructors leave all four at default(DateTime), which equals
        /// DateTime.MinValue. Nothing in this class compares them.
        /// </summary>
        private System.DateTime m_FromMakeTime;
        private System.DateTime m_ToMakeTime;
        private string m_strEditMan;
        private System.DateTime m_EditTime;
        private System.DateTime m_FromEditTime;
        private System.DateTime m_ToEditTime;
        private string m_strRemark;

	    	#region ================================== 构造
		public TBrPlacementStudentImport()
		{
            //常规信息

		    m_strImportCode = string.Empty;
		    m_strSchoolYearCode = string.Empty;
		    m_IsImport = CoEnumerateInteger.Unknown;
		    // The failure flag holds the value -1 cast to CoBooleanType, not a named member, so
		    // code testing for "not yet set" must compare against the same cast.
		    m_IsFail = unchecked((CoBooleanType)(-1));
		    m_strMakeMan = string.Empty;
		    // MinValue marks a time that has not been set; EditTime starts the same way.
		    m_MakeTime = System.DateTime.MinValue;
		    m_strEditMan = string.Empty;
		    m_EditTime = System.DateTime.MinValue;
		    m_strRemark = string.Empty;
		}
	
    	/// <summary>
    	/// 复制构造函数
    	/// </summary>
    	/// <param name="reference"></param>
		public TBrPlacementStudentImport(TBrPlacementStudentImport reference)
		{
            // With a null reference the fields keep their CLR defaults: strings null, enums 0,
            // dates MinValue. That differs from the parameterless constructor, which sets empty
            // strings, Unknown and -1.
            if (reference == null) return;

            // Reads through the getters and writes the fields directly, so values are not trimmed
            // a second time. Only fields declared in this class are copied.
            m_strImportCode = reference.ImportCode;
            m_strSchoolYearCode = reference.SchoolYearCode;
            m_IsImport = reference.IsImport;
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
        /// The body sets nothing. Any field values after binary deserialization come from what the
        /// base class does with info, such as calling the Deserialize override below.
        /// </summary>
        protected TBrPlacementStudentImport(SerializationInfo info,StreamingContext context) : base(info,context)
		{
		}
		#endregion

		#region ================================== 属性

        public string ImportCode
        {
            get { return m_strImportCode; }
            // Trims on the way in, so " A01 " is stored as "A01". A null value throws
            // NullReferenceException from Trim, and the same holds for every trimming setter here.
            set { m_strImportCode = value.Trim(); }
        }

        public String SchoolYearCode
        {
            get { return m_strSchoolYearCode; }
            set { m_strSchoolYearCode = value.Trim();}
	    }

        public CoEnumerateInteger IsImport
        {
            get { return m_IsImport; }
            // No range check: any CoEnumerateInteger value, named or not, is stored as given.
            set { m_IsImport = value; }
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

        public System.DateTime MakeTime
        {
            get { return m_MakeTime; }
            // Stored unchanged, with no rounding or time-zone conversion; the other DateTime
            // setters behave the same.
            set { m_MakeTime = value; }
        }
        public System.DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }
        public System.DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }

        public System.DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }
        public System.DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }
        public System.DateTime ToEditTime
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

		#region ================================== 序列化函数

		#region ---------------------------------- 二进制序列化
		/// <summary>
		/// Function:反系列化函数(能将系列化的数据还原)
		/// Input:SerializationInfo info / StreamingContext context
		/// Output:
		/// 二进制反系列化函数,
		/// 能从串行流中恢复
		/// </summary>
		/// <param name="info">系列化信息成员</param>
		/// <param name="context">系列化语境成员</param>
        protected override void Deserialize(SerializationInfo info,StreamingContext context)
		{
            // Each key must match the name used in Serialize exactly. SerializationInfo throws
            // SerializationException when a key is absent, so data written before a field was
            // added cannot be read back.
            m_strImportCode = info.GetString("ImportCode");
            m_strSchoolYearCode = info.GetString("SchoolYearCode");
            // GetValue returns a boxed object, so the enum is read by type and then cast back.
            m_IsImport = (CoEnumerateInteger)info.GetValue("IsImport", typeof(CoEnumerateInteger));
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // Values restored here bypass the property setters, so strings are not trimmed again.
            m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// Function:序列化函数
		/// Input:SerializationInfo info / StreamingContext context
		/// Output:
		/// 二进制序列化函数
		/// </summary>
		/// <param name="info">系列化信息成员</param>
		/// <param name="context">系列化语境成员</param>
		protected override void Serialize(SerializationInfo info,StreamingContext context)
		{
            // Passing the declared type with each value lets Deserialize ask for the same type
            // under the same key.
            info.AddValue("ImportCode", m_strImportCode, typeof(string));
            info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
            info.AddValue("IsImport", m_IsImport, typeof(CoEnumerateInteger));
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
		#endregion

		#region ---------------------------------- XML序列化
        /// <summary>
        /// 行反序列化
        /// </summary>
        /// <param name="reader"></param>
        protected override void XmlDeserialize(XmlReader reader)
		{
            XmlSerializer formatter;

            // Fields are read by position, with no names in the stream: each Deserialize call
            // consumes the next element. The order here must match XmlSerialize exactly, or values
            // land in the wrong fields or the cast fails.
            formatter = new XmlSerializer(typeof(string));
            m_strImportCode = (string)formatter.Deserialize(reader);
            formatter = new XmlSerializer(typeof(string));
            m_strSchoolYearCode = (string)formatter.Deserialize(reader);
            formatter = new XmlSerializer(typeof(CoEnumerateInteger));
            m_IsImport = (CoEnumerateInteger)formatter.Deserialize(reader);
            formatter = new XmlSerializer(typeof(CoBooleanType));
            // The enum is read with its own serializer type, matching the CoBooleanType serializer
            // used when writing.
            m_IsFail = (CoBooleanType)formatter.Deserialize(reader);
            formatter = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)formatter.Deserialize(reader);
            formatter = new XmlSerializer(typeof(System.DateTime));
            m_MakeTime = (System.DateTime)formatter.Deserialize(reader);
            formatter = new XmlSerializer(typeof(System.DateTime));
            m_FromMakeTime = (System.DateTime)formatter.Deserialize(reader);
            formatter = new XmlSerializer(typeof(System.DateTime));
            m_ToMakeTime = (System.DateTime)formatter.Deserialize(reader);
            formatter = new XmlSerializer(typeof(string));
            m_strEditMan = (string)formatter.Deserialize(reader);
            formatter = new XmlSerializer(typeof(System.DateTime));
            m_EditTime = (System.DateTime)formatter.Deserialize(reader);
            formatter = new XmlSerializer(typeof(System.DateTime));
            m_FromEditTime = (System.DateTime)formatter.Deserialize(reader);
            formatter = new XmlSerializer(typeof(System.DateTime));
            m_ToEditTime = (System.DateTime)formatter.Deserialize(reader);
            formatter = new XmlSerializer(typeof(string));
            // Remark is the last element read, matching the last element written in XmlSerialize.
            m_strRemark = (string)formatter.Deserialize(reader);
		}

        /// <summary>
        /// 行序列化
        /// </summary>
        /// <param name="writer"></param>
        protected override void XmlSerialize(XmlWriter writer)
		{
            XmlSerializer serializer;

            // Writes one standalone element per field in a fixed order, and that order is the only
            // thing XmlDeserialize relies on. A null string field is written in the serializer's
            // nil form.
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strImportCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSchoolYearCode);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_IsImport);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_MakeTime);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_EditTime);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRemark);
		}
		#endregion

		#region ---------------------------------- 克隆
		/// <summary>
		/// clone
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
            // All fields are strings, enums or DateTime values, so the copy made by the copy
            // constructor shares no mutable state with the original.
            return new TBrPlacementStudentImport(this);
		}
		#endregion

        #region ---------------------------------- JSON
        /// <summary>
        /// 保存至元素
        /// </summary>
        /// <param name="element"></param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Uses the same key names as the binary form. The typed helpers from the base class
            // decide how each enum and date is represented in the Hashtable.
            JsonSetString(element, "ImportCode", m_strImportCode);
            JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
            JsonSetEnumerateInteger(element, "IsImport", m_IsImport);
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
        /// 读取
        /// </summary>          
        /// <param name="element"></param>          
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads by the keys SaveToJsonElement writes, and LoadFromJsonElement assigns fields
            // directly, so the property setters do not trim the loaded strings.
            m_strImportCode = JsonGetString(element, "ImportCode");
            m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
            m_IsImport = JsonGetEnumerateInteger(element, "IsImport");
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

        #endregion
    }
}
