/*
 * Holds one work-experience record for a teacher as eleven strings and six dates, and lets it be
 * copied and moved through three storage forms. The copy constructor backs Clone, and the property
 * setters trim the strings they are given. Serialize and the deserializing constructor or
 * Deserialize use the same SerializationInfo keys. XmlSerialize and XmlDeserialize use the same
 * fixed element order, and the two JSON methods use the same Hashtable keys. Every load path
 * writes straight to the fields and skips the setters, so loaded strings are stored exactly as
 * read.
 */
#region Using directives

using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.TeacherPersonnel
{
	/// <summary>
	/// The key-based Serialize override and the protected deserializing constructor below define
	/// which field values are stored and under what names.
	/// </summary>
	[Serializable]
	public class TBrTeacherPersonnelWorkexpe
		: TBoDatum
	{
	    #region Private Variables
		
		// The unique identification
		private string m_strWorkId;			
		// The teacher code
		private string m_strTeacherCode;			
		// The unit name
		private string m_strUnitName;			
		// The depart name
		private string m_strDepartName;			
		// The duty
		private string m_strDuty;			
		// The entry date
		private DateTime m_EntryDate;			
		// The from entry date
		private DateTime m_FromEntryDate;			
		// The to entry date
		private DateTime m_ToEntryDate;			
		// The left date
		private DateTime m_LeftDate;			
		// The from left date
		private DateTime m_FromLeftDate;			
		// The to left date
		private DateTime m_ToLeftDate;			
		// The reference
		private string m_strReference;			
		// The work case
		private string m_strWorkCase;			
		// The left reason
		private string m_strLeftReason;			
		// The remark
		private string m_strRemark;			
		#endregion  //Private Variables

		#region Constructors, Cloning Constructors and Deserializing Constructors

		///<summary>
		///	Initialize a new instance of the TBrTeacherPersonnelWorkexpe class.	
		///</summary>
		public TBrTeacherPersonnelWorkexpe()
		{	
			// Starting every string at empty means a new instance returns empty strings, not null,
			// from its getters, and its setters are not called here.
			m_strWorkId = string.Empty;
			m_strTeacherCode = string.Empty;
			m_strUnitName = string.Empty;
			m_strDepartName = string.Empty;
			m_strDuty = string.Empty;
			// FromEntryDate, ToEntryDate, FromLeftDate and ToLeftDate are not assigned here, but
			// their default value equals DateTime.MinValue, so all six dates start with the same
			// value.
			m_EntryDate = DateTime.MinValue;
			m_LeftDate = DateTime.MinValue;
			m_strReference = string.Empty;
			m_strWorkCase = string.Empty;
			m_strLeftReason = string.Empty;
			m_strRemark = string.Empty;
		}

		///<summary>
		///	Initialize a new instance of the TBrTeacherPersonnelWorkexpe class.	
		///</summary>
		///	<param name="reference">
		///	Source TBrTeacherPersonnelWorkexpe object.
		///	</param>
		public TBrTeacherPersonnelWorkexpe(TBrTeacherPersonnelWorkexpe reference)
		{	
			// This constructor does not chain to the parameterless one, so a null reference leaves
			// every string field null rather than empty, and every date at DateTime.MinValue.
			if (reference == null)
				return;
			// Values are read through the getters, which return the fields unchanged, so the copy
			// holds exactly the source's values without trimming again. Strings are immutable, so
			// sharing the references gives the same result as copying them.
			m_strWorkId = reference.WorkId;
			m_strTeacherCode = reference.TeacherCode;
			m_strUnitName = reference.UnitName;
			m_strDepartName = reference.DepartName;
			m_strDuty = reference.Duty;
			m_EntryDate = reference.EntryDate;
			m_FromEntryDate = reference.FromEntryDate;
			m_ToEntryDate = reference.ToEntryDate;
			m_LeftDate = reference.LeftDate;
			m_FromLeftDate = reference.FromLeftDate;
			m_ToLeftDate = reference.ToLeftDate;
			m_strReference = reference.Reference;
			m_strWorkCase = reference.WorkCase;
			m_strLeftReason = reference.LeftReason;
			m_strRemark = reference.Remark;
		}
        
		///<summary>
		///	Deserializes a TBrTeacherPersonnelWorkexpe with specified SerializationInfo and StreamingContext
		///</summary>
		///<param name="info">
		///	SerializationInfo
		///</param>
		///<param name="context">
		///	StreamingContext
		///</param> 
		protected TBrTeacherPersonnelWorkexpe(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
			// Each key must match the name Serialize wrote; SerializationInfo throws if a key is
			// missing, so renaming one side alone breaks loading of stored data.
			m_strWorkId = info.GetString("WorkId");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_strUnitName = info.GetString("UnitName");
			m_strDepartName = info.GetString("DepartName");
			m_strDuty = info.GetString("Duty");
			m_EntryDate = info.GetDateTime("EntryDate");
			m_FromEntryDate = info.GetDateTime("FromEntryDate");
			m_ToEntryDate = info.GetDateTime("ToEntryDate");
			m_LeftDate = info.GetDateTime("LeftDate");
			m_FromLeftDate = info.GetDateTime("FromLeftDate");
			m_ToLeftDate = info.GetDateTime("ToLeftDate");
			m_strReference = info.GetString("Reference");
			m_strWorkCase = info.GetString("WorkCase");
			m_strLeftReason = info.GetString("LeftReason");
			m_strRemark = info.GetString("Remark");
			return;
		}
		#endregion //Constructors, Cloning Constructors and Deserializing Constructors

		#region Public Properties

		///<summary>
		///	The unique identification.
		///</summary>
		public string WorkId
		{
			get
			{
				return m_strWorkId;
			}
			// The setter trims leading and trailing white space, so "  T01 " is stored as "T01".
			// Because Trim is called on the value, assigning null throws a NullReferenceException.
			set
			{
				m_strWorkId = value.Trim();
			}
		}

		///<summary>
		///	The teacher code.
		///</summary>
		public string TeacherCode
		{
			get
			{
				return m_strTeacherCode;
			}
			set
			{
				// Trims like WorkId, so a teacher code with padding compares equal to one without
				// it once both are set through this property.
				m_strTeacherCode = value.Trim();
			}
		}

		///<summary>
		///	The unit name.
		///</summary>
		public string UnitName
		{
			get
			{
				return m_strUnitName;
			}
			set
			{
				// Trimmed on assignment; null is not accepted here, but the copy constructor can
				// still leave this field null.
				m_strUnitName = value.Trim();
			}
		}

		///<summary>
		///	The depart name.
		///</summary>
		public string DepartName
		{
			get
			{
				return m_strDepartName;
			}
			set
			{
				// Same trimming and null behaviour as the other string setters.
				m_strDepartName = value.Trim();
			}
		}

		///<summary>
		///	The duty.
		///</summary>
		public string Duty
		{
			get
			{
				return m_strDuty;
			}
			set
			{
				// Trimmed on assignment; an all-blank value such as "   " becomes an empty string.
				m_strDuty = value.Trim();
			}
		}

		///<summary>
		///	The entry date.
		///</summary>
		public DateTime EntryDate
		{
			get
			{
				return m_EntryDate;
			}
			set
			{
				// Date setters store the value as given, with no trimming and no range check, so
				// DateTime.MinValue can also be assigned explicitly.
				m_EntryDate = value;
			}
		}

		///<summary>
		///	The from entry date.
		///</summary>
		public DateTime FromEntryDate
		{
			get
			{
				return m_FromEntryDate;
			}
			set
			{
				// Stored independently of EntryDate; this class ties the three entry dates
				// together only by copying and serializing them side by side.
				m_FromEntryDate = value;
			}
		}

		///<summary>
		///	The to entry date.
		///</summary>
		public DateTime ToEntryDate
		{
			get
			{
				return m_ToEntryDate;
			}
			set
			{
				m_ToEntryDate = value;
			}
		}

		///<summary>
		///	The left date.
		///</summary>
		public DateTime LeftDate
		{
			get
			{
				return m_LeftDate;
			}
			set
			{
				// LeftDate, like EntryDate, starts at DateTime.MinValue in the parameterless
				// constructor and is otherwise only changed through this setter or a load path.
				m_LeftDate = value;
			}
		}

		///<summary>
		///	The from left date.
		///</summary>
		public DateTime FromLeftDate
		{
			get
			{
				return m_FromLeftDate;
			}
			set
			{
				// FromLeftDate and ToLeftDate are stored as given; the class sets no ordering rule
				// between them.
				m_FromLeftDate = value;
			}
		}

		///<summary>
		///	The to left date.
		///</summary>
		public DateTime ToLeftDate
		{
			get
			{
				return m_ToLeftDate;
			}
			set
			{
				m_ToLeftDate = value;
			}
		}

		///<summary>
		///	The reference.
		///</summary>
		public string Reference
		{
			get
			{
				return m_strReference;
			}
			set
			{
				// Trimmed on assignment like the other strings, so callers cannot store
				// surrounding white space through the property.
				m_strReference = value.Trim();
			}
		}

		///<summary>
		///	The work case.
		///</summary>
		public string WorkCase
		{
			get
			{
				return m_strWorkCase;
			}
			set
			{
				m_strWorkCase = value.Trim();
			}
		}

		///<summary>
		///	The left reason.
		///</summary>
		public string LeftReason
		{
			get
			{
				return m_strLeftReason;
			}
			set
			{
				// Trimmed on assignment; assigning null throws before the field is changed, so the
				// previous value is kept.
				m_strLeftReason = value.Trim();
			}
		}

		///<summary>
		///	The remark.
		///</summary>
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				// Last field in every serialization order; a new field added after it must be
				// added at the same position in all four load and save methods.
				m_strRemark = value.Trim();
			}
		}

		#endregion //Public Properties

		#region Utility Methods

		///<summary>
		///Deserializes a TBrTeacherPersonnelWorkexpe
		///</summary>
		///<param name="info">The SerializationInfo</param>
		///<param name="context">The StreamingContext</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context) 
		{
			// Performs the same keyed reads as the deserializing constructor. Because it assigns
			// the fields directly, a string stored with padding, for example " A ", stays " A "
			// until it is set again through its property.
			m_strWorkId = info.GetString("WorkId");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_strUnitName = info.GetString("UnitName");
			m_strDepartName = info.GetString("DepartName");
			m_strDuty = info.GetString("Duty");
			m_EntryDate = info.GetDateTime("EntryDate");
			m_FromEntryDate = info.GetDateTime("FromEntryDate");
			m_ToEntryDate = info.GetDateTime("ToEntryDate");
			m_LeftDate = info.GetDateTime("LeftDate");
			m_FromLeftDate = info.GetDateTime("FromLeftDate");
			m_ToLeftDate = info.GetDateTime("ToLeftDate");
			m_strReference = info.GetString("Reference");
			m_strWorkCase = info.GetString("WorkCase");
			m_strLeftReason = info.GetString("LeftReason");
			m_strRemark = info.GetString("Remark");
			return;
		}

		///<summary>
		///	Serializes the TBrTeacherPersonnelWorkexpe
		///</summary>
		///	<param name="info">The SerializationInfo</param>
		///	<param name="context">The StreamingContext</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context) 
		{
			// The explicit type argument records each value as string or DateTime; these fifteen
			// key names are the contract with the deserializing constructor and Deserialize.
			info.AddValue("WorkId", this.m_strWorkId, typeof(string));
			info.AddValue("TeacherCode", this.m_strTeacherCode, typeof(string));
			info.AddValue("UnitName", this.m_strUnitName, typeof(string));
			info.AddValue("DepartName", this.m_strDepartName, typeof(string));
			info.AddValue("Duty", this.m_strDuty, typeof(string));
			info.AddValue("EntryDate", this.m_EntryDate, typeof(DateTime));
			info.AddValue("FromEntryDate", this.m_FromEntryDate, typeof(DateTime));
			info.AddValue("ToEntryDate", this.m_ToEntryDate, typeof(DateTime));
			info.AddValue("LeftDate", this.m_LeftDate, typeof(DateTime));
			info.AddValue("FromLeftDate", this.m_FromLeftDate, typeof(DateTime));
			info.AddValue("ToLeftDate", this.m_ToLeftDate, typeof(DateTime));
			info.AddValue("Reference", this.m_strReference, typeof(string));
			info.AddValue("WorkCase", this.m_strWorkCase, typeof(string));
			info.AddValue("LeftReason", this.m_strLeftReason, typeof(string));
			info.AddValue("Remark", this.m_strRemark, typeof(string));
			return;
		}

		///<summary>
		///	Deserializes a TBrTeacherPersonnelWorkexpe
		///</summary>
		///<param name="reader">The XmlReader</param>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// The XML form carries no field names. Each value is written as its own root element,
			// such as <string> or <dateTime>, so values are matched to fields only by position.
			XmlSerializer serializer = null;

			// A new serializer is built for each value, and its type must match the value written
			// at the same position by XmlSerialize; reading a string element with a DateTime
			// serializer fails.
			serializer = new XmlSerializer(typeof(string));
			this.m_strWorkId = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strTeacherCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strUnitName = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strDepartName = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strDuty = (string)serializer.Deserialize(reader);

			// The sixth element is the first DateTime, which matches the sixth value XmlSerialize
			// writes; the five string elements before it must already have been consumed.
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_EntryDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromEntryDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToEntryDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_LeftDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromLeftDate = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToLeftDate = (DateTime)serializer.Deserialize(reader);

			// After the six dates, the order returns to strings: Reference, WorkCase, LeftReason,
			// Remark, the same order as the writer.
			serializer = new XmlSerializer(typeof(string));
			this.m_strReference = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strWorkCase = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strLeftReason = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			this.m_strRemark = (string)serializer.Deserialize(reader);

		}

		///<summary>
		///	Serializes the TBrTeacherPersonnelWorkexpe
		///</summary>
		///<param name="writer">The XmlWriter</param>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// Writes fifteen root elements one after another onto the same writer, five strings,
			// six DateTimes, then four strings, which is the sequence XmlDeserialize expects.
			XmlSerializer serializer = null;

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strWorkId);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strTeacherCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strUnitName);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strDepartName);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strDuty);

			// DateTime values are written by XmlSerializer as dateTime elements; the reader at the
			// same position uses typeof(DateTime) to parse them back.
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_EntryDate);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_FromEntryDate);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_ToEntryDate);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_LeftDate);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_FromLeftDate);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_ToLeftDate);

			// The remaining strings follow the dates; adding, removing or reordering one here
			// without matching XmlDeserialize shifts every later field.
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strReference);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strWorkCase);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strLeftReason);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strRemark);
		}
		#endregion

		#region Clone Method
		///	<summary>
		///	Provides clone function
		///	</summary>
		///	<returns>
		///	An instance of a copy of this instance.
		///	</returns>
		public override Object Clone()
		{ 
			// Uses the copying constructor.
			return new TBrTeacherPersonnelWorkexpe( this );
		}
		#endregion
        
		#region JSon Operator
        /// <summary>
        /// Puts each field into the Hashtable under the same name as its property, with strings and
        /// dates going through the separate base helpers JsonSetString and JsonSetDateTime.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
			this.JsonSetString(element, "WorkId", this.m_strWorkId);
			this.JsonSetString(element, "TeacherCode", this.m_strTeacherCode);
			this.JsonSetString(element, "UnitName", this.m_strUnitName);
			this.JsonSetString(element, "DepartName", this.m_strDepartName);
			this.JsonSetString(element, "Duty", this.m_strDuty);
			this.JsonSetDateTime(element, "EntryDate", this.m_EntryDate);
			this.JsonSetDateTime(element, "FromEntryDate", this.m_FromEntryDate);
			this.JsonSetDateTime(element, "ToEntryDate", this.m_ToEntryDate);
			this.JsonSetDateTime(element, "LeftDate", this.m_LeftDate);
			this.JsonSetDateTime(element, "FromLeftDate", this.m_FromLeftDate);
			this.JsonSetDateTime(element, "ToLeftDate", this.m_ToLeftDate);
			this.JsonSetString(element, "Reference", this.m_strReference);
			this.JsonSetString(element, "WorkCase", this.m_strWorkCase);
			this.JsonSetString(element, "LeftReason", this.m_strLeftReason);
			this.JsonSetString(element, "Remark", this.m_strRemark);
			return;
        }

        /// <summary>
        /// Reads back the keys written by SaveToJsonElement, using JsonGetDateTime for the six
        /// dates. Fields are assigned directly, so the trimming setters are not applied to loaded
        /// values.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
			this.m_strWorkId = this.JsonGetString(element, "WorkId");
			this.m_strTeacherCode = this.JsonGetString(element, "TeacherCode");
			this.m_strUnitName = this.JsonGetString(element, "UnitName");
			this.m_strDepartName = this.JsonGetString(element, "DepartName");
			this.m_strDuty = this.JsonGetString(element, "Duty");
			this.m_EntryDate = this.JsonGetDateTime(element, "EntryDate");
			this.m_FromEntryDate = this.JsonGetDateTime(element, "FromEntryDate");
			this.m_ToEntryDate = this.JsonGetDateTime(element, "ToEntryDate");
			this.m_LeftDate = this.JsonGetDateTime(element, "LeftDate");
			this.m_FromLeftDate = this.JsonGetDateTime(element, "FromLeftDate");
			this.m_ToLeftDate = this.JsonGetDateTime(element, "ToLeftDate");
			this.m_strReference = this.JsonGetString(element, "Reference");
			this.m_strWorkCase = this.JsonGetString(element, "WorkCase");
			this.m_strLeftReason = this.JsonGetString(element, "LeftReason");
			this.m_strRemark = this.JsonGetString(element, "Remark");
			return;            
        }

		#endregion
	}
}
