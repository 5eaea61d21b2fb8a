/*
 * Holds one teaching-note record as eighteen private fields and carries them through several
 * representations: a copy constructor used by Clone, name-keyed binary serialization, positional
 * XML, and a hashtable used for JSON. Each of the four persistence methods touches the same
 * eighteen fields, so adding or removing a field means editing the constructors, the properties
 * and all four methods together. The string properties trim on set, but every load path writes the
 * fields directly, so loaded text keeps any surrounding whitespace it arrived with. The XML pair
 * is the one place where the order of the steps, rather than key names, ties reading to writing.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.Serialization;
using Galnolor.CoCommon; 
using Galnolor.CoDatabase;
using Galnolor.CoBusiness; 

namespace Galnolor.EpsInterface.OfficeTeachNotes
{

	/// <summary>
	/// Serializable record deriving from TBoDatum; the serialization, XML, JSON and Clone members
	/// below are overrides of that base type's hooks, each filled in with this class's own field
	/// list.
	/// </summary>
	[Serializable]
	public class TBrOfficeTeachNotes : TBoDatum
	{
		private string m_strTeachNotesID;//教学笔记ID
		private string m_strTeachContent;//教学内容
		private DateTime m_StartDate;//提交日期
		/// <summary>
		/// The From/To fields come in pairs beside StartDate, EndDate, MakeTime and EditTime; the
		/// default constructor assigns none of them, so they start at default(DateTime), which is
		/// the same value as DateTime.MinValue.
		/// </summary>
		private DateTime m_FromStartDate;
        private DateTime m_ToStartDate;
        private DateTime m_EndDate;//教学日期
        private DateTime m_FromEndDate;
        private DateTime m_ToEndDate;
        /// <summary>
        /// Holds a CoBooleanType rather than a bool; the default constructor starts it at
        /// CoBooleanType.Unknown, and the JSON path reads and writes it with the boolean-type
        /// helpers.
        /// </summary>
        private CoBooleanType m_IsFail;//是否有效
        private string m_strMakeMan;//登记人
        private DateTime m_MakeTime;//登记时间
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;//修改人
        private DateTime m_EditTime;//修改时间
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;//备注

        #region 构造函数

        /// <summary>
        /// Sets the strings to empty and the single dates to DateTime.MinValue, so a fresh record
        /// has no null strings; the range bounds are left at their default, which also equals
        /// DateTime.MinValue.
        /// </summary>
        public TBrOfficeTeachNotes()
        {
            this.m_strTeachNotesID = string.Empty;
            this.m_strTeachContent = string.Empty;
            this.m_StartDate = DateTime.MinValue;
            this.m_EndDate = DateTime.MinValue;
            this.m_IsFail = CoBooleanType.Unknown;
            this.m_strMakeMan = string.Empty;
            this.m_MakeTime = DateTime.MinValue;
            this.m_strEditMan = string.Empty;
            this.m_EditTime = DateTime.MinValue;
            this.m_strRemark = string.Empty;
        }

		/// <summary>
		/// Copies every field from reference through its getters, which return stored values
		/// untouched, so nothing is trimmed again. With a null reference it returns before any
		/// assignment and, unlike the default constructor, leaves the strings null rather than
		/// empty and IsFail at default(CoBooleanType).
		/// </summary>
		public TBrOfficeTeachNotes( TBrOfficeTeachNotes reference )
		{
			if( reference == null ) return;
			this.m_strTeachNotesID = reference.TeachNotesID;
			this.m_strTeachContent = reference.TeachContent;
			this.m_StartDate = reference.StartDate;
			this.m_FromStartDate = reference.FromStartDate;
            this.m_ToStartDate = reference.ToStartDate;
            this.m_EndDate = reference.EndDate;
            this.m_FromEndDate = reference.FromEndDate;
            this.m_ToEndDate = reference.ToEndDate;
            this.m_IsFail = reference.IsFail;
            this.m_strMakeMan = reference.MakeMan;
            this.m_MakeTime = reference.MakeTime;
            this.m_FromMakeTime = reference.FromMakeTime;
            this.m_ToMakeTime = reference.ToMakeTime;
            this.m_strEditMan = reference.EditMan;
            this.m_EditTime = reference.EditTime;
            this.m_FromEditTime = reference.FromEditTime;
            this.m_ToEditTime = reference.ToEditTime;
            this.m_strRemark = reference.Remark;
		}
		

		/// <summary>
		/// Constructor for the SerializationInfo path; it passes info and context on to TBoDatum
		/// and assigns no fields itself, while Deserialize below is the override that reads the
		/// eighteen named values.
		/// </summary>
		protected TBrOfficeTeachNotes( SerializationInfo info, StreamingContext context ) : base( info, context ) {}
		#endregion
		
        #region 属性

        public string TeachNotesID
        {
            get { return this.m_strTeachNotesID; }
            // Trims on set, so " N001 " is stored as "N001"; a null value throws
            // NullReferenceException from Trim. TeachContent, MakeMan, EditMan and Remark behave
            // the same way.
            set { this.m_strTeachNotesID = value.Trim(); }
        }

        public string TeachContent
        {
            get { return this.m_strTeachContent; }
            set { this.m_strTeachContent = value.Trim(); }
        }

        public DateTime StartDate
        {
            set { this.m_StartDate = value; }
            get { return this.m_StartDate; }
        }

        /// <summary>
        /// No check ties FromStartDate to ToStartDate, so a lower bound later than its upper bound
        /// is stored as given; the same holds for the EndDate, MakeTime and EditTime pairs.
        /// </summary>
        public DateTime FromStartDate
        {
            set { this.m_FromStartDate = value; }
            get { return this.m_FromStartDate; }
        }
        public DateTime ToStartDate
        {
            set { this.m_ToStartDate = value; }
            get { return this.m_ToStartDate; }
        }

        public DateTime EndDate
        {
            set { this.m_EndDate = value; }
            get { return this.m_EndDate; }
        }

        public DateTime FromEndDate
        {
            set { this.m_FromEndDate = value; }
            get { return this.m_FromEndDate; }
        }
        public DateTime ToEndDate
        {
            set { this.m_ToEndDate = value; }
            get { return this.m_ToEndDate; }
        }

        public CoBooleanType IsFail
        {
            set { this.m_IsFail = value; }
            get { return this.m_IsFail; }
        }

        public string MakeMan
        {
            get { return this.m_strMakeMan; }
            set { this.m_strMakeMan = value.Trim(); }
        }

        public DateTime MakeTime
        {
            set { this.m_MakeTime = value; }
            get { return this.m_MakeTime; }
        }

        public DateTime FromMakeTime
        {
            set { this.m_FromMakeTime = value; }
            get { return this.m_FromMakeTime; }
        }
        public DateTime ToMakeTime
        {
            set { this.m_ToMakeTime = value; }
            get { return this.m_ToMakeTime; }
        }

        public string EditMan
        {
            get { return this.m_strEditMan; }
            set { this.m_strEditMan = value.Trim(); }
        }

        public DateTime EditTime
        {
            set { this.m_EditTime = value; }
            get { return this.m_EditTime; }
        }

        public DateTime FromEditTime
        {
            set { this.m_FromEditTime = value; }
            get { return this.m_FromEditTime; }
        }
        public DateTime ToEditTime
        {
            set { this.m_ToEditTime = value; }
            get { return this.m_ToEditTime; }
        }

        public string Remark
        {
            get { return this.m_strRemark; }
            set { this.m_strRemark = value.Trim(); }
        } 

        #endregion
		#region 序列化

		/// <summary>
		/// Reads every field back by the key Serialize wrote; SerializationInfo looks values up by
		/// name, so order here does not matter but each key must match Serialize exactly, and a key
		/// absent from the stream raises a SerializationException. Fields are assigned directly, so
		/// strings skip the trimming done by the property setters.
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			this.m_strTeachNotesID = info.GetString("TeachNotesID");
			this.m_strTeachContent = info.GetString("TeachContent");
			this.m_StartDate = info.GetDateTime("StartDate");
			this.m_FromStartDate = info.GetDateTime("FromStartDate");
            this.m_ToStartDate = info.GetDateTime("ToStartDate");
            this.m_EndDate = info.GetDateTime("EndDate");
            this.m_FromEndDate = info.GetDateTime("FromEndDate");
            this.m_ToEndDate = info.GetDateTime("ToEndDate");
            // GetValue returns object, so the enum needs an explicit type and a cast, unlike the
            // typed GetString and GetDateTime calls.
            this.m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
            this.m_strMakeMan = info.GetString("MakeMan");
            this.m_MakeTime = info.GetDateTime("MakeTime");
            this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
            this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
            this.m_strEditMan = info.GetString("EditMan");
            this.m_EditTime = info.GetDateTime("EditTime");
            this.m_FromEditTime = info.GetDateTime("FromEditTime");
            this.m_ToEditTime = info.GetDateTime("ToEditTime");
            this.m_strRemark = info.GetString("Remark");
 
		}
		/// <summary>
		/// Writes all eighteen fields under the same names Deserialize and the JSON methods use;
		/// each AddValue passes the declared type, so the stored entry carries that type even when
		/// a string field is null.
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "TeachNotesID", this.m_strTeachNotesID,typeof(string) );
            info.AddValue("TeachContent", this.m_strTeachContent, typeof(string));
            info.AddValue("StartDate", this.m_StartDate, typeof(DateTime));
            info.AddValue("FromStartDate", this.m_FromStartDate, typeof(DateTime));
            info.AddValue("ToStartDate", this.m_ToStartDate, typeof(DateTime));
            info.AddValue("EndDate", this.m_EndDate, typeof(DateTime));
            info.AddValue("FromEndDate", this.m_FromEndDate, typeof(DateTime));
            info.AddValue("ToEndDate", this.m_ToEndDate, typeof(DateTime));
            info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", this.m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", this.m_strEditMan, typeof(string));
            info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", this.m_strRemark, typeof(string));
  
		}
		
		/// <summary>
		/// Reads the fields back purely by position: each XmlSerializer consumes the next element
		/// from reader, so this sequence must match XmlSerialize step for step. Inserting a field
		/// in only one of the two methods shifts every later value, for example a string read where
		/// a dateTime element sits, and the read then fails with an exception.
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			XmlSerializer ser;
			// A fresh serializer is built for each value, but only the type argument (string,
			// DateTime or CoBooleanType) changes between steps.
			ser = new XmlSerializer(typeof(string));
			this.m_strTeachNotesID = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			this.m_strTeachContent = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_StartDate = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_FromStartDate = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_ToStartDate = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_EndDate = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_FromEndDate = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_ToEndDate = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(CoBooleanType));
			this.m_IsFail = (CoBooleanType)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			this.m_strMakeMan = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_MakeTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_FromMakeTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_ToMakeTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			this.m_strEditMan = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_EditTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_FromEditTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_ToEditTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			this.m_strRemark = (string)ser.Deserialize(reader);
 

		}
		/// <summary>
		/// Writes the eighteen values as consecutive XML elements named after their types rather
		/// than their fields, in the same order XmlDeserialize reads them; only an element's
		/// position links it to its field.
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{ 
			XmlSerializer ser;
			ser = new XmlSerializer(typeof(string));
			ser.Serialize( writer , this.m_strTeachNotesID);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize( writer , this.m_strTeachContent);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize( writer , this.m_StartDate);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize( writer , this.m_FromStartDate);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize( writer , this.m_ToStartDate);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize( writer , this.m_EndDate);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize( writer , this.m_FromEndDate);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize( writer , this.m_ToEndDate);
			ser = new XmlSerializer(typeof(CoBooleanType));
			ser.Serialize( writer , this.m_IsFail);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize( writer , this.m_strMakeMan);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize( writer , this.m_MakeTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize( writer , this.m_FromMakeTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize( writer , this.m_ToMakeTime);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize( writer , this.m_strEditMan);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize( writer , this.m_EditTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize( writer , this.m_FromEditTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize( writer , this.m_ToEditTime);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize( writer , this.m_strRemark);
 
		}
		#endregion
		
		#region ICloneable 成员

		/// <summary>
		/// Returns a new record built by the copy constructor, so the clone holds the same eighteen
		/// values; the strings are shared instances of immutable .NET strings, so later changes to
		/// one record cannot alter the other.
		/// </summary>
		public override object Clone() 
		{
			return new TBrOfficeTeachNotes( this );
		}
	 
		#endregion
		
		/// <summary>
        /// 保存Json串到hash表
        /// </summary>
        /// <param name="element"></param>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            // Stores each field under the same key name used by Serialize, picking JsonSetString,
            // JsonSetDateTime or JsonSetBooleanType by field type; how each value is formatted is
            // left to those base helpers.
            JsonSetString(element, "TeachNotesID", this.m_strTeachNotesID );
            JsonSetString(element, "TeachContent", this.m_strTeachContent );
            JsonSetDateTime(element, "StartDate", this.m_StartDate );
            JsonSetDateTime(element, "FromStartDate", this.m_FromStartDate );
            JsonSetDateTime(element, "ToStartDate", this.m_ToStartDate );
            JsonSetDateTime(element, "EndDate", this.m_EndDate );
            JsonSetDateTime(element, "FromEndDate", this.m_FromEndDate );
            JsonSetDateTime(element, "ToEndDate", this.m_ToEndDate );
            JsonSetBooleanType(element, "IsFail", this.m_IsFail );
            JsonSetString(element, "MakeMan", this.m_strMakeMan );
            JsonSetDateTime(element, "MakeTime", this.m_MakeTime );
            JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime );
            JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime );
            JsonSetString(element, "EditMan", this.m_strEditMan );
            JsonSetDateTime(element, "EditTime", this.m_EditTime );
            JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime );
            JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime );
            JsonSetString(element, "Remark", this.m_strRemark );
 
        }
        /// <summary>
        /// 加载Json串从hash表
        /// </summary>
        /// <param name="element"></param>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            // Mirrors SaveToJsonElement key for key; the fields are assigned directly, so strings
            // skip the Trim in the setters, and what a missing key yields depends on the JsonGet
            // helpers.
            this.m_strTeachNotesID = JsonGetString(element, "TeachNotesID" );
            this.m_strTeachContent = JsonGetString(element, "TeachContent" );
            this.m_StartDate = JsonGetDateTime(element, "StartDate" );
            this.m_FromStartDate = JsonGetDateTime(element, "FromStartDate" );
            this.m_ToStartDate = JsonGetDateTime(element, "ToStartDate" );
            this.m_EndDate = JsonGetDateTime(element, "EndDate" );
            this.m_FromEndDate = JsonGetDateTime(element, "FromEndDate" );
            this.m_ToEndDate = JsonGetDateTime(element, "ToEndDate" );
            this.m_IsFail = JsonGetBooleanType(element, "IsFail" );
            this.m_strMakeMan = JsonGetString(element, "MakeMan" );
            this.m_MakeTime = JsonGetDateTime(element, "MakeTime" );
            this.m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime" );
            this.m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime" );
            this.m_strEditMan = JsonGetString(element, "EditMan" );
            this.m_EditTime = JsonGetDateTime(element, "EditTime" );
            this.m_FromEditTime = JsonGetDateTime(element, "FromEditTime" );
            this.m_ToEditTime = JsonGetDateTime(element, "ToEditTime" );
            this.m_strRemark = JsonGetString(element, "Remark" );
 
        }
  
		
	}
}
