/*
 * Holds one homework-list entry: list, detail and student codes, creator and editor codes with
 * their times, a remark and a failure flag of type CoBooleanType. Besides each single time it
 * keeps a from value and a to value for both the make time and the edit time. The TBoDatum
 * overrides move all thirteen fields through a SerializationInfo bag, a positional XML sequence
 * and a JSON Hashtable, and Clone goes through the copy constructor, so a new field has to be
 * added to every one of these paths to survive a round trip.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections;
using System.Text;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.HomeWorkAssignList
{
	/// <summary>
	/// 家庭作業清單
	/// </summary>
    [Serializable]
    public class TBrHomeWorkAssignList : TBoDatum
    {
        private string m_strListCode;
        private string m_strDetailCode;
        private string m_strStudentCode;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// The parameterless constructor gives the four from/to times no explicit value, so they
        /// hold default(DateTime), which equals DateTime.MinValue, the same starting value given to
        /// MakeTime and EditTime.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;
        /// <summary>
        /// IsFail starts at CoBooleanType.Unknown in the parameterless constructor, while the copy
        /// constructor carries over whatever value the source holds.
        /// </summary>
        private CoBooleanType m_IsFail;

        /// <summary>
        /// Gives every string field an empty value and both single times DateTime.MinValue, so a
        /// fresh record holds no null string.
        /// </summary>
        public TBrHomeWorkAssignList()
        {
            m_strListCode = string.Empty;
            m_strDetailCode = string.Empty;
            m_strStudentCode = string.Empty;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
            m_IsFail = CoBooleanType.Unknown;
        }

        /// <summary>
        /// Copies all thirteen fields, including the four range times, directly from the backing
        /// values of reference; the setters and their trimming are not involved.
        /// </summary>
        public TBrHomeWorkAssignList(TBrHomeWorkAssignList reference)
        {
            // On null the constructor returns before any assignment and does not chain to the
            // parameterless constructor, so the strings stay null and the times stay at
            // default(DateTime).
            if (reference == null) return;
            m_strListCode = reference.ListCode;
            m_strDetailCode = reference.DetailCode;
            m_strStudentCode = reference.StudentCode;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
            m_IsFail = reference.IsFail;
        }


		/// <summary>
		/// The body is empty, so the field values of an instance built this way depend entirely on
		/// the base constructor.
		/// </summary>
		protected TBrHomeWorkAssignList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }


		/// <summary>
		/// 家庭作業清單代碼
		/// </summary>
		public string ListCode
		{
			get { return m_strListCode; }
			// Trims on assignment, so "  HW-1 " is stored as "HW-1"; passing null throws
			// NullReferenceException, and the same holds for every string setter in this class.
			set { m_strListCode = value.Trim(); }
		}


		/// <summary>
		/// 明細代碼
		/// </summary>
		public string DetailCode
		{
			get { return m_strDetailCode; }
			set { m_strDetailCode = value.Trim(); }
		}


		/// <summary>
		/// 學生代碼
		/// </summary>
		public string StudentCode
		{
			get { return m_strStudentCode; }
			set { m_strStudentCode = value.Trim(); }
		}


		/// <summary>
		/// 建立人代碼
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}


		/// <summary>
		/// 建立時間
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// Time setters store the value exactly as given, with no rounding or change of
			// DateTimeKind.
			set { m_MakeTime = value; }
		}


		/// <summary>
		/// 建立時間(起)
		/// </summary>
		public DateTime FromMakeTime
		{
			// FromMakeTime and ToMakeTime are stored independently of each other and of MakeTime;
			// the setters accept the two bounds in any order.
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}


		/// <summary>
		/// 建立時間(迄)
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}


		/// <summary>
		/// 修改人代碼
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}


		/// <summary>
		/// 修改時間
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}


		/// <summary>
		/// 修改時間(起)
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}


		/// <summary>
		/// 修改時間(迄)
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}


		/// <summary>
		/// 備註
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			// Remark is trimmed like the code fields, so a remark made only of spaces is stored as
			// an empty string.
			set { m_strRemark = value.Trim(); }
		}


		/// <summary>
		/// 是否失敗
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}


        /// <summary>
        /// Each value is fetched by its key, so the order here can differ from Serialize, but every
        /// key must match; a missing key makes SerializationInfo throw SerializationException.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strListCode = info.GetString("ListCode");
            m_strDetailCode = info.GetString("DetailCode");
            m_strStudentCode = info.GetString("StudentCode");
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            m_strRemark = info.GetString("Remark");
            // The flag goes through GetValue with an explicit type and a cast, since
            // SerializationInfo has no typed getter for CoBooleanType.
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
        }


        /// <summary>
        /// Writes thirteen name/value pairs, one per field, under the same keys Deserialize reads;
        /// the range times are written even while they still hold DateTime.MinValue.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ListCode", m_strListCode, typeof(string));
            info.AddValue("DetailCode", m_strDetailCode, typeof(string));
            info.AddValue("StudentCode", m_strStudentCode, typeof(string));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
        }


        /// <summary>
        /// Reads thirteen XML elements purely by position, in the order XmlSerialize wrote them:
        /// four strings, three times, a string, three times, a string and the flag.
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            System.Xml.Serialization.XmlSerializer serializer;

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strListCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strDetailCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strStudentCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
            // Each call consumes one element, so if a string element were missing from the stream,
            // this DateTime serializer would meet the next string element instead and throw
            // InvalidOperationException.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRemark = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
        }


        /// <summary>
        /// Writes each field as a separate root element through a serializer built for its type, in
        /// the order XmlDeserialize expects; a new field must be inserted at the same position in
        /// both methods.
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            System.Xml.Serialization.XmlSerializer serializer;

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strListCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strDetailCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strStudentCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRemark);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
        }


        /// <summary>
        /// Returns a separate instance from the copy constructor, so setting a property on the
        /// clone leaves this record as it was.
        /// </summary>
        public override object Clone()
        {
            return new TBrHomeWorkAssignList(this);
        }


        /// <summary>
        /// Save this entity into the target collection
        /// </summary>
        /// <param name="element">target collection</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
			// Each key here pairs with the same key in LoadFromJsonElement; renaming a key on only
			// one side breaks that pairing.
			JsonSetString(element, "ListCode", m_strListCode);
			JsonSetString(element, "DetailCode", m_strDetailCode);
			JsonSetString(element, "StudentCode", m_strStudentCode);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			// Times, including the range bounds, go through JsonSetDateTime and the flag through
			// JsonSetBooleanType, the typed helpers matching JsonGetDateTime and
			// JsonGetBooleanType on load.
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
        }


        /// <summary>
        /// Load this entity from the target collection
        /// </summary>
        /// <param name="element">target collection</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
			// Fills every field from the Hashtable by key, writing the backing fields directly, so
			// loaded strings are not trimmed the way setter input is.
			m_strListCode = JsonGetString(element, "ListCode");
			m_strDetailCode = JsonGetString(element, "DetailCode");
			m_strStudentCode = JsonGetString(element, "StudentCode");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
        }
	}
}
