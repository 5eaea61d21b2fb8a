/*
 * Holds one data record of import, exam, school and class codes, an import state, a fail flag,
 * creator and editor names with their times and time bounds, and a remark, and moves all of it in
 * and out of the base class's formats. Values come in through trimming property setters, through
 * the copy constructor (also used by Clone), or through one of three load paths: SerializationInfo
 * and JSON by key, XML by position. Each save method pairs with a load method, and both must cover
 * the same fields. The XML pair must also keep the same field order.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamImportRegist
{
	/// <summary>
	/// TBrExamImportRegist 的摘要说明。
	/// </summary>
	[Serializable]
	public class TBrExamImportRegist : TBoDatum
	{
		#region Constructor 构造子

		/// <summary>
		/// TBrExamImportRegist 构造函数(缺省)
		/// </summary>
		public TBrExamImportRegist()
		{
			// Strings start empty rather than null, so getters return no null right after this
			// constructor; the two enum-like fields start at Unknown and MakeTime and EditTime at
			// DateTime.MinValue.
			m_strImportCode = string.Empty;
			m_strExamCode = string.Empty;
			m_strSchoolCode = string.Empty;
            m_strClassCode = string.Empty;
			m_ImportState = CoEnumerateInteger.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;

			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;

			m_strRemark = string.Empty;
		}

		/// <summary>
		/// TBrExamImportRegist 构造函数(一参数)
		/// </summary>
		public TBrExamImportRegist(TBrExamImportRegist reference)
		{
			// A null reference returns before any assignment, so the new object keeps language
			// defaults: strings are null, not empty as with the parameterless constructor, and
			// every DateTime field holds DateTime.MinValue.
			if(reference == null) return;

			// Values are read through the public getters and written straight to fields, so they
			// skip the setters' Trim; strings are immutable and setters replace the reference, so
			// both objects can share string instances without a change to one showing in the
			// other.
			m_strImportCode = reference.ImportCode;
			m_strExamCode = reference.ExamCode;
			m_strSchoolCode = reference.SchoolCode;
			m_strClassCode = reference.ClassCode;
			m_ImportState = reference.ImportState;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// The From/To time bounds are copied here even though the parameterless constructor
			// leaves them unassigned.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;

			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;

			m_strRemark = reference.Remark;
		}

		#endregion


		#region ISerializeable 接口

		/// <summary>
		/// TBrExamImportRegist 构造函数(2参数)
		/// </summary>
		protected TBrExamImportRegist(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 属性 Attribute

		/// <summary>
		/// ImportCode 属性
		/// </summary>
		public string ImportCode
		{
			get { return m_strImportCode; }
			// The setter trims leading and trailing whitespace, e.g. "  A01 " is stored as "A01";
			// a null value throws NullReferenceException because Trim is called on it.
			set { m_strImportCode = value.Trim(); }
		}

		/// <summary>
		/// ExamCode 属性
		/// </summary>
		public string ExamCode
		{
			get { return m_strExamCode; }
			set { m_strExamCode = value.Trim(); }
		}

		/// <summary>
		/// SchoolCode 属性
		/// </summary>
		public string SchoolCode
		{
			get { return m_strSchoolCode; }
			// Trimmed the same way as ImportCode, so null throws here as well.
			set { m_strSchoolCode = value.Trim(); }
		}

		/// <summary>
		/// ClassCode 属性
		/// </summary>
		public string ClassCode
		{
			get { return m_strClassCode; }
			set { m_strClassCode = value.Trim(); }
		}

		/// <summary>
		/// ImportState 属性
		/// </summary>
		public CoEnumerateInteger ImportState
		{
			get { return m_ImportState; }
			// No validation; any value, Unknown included, is stored as given.
			set { m_ImportState = value; }
		}

		/// <summary>
		/// IsFail 属性
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		/// <summary>
		/// MakeMan 属性
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			// Like the code properties, a null name throws and surrounding spaces are dropped.
			set { m_strMakeMan = value.Trim(); }
		}
		/// <summary>
		/// MakeTime 属性
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// Stored as given with no range check; DateTime.MinValue is what the constructors
			// leave when no time has been set.
			set { m_MakeTime = value; }
		}
        /// <summary>
        /// FromMakeTime 属性
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            // FromMakeTime and ToMakeTime are independent values; nothing in this class checks
            // that From is not later than To.
            set { m_FromMakeTime = value; }
        }
        /// <summary>
        /// ToMakeTime 属性
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

		/// <summary>
		/// EditMan 属性
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}
		/// <summary>
		/// EditTime 属性
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}
        /// <summary>
        /// FromEditTime 属性
        /// </summary>
        public DateTime FromEditTime
        {
            // Like the make-time pair, the edit-time bounds are stored separately with no ordering
            // check.
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }
        /// <summary>
        /// ToEditTime 属性
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }

		/// <summary>
		/// Remark 属性
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			// A remark made only of spaces becomes an empty string after trimming.
			set { m_strRemark = value.Trim(); }
		}

		#endregion

		#region 序列化 Serialize
		/// <summary>
		/// DeSerialize 函数
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Values are looked up by key, so the read order need not match Serialize, but every
			// key must have been written under the same name; SerializationInfo throws
			// SerializationException for a missing key. Assigning fields directly skips the
			// trimming setters.
			m_strImportCode = info.GetString("ImportCode");
			m_strExamCode = info.GetString("ExamCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_strClassCode = info.GetString("ClassCode");
			// The enum-like fields come back through GetValue and a cast to the same type passed
			// as typeof when they were added.
			m_ImportState = (CoEnumerateInteger) info.GetValue("ImportState", typeof(CoEnumerateInteger));
			m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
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
		/// Serialize 函数
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each key equals the property name; renaming one here means renaming it in
			// Deserialize too, or data written under the old name will fail to load.
			info.AddValue("ImportCode", m_strImportCode, typeof(string));
			info.AddValue("ExamCode", m_strExamCode , typeof(string));
			info.AddValue("SchoolCode", m_strSchoolCode , typeof(string));
			info.AddValue("ClassCode", m_strClassCode , typeof(string));
			info.AddValue("ImportState", m_ImportState , typeof(CoEnumerateInteger));
			info.AddValue("IsFail", m_IsFail , typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan , typeof(string));
			info.AddValue("MakeTime", m_MakeTime , typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime , typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime , typeof(DateTime));

			info.AddValue("EditMan", m_strEditMan , typeof(string));
			info.AddValue("EditTime", m_EditTime , typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime , typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime , typeof(DateTime));

			info.AddValue("Remark", m_strRemark , typeof(string));
		}

		/// <summary>
		/// XmlDeserialize 函数
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Unlike the SerializationInfo pair, this reader is positional: each Deserialize call
			// consumes the next element, so fields must be read in exactly the order XmlSerialize
			// writes them, and moving or inserting a field on one side shifts every later value
			// onto the wrong field and type.
			XmlSerializer serializer = new XmlSerializer(typeof(string));
			m_strImportCode = (string) serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strExamCode = (string) serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string) serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strClassCode = (string) serializer.Deserialize(reader);

			// A new XmlSerializer is built for each type because a serializer handles only the
			// type it was created for.
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ImportState = (CoEnumerateInteger) serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string) serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) serializer.Deserialize(reader);


			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string) serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) serializer.Deserialize(reader);


			serializer = new XmlSerializer(typeof(string));
			m_strRemark = (string) serializer.Deserialize(reader);
		}

		/// <summary>
		/// XmlSerialize 函数
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// XmlSerializer names each element after the value's type, so a string becomes a
			// string element, not after the field; only the sequence ImportCode through Remark
			// tells the fields apart when XmlDeserialize reads them back.
			XmlSerializer serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strImportCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExamCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strClassCode);

			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_ImportState);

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
		#endregion
	
		#region ICloneable 接口
		
		/// <summary>
		/// Clone 函数
		/// </summary>
		public override object Clone()
		{
			// Clone delegates to the copy constructor, so it copies exactly the fields that
			// constructor copies.
			return new TBrExamImportRegist(this);
		}

		#endregion

		#region 方法 Method

		#region JSON 格式数据
		/// <summary>
		/// 保存为 Json 格式(覆盖父类函数)
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Keys match the property names used by Serialize; each field is written through the
			// base class's JsonSet helper for its type.
			base.JsonSetString(element, "ImportCode", m_strImportCode);
			base.JsonSetString(element, "ExamCode", m_strExamCode);
			base.JsonSetString(element, "SchoolCode", m_strSchoolCode);
			base.JsonSetString(element, "ClassCode", m_strClassCode);
			base.JsonSetEnumerateInteger(element, "ImportState", m_ImportState);
			base.JsonSetBooleanType(element, "IsFail", m_IsFail);
			base.JsonSetString(element, "MakeMan", m_strMakeMan);
			base.JsonSetDateTime(element, "MakeTime", m_MakeTime);
			base.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			base.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);

			base.JsonSetString(element, "EditMan", m_strEditMan);
			base.JsonSetDateTime(element, "EditTime", m_EditTime);
			base.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			base.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);

			base.JsonSetString(element, "Remark", m_strRemark);
		}
		
		/// <summary>
		/// 从 Json 格式读入(覆盖父类函数)
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Reads the same keys SaveToJsonElement writes, so Hashtable order does not matter;
			// results go straight into fields and therefore are not trimmed.
			m_strImportCode = base.JsonGetString(element, "ImportCode");
			m_strExamCode = base.JsonGetString(element, "ExamCode");
			m_strSchoolCode = base.JsonGetString(element, "SchoolCode");
			m_strClassCode = base.JsonGetString(element, "ClassCode");
			m_ImportState = base.JsonGetEnumerateInteger(element, "ImportState");
			m_IsFail = base.JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = base.JsonGetString(element, "MakeMan");
			m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");

			m_strEditMan = base.JsonGetString(element, "EditMan");
			m_EditTime = base.JsonGetDateTime(element, "EditTime");
			m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");

			m_strRemark = base.JsonGetString(element, "Remark");
		}
		#endregion
		#endregion

		#region 成员 Member

		/// <summary>
		/// Backing fields; the string ones are trimmed only when set through properties, not when
		/// filled by a constructor or any load path.
		/// </summary>
		private string	m_strImportCode;
		private string	m_strExamCode;
		private string	m_strSchoolCode;
		private	string	m_strClassCode;
		private CoEnumerateInteger m_ImportState;
		private CoBooleanType m_IsFail;
		private string	m_strMakeMan;
		private DateTime	m_MakeTime;
        /// <summary>
        /// These four From/To fields have no initializer and are not assigned by the parameterless
        /// constructor, so they hold default(DateTime) until set.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;

		private string	m_strEditMan;
		private DateTime	m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;

		private string	m_strRemark;

		#endregion
	}
}
