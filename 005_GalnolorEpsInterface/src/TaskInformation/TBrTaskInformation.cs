/******************************************************************************/
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
/******************************************************************************/
namespace Galnolor.EpsInterface.TaskInformation
{
	/// <summary>
	/// Holds one task record and moves it between forms: copy construction, runtime serialization
	/// through SerializationInfo, positional XML, and a Hashtable of key/value entries handled by
	/// JSON helpers. The record has a code, name, description, version, level, status, five dates,
	/// audit and person text, a maker and an editor with their times, and a remark. Each date, and
	/// also MakeTime and EditTime, comes with a From and a To companion, and every form carries all
	/// three. The overridden methods come in write/read pairs that must stay in step: the key-based
	/// pairs need the same names on both sides, and the XML pair needs the same order. Public
	/// string setters trim their input, but the copy constructor and every read path assign fields
	/// directly, so strings keep exactly the text they arrive with.
	/// </summary>
	[Serializable]
	public class TBrTaskInformation : TBoDatum
	{
        /// <summary>
        /// Fields are declared in the same order that every serialization method below writes and
        /// reads them, which makes it easier to keep the positional XML pair aligned when a field
        /// is added.
        /// </summary>
        private string m_strTaskCode;
		private string m_strTaskName;
		private CoEnumerateInteger m_TaskVersion;
		private CoEnumerateInteger m_TaskLevel;
		private string m_strTaskDescription;
		private CoEnumerateInteger m_TaskStatus;
		private DateTime m_StartDate;
		/// <summary>
		/// From/To companions are never assigned by the parameterless constructor, so they hold
		/// default(DateTime), which is the same value as DateTime.MinValue.
		/// </summary>
		private DateTime m_FromStartDate;
		private DateTime m_ToStartDate;
		private DateTime m_EndDate;
		private DateTime m_FromEndDate;
		private DateTime m_ToEndDate;
		private DateTime m_FirstDate;
		private DateTime m_FromFirstDate;
		private DateTime m_ToFirstDate;
		private DateTime m_TwoDate;
		private DateTime m_FromTwoDate;
		private DateTime m_ToTwoDate;
		private DateTime m_DepartDate;
		private DateTime m_FromDepartDate;
		private DateTime m_ToDepartDate;
		private string m_strAuditInstitution;
		private string m_strPerson;
		private string m_strMakeMan;
		/// <summary>
		/// MakeTime and EditTime follow the same pattern as the other dates, each with a From and a
		/// To companion stored beside it.
		/// </summary>
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
        private string m_strRemark;

        /* Constructor                                                        */
        public TBrTaskInformation()
            : base()
        {
            // Strings start as empty strings rather than null, so a new instance returns "" from
            // every string property.
            m_strTaskCode = string.Empty;
			m_strTaskName = string.Empty;
			// Version, level and status start at CoEnumerateInteger.Unknown rather than at any
			// chosen value.
			m_TaskVersion = CoEnumerateInteger.Unknown;
			m_TaskLevel = CoEnumerateInteger.Unknown;
			m_strTaskDescription = string.Empty;
			m_TaskStatus = CoEnumerateInteger.Unknown;
			// Only the main dates are set here, and MakeTime and EditTime are set further down.
			// Because DateTime.MinValue equals default(DateTime), these and the unassigned From/To
			// fields hold the same value until real dates are set.
			m_StartDate = DateTime.MinValue;
			m_EndDate = DateTime.MinValue;		
			m_FirstDate = DateTime.MinValue;		
			m_TwoDate = DateTime.MinValue;	
			m_DepartDate = DateTime.MinValue;		
			m_strAuditInstitution = string.Empty;
			m_strPerson = string.Empty;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
        }
        /// <summary>
        /// Copy constructor; Clone relies on it.
        /// </summary>
        public TBrTaskInformation( TBrTaskInformation reference )
        {
            // Given null, the constructor returns at once and every field keeps its language
            // default: strings are null, not the "" the parameterless constructor gives, and
            // enum-like fields are not set to Unknown. No base(reference) call is made, so
            // TBoDatum's part of the object gets only what its parameterless constructor sets.
            if( reference == null ) return;

			// Values are read through the getters but stored straight into the fields, bypassing
			// the trimming setters. A copied string therefore keeps exactly the text the source
			// held, including any untrimmed text it got from deserialization.
			m_strTaskCode = reference.TaskCode;
			m_strTaskName = reference.TaskName;
			m_TaskVersion = reference.TaskVersion;
			m_TaskLevel = reference.TaskLevel;
			m_strTaskDescription = reference.TaskDescription;
			m_TaskStatus = reference.TaskStatus;
			m_StartDate = reference.StartDate;
			// From/To companions are copied too, so a copy reproduces any range a caller stored,
			// even though the parameterless constructor never sets them.
			m_FromStartDate = reference.FromStartDate;
			m_ToStartDate = reference.ToStartDate;
			m_EndDate = reference.EndDate;
			m_FromEndDate = reference.FromEndDate;
			m_ToEndDate = reference.ToEndDate;
			m_FirstDate = reference.FirstDate;
			m_FromFirstDate = reference.FromFirstDate;
			m_ToFirstDate = reference.ToFirstDate;
			m_TwoDate = reference.TwoDate;
			m_FromTwoDate = reference.FromTwoDate;
			m_ToTwoDate = reference.ToTwoDate;
			m_DepartDate = reference.DepartDate;
			m_FromDepartDate = reference.FromDepartDate;
			m_ToDepartDate = reference.ToDepartDate;
			m_strAuditInstitution = reference.AuditInstitution;
			m_strPerson = reference.Person;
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

		/* Serialize/Deserialize                                              */
		protected TBrTaskInformation( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			// Runtime serialization constructor. It first lets TBoDatum restore its own data from
			// the same SerializationInfo, then reads each field under the key Serialize wrote. A
			// key missing from info makes GetString, GetDateTime or GetValue throw
			// SerializationException, so renaming a key in Serialize without changing it here
			// breaks reading of data written under the old name.
			m_strTaskCode = info.GetString( "TaskCode" );
			m_strTaskName = info.GetString( "TaskName" );
			// GetValue returns object, so the value is cast back to CoEnumerateInteger, the type
			// Serialize recorded with AddValue.
			m_TaskVersion = (CoEnumerateInteger)info.GetValue( "TaskVersion", typeof(CoEnumerateInteger) ); 
			m_TaskLevel = (CoEnumerateInteger)info.GetValue( "TaskLevel", typeof(CoEnumerateInteger) ); 
			m_strTaskDescription = info.GetString( "TaskDescription" );
			m_TaskStatus = (CoEnumerateInteger)info.GetValue( "TaskStatus", typeof(CoEnumerateInteger) ); 
			m_StartDate = info.GetDateTime( "StartDate" );
			m_FromStartDate = info.GetDateTime( "FromStartDate" );
			m_ToStartDate = info.GetDateTime( "ToStartDate" );
			m_EndDate = info.GetDateTime( "EndDate" );
			m_FromEndDate = info.GetDateTime( "FromEndDate" );
			m_ToEndDate = info.GetDateTime( "ToEndDate" );
			m_FirstDate = info.GetDateTime( "FirstDate" );
			m_FromFirstDate = info.GetDateTime( "FromFirstDate" );
			m_ToFirstDate = info.GetDateTime( "ToFirstDate" );
			m_TwoDate = info.GetDateTime( "TwoDate" );
			m_FromTwoDate = info.GetDateTime( "FromTwoDate" );
			m_ToTwoDate = info.GetDateTime( "ToTwoDate" );
			m_DepartDate = info.GetDateTime( "DepartDate" );
			m_FromDepartDate = info.GetDateTime( "FromDepartDate" );
			m_ToDepartDate = info.GetDateTime( "ToDepartDate" );
			m_strAuditInstitution = info.GetString( "AuditInstitution" );
			m_strPerson = info.GetString( "Person" );
			m_strMakeMan = info.GetString( "MakeMan" );
			m_MakeTime = info.GetDateTime( "MakeTime" );
			m_FromMakeTime = info.GetDateTime( "FromMakeTime" );
			m_ToMakeTime = info.GetDateTime( "ToMakeTime" );
			m_strEditMan = info.GetString( "EditMan" );
			m_EditTime = info.GetDateTime( "EditTime" );
			m_FromEditTime = info.GetDateTime( "FromEditTime" );
			m_ToEditTime = info.GetDateTime( "ToEditTime" ); 
			m_strRemark = info.GetString( "Remark" );
		}

		/* Properties                                                         */
        public string TaskCode
        {
            // The getter returns the field unchanged. It gives "" after the parameterless
            // constructor and null after copying from a null reference.
            get { return m_strTaskCode; }
            // Every string setter trims its input, so assigning "  T-01 " stores "T-01". Assigning
            // null throws NullReferenceException before anything is stored.
            set { m_strTaskCode = value.Trim(); }
        }
		public string TaskName
        {
            get { return m_strTaskName; }
            set { m_strTaskName = value.Trim(); }
        }
		/// <summary>
		/// Enum-like and date setters store whatever they are given, with no range check.
		/// </summary>
		public CoEnumerateInteger TaskVersion
        {
            get { return m_TaskVersion; }
            set { m_TaskVersion = value; }
        }
		public CoEnumerateInteger TaskLevel
        {
            get { return m_TaskLevel; }
            set { m_TaskLevel = value; }
        }
		public string TaskDescription
        {
            get { return m_strTaskDescription; }
            set { m_strTaskDescription = value.Trim(); }
        }
		public CoEnumerateInteger TaskStatus
        {
            get { return m_TaskStatus; }
            set { m_TaskStatus = value; }
        }
		public DateTime StartDate
        {
            get { return m_StartDate; }
            set { m_StartDate = value; }
        }
		/// <summary>
		/// FromStartDate and ToStartDate sit beside StartDate. This class only stores and transfers
		/// them, and nothing here checks that From precedes To.
		/// </summary>
		public DateTime FromStartDate
        {
            get { return m_FromStartDate; }
            set { m_FromStartDate = value; }
        }
		public DateTime ToStartDate
        {
            get { return m_ToStartDate; }
            set { m_ToStartDate = value; }
        }
		public DateTime EndDate
        {
            get { return m_EndDate; }
            set { m_EndDate = value; }
        }
		public DateTime FromEndDate
        {
            get { return m_FromEndDate; }
            set { m_FromEndDate = value; }
        }
		public DateTime ToEndDate
        {
            get { return m_ToEndDate; }
            set { m_ToEndDate = value; }
        }
		public DateTime FirstDate
        {
            get { return m_FirstDate; }
            set { m_FirstDate = value; }
        }
		public DateTime FromFirstDate
        {
            get { return m_FromFirstDate; }
            set { m_FromFirstDate = value; }
        }
		public DateTime ToFirstDate
        {
            get { return m_ToFirstDate; }
            set { m_ToFirstDate = value; }
        }
		public DateTime TwoDate
        {
            get { return m_TwoDate; }
            set { m_TwoDate = value; }
        }
		public DateTime FromTwoDate
        {
            get { return m_FromTwoDate; }
            set { m_FromTwoDate = value; }
        }
		public DateTime ToTwoDate
        {
            get { return m_ToTwoDate; }
            set { m_ToTwoDate = value; }
        }
		public DateTime DepartDate
        {
            get { return m_DepartDate; }
            set { m_DepartDate = value; }
        }
		public DateTime FromDepartDate
        {
            get { return m_FromDepartDate; }
            set { m_FromDepartDate = value; }
        }
		public DateTime ToDepartDate
        {
            get { return m_ToDepartDate; }
            set { m_ToDepartDate = value; }
        }
		/// <summary>
		/// AuditInstitution, Person, MakeMan and EditMan follow the same trimming rule as the other
		/// string properties.
		/// </summary>
		public string AuditInstitution
        {
            get { return m_strAuditInstitution; }
            set { m_strAuditInstitution = value.Trim(); }
        }
		public string Person
        {
            get { return m_strPerson; }
            set { m_strPerson = value.Trim(); }
        }
		public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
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
		/// <summary>
		/// Trimmed like the other strings, so a remark made only of spaces is stored as "".
		/// </summary>
		public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }

		/* Virtual Functions                                                  */
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Reads the same keys with the same types as the serialization constructor. Any key
			// that is added, removed or renamed must change here, in that constructor and in
			// Serialize together. Unlike the constructor, this method does not pass info on to
			// TBoDatum, so the base class's data is not restored by this path.
			m_strTaskCode = info.GetString( "TaskCode" );
			m_strTaskName = info.GetString( "TaskName" );
			m_TaskVersion = (CoEnumerateInteger)info.GetValue( "TaskVersion", typeof(CoEnumerateInteger) ); 
			m_TaskLevel = (CoEnumerateInteger)info.GetValue( "TaskLevel", typeof(CoEnumerateInteger) ); 
			m_strTaskDescription = info.GetString( "TaskDescription" );
			m_TaskStatus = (CoEnumerateInteger)info.GetValue( "TaskStatus", typeof(CoEnumerateInteger) ); 
			m_StartDate = info.GetDateTime( "StartDate" );
			m_FromStartDate = info.GetDateTime( "FromStartDate" );
			m_ToStartDate = info.GetDateTime( "ToStartDate" );
			m_EndDate = info.GetDateTime( "EndDate" );
			m_FromEndDate = info.GetDateTime( "FromEndDate" );
			m_ToEndDate = info.GetDateTime( "ToEndDate" );
			m_FirstDate = info.GetDateTime( "FirstDate" );
			m_FromFirstDate = info.GetDateTime( "FromFirstDate" );
			m_ToFirstDate = info.GetDateTime( "ToFirstDate" );
			m_TwoDate = info.GetDateTime( "TwoDate" );
			m_FromTwoDate = info.GetDateTime( "FromTwoDate" );
			m_ToTwoDate = info.GetDateTime( "ToTwoDate" );
			m_DepartDate = info.GetDateTime( "DepartDate" );
			m_FromDepartDate = info.GetDateTime( "FromDepartDate" );
			m_ToDepartDate = info.GetDateTime( "ToDepartDate" );
			m_strAuditInstitution = info.GetString( "AuditInstitution" );
			m_strPerson = info.GetString( "Person" );
			m_strMakeMan = info.GetString( "MakeMan" );
			m_MakeTime = info.GetDateTime( "MakeTime" );
			m_FromMakeTime = info.GetDateTime( "FromMakeTime" );
			m_ToMakeTime = info.GetDateTime( "ToMakeTime" );
			m_strEditMan = info.GetString( "EditMan" );
			m_EditTime = info.GetDateTime( "EditTime" );
			m_FromEditTime = info.GetDateTime( "FromEditTime" );
			m_ToEditTime = info.GetDateTime( "ToEditTime" ); 
			m_strRemark = info.GetString( "Remark" );
		}

		/// <summary>
		/// Writes each field under a fixed key along with its declared type. These names are the
		/// only link to the two readers above, so changing one makes data written earlier
		/// unreadable by the new code.
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "TaskCode", m_strTaskCode, typeof( System.String ) );
			info.AddValue( "TaskName", m_strTaskName, typeof( System.String ) );
			// Recording typeof(CoEnumerateInteger) here matches the type the readers pass to
			// GetValue when casting the value back.
			info.AddValue( "TaskVersion", m_TaskVersion, typeof( CoEnumerateInteger ) );
			info.AddValue( "TaskLevel", m_TaskLevel, typeof( CoEnumerateInteger ) );
			info.AddValue( "TaskDescription", m_strTaskDescription, typeof( System.String ) );
			info.AddValue( "TaskStatus", m_TaskStatus, typeof( CoEnumerateInteger ) );
			info.AddValue( "StartDate", m_StartDate, typeof( System.DateTime ) );
			info.AddValue( "FromStartDate", m_FromStartDate, typeof( System.DateTime ) );
			info.AddValue( "ToStartDate", m_ToStartDate, typeof( System.DateTime ) );
			info.AddValue( "EndDate", m_EndDate, typeof( System.DateTime ) );
			info.AddValue( "FromEndDate", m_FromEndDate, typeof( System.DateTime ) );
			info.AddValue( "ToEndDate", m_ToEndDate, typeof( System.DateTime ) );
			info.AddValue( "FirstDate", m_FirstDate, typeof( System.DateTime ) );
			info.AddValue( "FromFirstDate", m_FromFirstDate, typeof( System.DateTime ) );
			info.AddValue( "ToFirstDate", m_ToFirstDate, typeof( System.DateTime ) );
			info.AddValue( "TwoDate", m_TwoDate, typeof( System.DateTime ) );
			info.AddValue( "FromTwoDate", m_FromTwoDate, typeof( System.DateTime ) );
			info.AddValue( "ToTwoDate", m_ToTwoDate, typeof( System.DateTime ) );
			info.AddValue( "DepartDate", m_DepartDate, typeof( System.DateTime ) );
			info.AddValue( "FromDepartDate", m_FromDepartDate, typeof( System.DateTime ) );
			info.AddValue( "ToDepartDate", m_ToDepartDate, typeof( System.DateTime ) );
			info.AddValue( "AuditInstitution", m_strAuditInstitution, typeof( System.String ) );
			info.AddValue( "Person", m_strPerson, typeof( System.String ) );
			info.AddValue( "MakeMan", m_strMakeMan, typeof( System.String ) );
			info.AddValue( "MakeTime", m_MakeTime, typeof( System.DateTime ) );
			info.AddValue( "FromMakeTime", m_FromMakeTime, typeof( System.DateTime ) );
			info.AddValue( "ToMakeTime", m_ToMakeTime, typeof( System.DateTime ) );
			info.AddValue( "EditMan", m_strEditMan, typeof( System.String ) );
			info.AddValue( "EditTime", m_EditTime, typeof( System.DateTime ) );
			info.AddValue( "FromEditTime", m_FromEditTime, typeof( System.DateTime ) );
			info.AddValue( "ToEditTime", m_ToEditTime, typeof( System.DateTime ) );
			info.AddValue( "Remark", m_strRemark, typeof( System.String ) );
		}
		
		/// <summary>
		/// Reads values purely by position, because no field names are written to the XML. Each
		/// Deserialize call consumes the next element and expects the root element XmlSerializer
		/// uses for that type, such as string for String and dateTime for DateTime. The sequence
		/// must mirror XmlSerialize exactly. Swapping two DateTime lines raises no error and
		/// silently loads, for example, the FromStartDate value into m_ToStartDate.
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// A fresh XmlSerializer is built before every value even when the type repeats; each
			// instance is used for exactly one Deserialize call.
			XmlSerializer xs = null;
			
			xs = new XmlSerializer( typeof( String ) );
			m_strTaskCode = (String)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( String ) );
			m_strTaskName = (String)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( CoEnumerateInteger ) );
			m_TaskVersion = (CoEnumerateInteger)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( CoEnumerateInteger ) );
			m_TaskLevel = (CoEnumerateInteger)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( String ) );
			m_strTaskDescription = (String)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( CoEnumerateInteger ) );
			m_TaskStatus = (CoEnumerateInteger)xs.Deserialize( reader );
			// The dated triples begin here. Each is read as value, From, then To, the same order
			// XmlSerialize writes them.
			xs = new XmlSerializer( typeof( DateTime ) );
			m_StartDate = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_FromStartDate = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_ToStartDate = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_EndDate = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_FromEndDate = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_ToEndDate = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_FirstDate = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_FromFirstDate = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_ToFirstDate = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_TwoDate = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_FromTwoDate = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_ToTwoDate = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_DepartDate = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_FromDepartDate = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_ToDepartDate = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( String ) );
			// Three strings are read in a row here. A missing or extra string element shifts every
			// later value by one, and the next DateTime read then meets a string element and
			// throws InvalidOperationException.
			m_strAuditInstitution = (String)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( String ) );
			m_strPerson = (String)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( String ) );
			m_strMakeMan = (String)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_MakeTime = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_FromMakeTime = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_ToMakeTime = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( String ) );
			m_strEditMan = (String)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_EditTime = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_FromEditTime = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( DateTime ) );
			m_ToEditTime = (DateTime)xs.Deserialize( reader );
			xs = new XmlSerializer( typeof( String ) );
			// Remark is read last, so it must also be the last value XmlSerialize writes.
			m_strRemark = (String)xs.Deserialize( reader );
		}
		
		/// <summary>
		/// Writes each field as its own element in a fixed order, and no element names the field.
		/// The output is a run of standalone values that XmlDeserialize maps back to fields only by
		/// their position.
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer xs = null;
			
			// As in the reader, every value gets its own XmlSerializer instance built for that
			// value's type.
			xs = new XmlSerializer( typeof( String ) );
			xs.Serialize( writer, m_strTaskCode );
			xs = new XmlSerializer( typeof( String ) );
			xs.Serialize( writer, m_strTaskName );
			xs = new XmlSerializer( typeof( CoEnumerateInteger ) );
			xs.Serialize( writer, m_TaskVersion );
			xs = new XmlSerializer( typeof( CoEnumerateInteger ) );
			xs.Serialize( writer, m_TaskLevel );
			xs = new XmlSerializer( typeof( String ) );
			xs.Serialize( writer, m_strTaskDescription );
			xs = new XmlSerializer( typeof( CoEnumerateInteger ) );
			xs.Serialize( writer, m_TaskStatus );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_StartDate );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_FromStartDate );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_ToStartDate );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_EndDate );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_FromEndDate );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_ToEndDate );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_FirstDate );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_FromFirstDate );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_ToFirstDate );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_TwoDate );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_FromTwoDate );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_ToTwoDate );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_DepartDate );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_FromDepartDate );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_ToDepartDate );
			xs = new XmlSerializer( typeof( String ) );
			xs.Serialize( writer, m_strAuditInstitution );
			xs = new XmlSerializer( typeof( String ) );
			xs.Serialize( writer, m_strPerson );
			xs = new XmlSerializer( typeof( String ) );
			xs.Serialize( writer, m_strMakeMan );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_MakeTime );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_FromMakeTime );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_ToMakeTime );
			xs = new XmlSerializer( typeof( String ) );
			xs.Serialize( writer, m_strEditMan );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_EditTime );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_FromEditTime );
			xs = new XmlSerializer( typeof( DateTime ) );
			xs.Serialize( writer, m_ToEditTime );
			xs = new XmlSerializer( typeof( String ) );
			xs.Serialize( writer, m_strRemark );
		}

        /// <summary>
        /// Copies through the copy constructor.
        /// </summary>
        public override Object Clone()
        {
            // The result holds the same field values as this object, strings included without
            // re-trimming. Its TBoDatum part is whatever the parameterless base constructor sets.
            return new TBrTaskInformation( this );
        }

		/// <summary>
		/// Adds one entry per field to the supplied Hashtable through TBoDatum's JsonSet helpers,
		/// under the same key names the binary serializer uses. How each value is represented in
		/// its entry is left to those helpers.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element ) 
		{
			JsonSetString( element, "TaskCode", m_strTaskCode );
			JsonSetString( element, "TaskName", m_strTaskName );
			// Version, level and status go through JsonSetEnumerateInteger, and
			// LoadFromJsonElement reads them back with JsonGetEnumerateInteger under the same
			// keys.
			JsonSetEnumerateInteger( element, "TaskVersion", m_TaskVersion );
			JsonSetEnumerateInteger( element, "TaskLevel", m_TaskLevel );
			JsonSetString( element, "TaskDescription", m_strTaskDescription );
			JsonSetEnumerateInteger( element, "TaskStatus", m_TaskStatus );
			// Every date and its From and To are written, so an unset range is still present in
			// the element, carrying DateTime.MinValue as handed to JsonSetDateTime.
			JsonSetDateTime( element, "StartDate", m_StartDate );
			JsonSetDateTime( element, "FromStartDate", m_FromStartDate );
			JsonSetDateTime( element, "ToStartDate", m_ToStartDate );
			JsonSetDateTime( element, "EndDate", m_EndDate );
			JsonSetDateTime( element, "FromEndDate", m_FromEndDate );
			JsonSetDateTime( element, "ToEndDate", m_ToEndDate );
			JsonSetDateTime( element, "FirstDate", m_FirstDate );
			JsonSetDateTime( element, "FromFirstDate", m_FromFirstDate );
			JsonSetDateTime( element, "ToFirstDate", m_ToFirstDate );
			JsonSetDateTime( element, "TwoDate", m_TwoDate );
			JsonSetDateTime( element, "FromTwoDate", m_FromTwoDate );
			JsonSetDateTime( element, "ToTwoDate", m_ToTwoDate );
			JsonSetDateTime( element, "DepartDate", m_DepartDate );
			JsonSetDateTime( element, "FromDepartDate", m_FromDepartDate );
			JsonSetDateTime( element, "ToDepartDate", m_ToDepartDate );
			JsonSetString( element, "AuditInstitution", m_strAuditInstitution );
			JsonSetString( element, "Person", m_strPerson );
			JsonSetString( element, "MakeMan", m_strMakeMan );
			JsonSetDateTime( element, "MakeTime", m_MakeTime );
			JsonSetDateTime( element, "FromMakeTime", m_FromMakeTime );
			JsonSetDateTime( element, "ToMakeTime", m_ToMakeTime );
			JsonSetString( element, "EditMan", m_strEditMan );
			JsonSetDateTime( element, "EditTime", m_EditTime );
			JsonSetDateTime( element, "FromEditTime", m_FromEditTime );
			JsonSetDateTime( element, "ToEditTime", m_ToEditTime );
			JsonSetString( element, "Remark", m_strRemark );
		}
	
		/// <summary>
		/// Restores each field from the Hashtable under the key SaveToJsonElement used; what a
		/// missing key yields is decided by the JsonGet helpers. Values go straight into the
		/// fields, so loaded strings skip the trimming setters.
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Key spelling must match SaveToJsonElement character for character, or the value
			// written there is not the one read back here.
			m_strTaskCode = JsonGetString( element, "TaskCode" );
			m_strTaskName = JsonGetString( element, "TaskName" );
			m_TaskVersion = JsonGetEnumerateInteger( element, "TaskVersion" );
			m_TaskLevel = JsonGetEnumerateInteger( element, "TaskLevel" );
			m_strTaskDescription = JsonGetString( element, "TaskDescription" );
			m_TaskStatus = JsonGetEnumerateInteger( element, "TaskStatus" );
			m_StartDate = JsonGetDateTime( element, "StartDate" );
			m_FromStartDate = JsonGetDateTime( element, "FromStartDate" );
			m_ToStartDate = JsonGetDateTime( element, "ToStartDate" );
			m_EndDate = JsonGetDateTime( element, "EndDate" );
			m_FromEndDate = JsonGetDateTime( element, "FromEndDate" );
			m_ToEndDate = JsonGetDateTime( element, "ToEndDate" );
			m_FirstDate = JsonGetDateTime( element, "FirstDate" );
			m_FromFirstDate = JsonGetDateTime( element, "FromFirstDate" );
			m_ToFirstDate = JsonGetDateTime( element, "ToFirstDate" );
			m_TwoDate = JsonGetDateTime( element, "TwoDate" );
			m_FromTwoDate = JsonGetDateTime( element, "FromTwoDate" );
			m_ToTwoDate = JsonGetDateTime( element, "ToTwoDate" );
			m_DepartDate = JsonGetDateTime( element, "DepartDate" );
			m_FromDepartDate = JsonGetDateTime( element, "FromDepartDate" );
			m_ToDepartDate = JsonGetDateTime( element, "ToDepartDate" );
			m_strAuditInstitution = JsonGetString( element, "AuditInstitution" );
			m_strPerson = JsonGetString( element, "Person" );
			m_strMakeMan = JsonGetString( element, "MakeMan" );
			m_MakeTime = JsonGetDateTime( element, "MakeTime" );
			m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime" );
			m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime" );
			m_strEditMan = JsonGetString( element, "EditMan" );
			m_EditTime = JsonGetDateTime( element, "EditTime" );
			m_FromEditTime = JsonGetDateTime( element, "FromEditTime" );
			m_ToEditTime = JsonGetDateTime( element, "ToEditTime" );
			m_strRemark = JsonGetString( element, "Remark" );
		}
	}
}
/******************************************************************************/
