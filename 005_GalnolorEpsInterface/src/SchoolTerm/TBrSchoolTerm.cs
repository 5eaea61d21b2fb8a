/*
 * Holds one school-term record and moves it between memory and several forms: a field-for-field
 * copy, .NET binary serialization through SerializationInfo, a positional XML stream, and a
 * Hashtable of named JSON values. The copy constructor and each serialization pair
 * (Serialize/Deserialize, XmlSerialize/XmlDeserialize, SaveToJsonElement/LoadFromJsonElement)
 * cover the same thirty private fields, and each writer must stay in step with its reader. String
 * properties trim on assignment, but the copy constructor and the readers write the fields
 * directly, so they store values exactly as received. Beside each single date, serial number and
 * audit time, a From and a To companion is kept and carried through every format; nothing here
 * compares or validates them.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data;
using System.Collections;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SchoolTerm
{
	/// <summary>
	/// Data class built on TBoDatum that overrides the base's binary, XML and JSON hooks and Clone.
	/// Adding a field means touching the constructors, adding a property and extending all six
	/// serialization overrides, keeping the XML pair in matching order.
	/// </summary>
	[Serializable()]
	public class TBrSchoolTerm : TBoDatum
	{
		private string m_strSchoolTermId;
		private string m_strSchoolYearId;
		private int m_nSerialNumber;
		/// <summary>
		/// FromSerialNumber and ToSerialNumber sit beside SerialNumber as a lower and an upper
		/// value; this class only stores and transports them.
		/// </summary>
		private int m_nFromSerialNumber;
		private int m_nToSerialNumber;
		private string m_strSchoolTermName;
		private DateTime m_StartDate;
		/// <summary>
		/// The From/To DateTime fields are not assigned by the parameterless constructor, so they
		/// start at default(DateTime). That is the same value as the DateTime.MinValue the
		/// single-date fields get explicitly, so all dates of a fresh object are equal.
		/// </summary>
		private DateTime m_FromStartDate;
		private DateTime m_ToStartDate;
		private DateTime m_EndDate;
		private DateTime m_FromEndDate;
		private DateTime m_ToEndDate;
		private DateTime m_WorkStartDate;
		private DateTime m_FromWorkStartDate;
		private DateTime m_ToWorkStartDate;
		private DateTime m_WorkEndDate;
		private DateTime m_FromWorkEndDate;
		private DateTime m_ToWorkEndDate;
		/// <summary>
		/// Starts at Unknown in the parameterless constructor rather than at a true or false value,
		/// as does IsDelete.
		/// </summary>
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
		private CoBooleanType m_IsDelete;
		private CoEnumerateInteger m_SchoolTermType;

		/// <summary>
		/// Gives every string string.Empty instead of null, every serial number int.MinValue
		/// instead of 0, the single dates DateTime.MinValue and the Co-typed flags Unknown. A fresh
		/// object can therefore be serialized and its strings used without null checks.
		/// </summary>
		public TBrSchoolTerm()
		{
			m_strSchoolTermId = string.Empty;
			m_strSchoolYearId = string.Empty;
			// int.MinValue rather than 0 leaves 0 usable as a real serial number, so an unassigned
			// number can be told apart by comparing against int.MinValue.
			m_nSerialNumber = int.MinValue;
			m_nFromSerialNumber = int.MinValue;
			m_nToSerialNumber = int.MinValue;
			m_strSchoolTermName = string.Empty;
			m_StartDate = DateTime.MinValue;
			m_EndDate = DateTime.MinValue;
			m_WorkStartDate = DateTime.MinValue;
			m_WorkEndDate = DateTime.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			m_IsDelete = CoBooleanType.Unknown;
			m_SchoolTermType = CoEnumerateInteger.Unknown;
		}

		/// <summary>
		/// Copy constructor behind Clone. It reads the source through its public getters but writes
		/// this object's fields directly, so the setters' Trim does not run again and the copy
		/// matches the source exactly. Strings are immutable, so later assignments on either object
		/// replace a reference and do not change the other.
		/// </summary>
		public TBrSchoolTerm(TBrSchoolTerm reference)
		{
		    // With a null reference it returns before assigning anything, so the object keeps CLR
		    // defaults: null strings, 0 for the integers, DateTime.MinValue dates and the default
		    // values of the two Co types. These differ from the string.Empty, int.MinValue and
		    // Unknown values the parameterless constructor sets.
		    if (reference == null)
		        return;
		 
			m_strSchoolTermId = reference.SchoolTermId;
			m_strSchoolYearId = reference.SchoolYearId;
			m_nSerialNumber = reference.SerialNumber;
			m_nFromSerialNumber = reference.FromSerialNumber;
			m_nToSerialNumber = reference.ToSerialNumber;
			m_strSchoolTermName = reference.SchoolTermName;
			m_StartDate = reference.StartDate;
			m_FromStartDate = reference.FromStartDate;
			m_ToStartDate = reference.ToStartDate;
			m_EndDate = reference.EndDate;
			m_FromEndDate = reference.FromEndDate;
			m_ToEndDate = reference.ToEndDate;
			m_WorkStartDate = reference.WorkStartDate;
			m_FromWorkStartDate = reference.FromWorkStartDate;
			m_ToWorkStartDate = reference.ToWorkStartDate;
			m_WorkEndDate = reference.WorkEndDate;
			m_FromWorkEndDate = reference.FromWorkEndDate;
			m_ToWorkEndDate = reference.ToWorkEndDate;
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
			m_IsDelete = reference.IsDelete;
			m_SchoolTermType = reference.SchoolTermType;
		}

		/// <summary>
		/// Deserialization constructor used by binary serialization. It assigns no fields itself;
		/// passing info and context to the TBoDatum constructor is all the work it does.
		/// </summary>
		protected TBrSchoolTerm(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public string SchoolTermId
		{
			set
			{
				// Trim runs on each assignment, so "  T01 " is stored as "T01". Assigning null
				// throws NullReferenceException from the Trim call, so no string property can be
				// set to null through its setter.
				m_strSchoolTermId = value.Trim();
			}
        
			get
			{
				return m_strSchoolTermId;
			}
		}

		public string SchoolYearId
		{
			set
			{
				m_strSchoolYearId = value.Trim();
			}
        
			get
			{
				return m_strSchoolYearId;
			}
		}

		public int SerialNumber
		{
			set
			{
				// Stored as given with no range check. Assigning int.MinValue makes the number
				// look the same as one never set.
				m_nSerialNumber = value;
			}
        
			get
			{
				return m_nSerialNumber;
			}
		}

		public int FromSerialNumber
		{
			set
			{
				m_nFromSerialNumber = value;
			}
        
			get
			{
				return m_nFromSerialNumber;
			}
		}

		public int ToSerialNumber
		{
			set
			{
				m_nToSerialNumber = value;
			}
        
			get
			{
				return m_nToSerialNumber;
			}
		}

		public string SchoolTermName
		{
			set
			{
				m_strSchoolTermName = value.Trim();
			}
        
			get
			{
				return m_strSchoolTermName;
			}
		}

		public DateTime StartDate
		{
			set
			{
				// Neither this setter nor EndDate's compares the two dates, so any pair of values
				// is stored as given.
				m_StartDate = value;
			}
        
			get
			{
				return m_StartDate;
			}
		}

		public DateTime FromStartDate
		{
			set
			{
				m_FromStartDate = value;
			}
        
			get
			{
				return m_FromStartDate;
			}
		}

		public DateTime ToStartDate
		{
			set
			{
				m_ToStartDate = value;
			}
        
			get
			{
				return m_ToStartDate;
			}
		}

		public DateTime EndDate
		{
			set
			{
				m_EndDate = value;
			}
        
			get
			{
				return m_EndDate;
			}
		}

		public DateTime FromEndDate
		{
			set
			{
				m_FromEndDate = value;
			}
        
			get
			{
				return m_FromEndDate;
			}
		}

		public DateTime ToEndDate
		{
			set
			{
				m_ToEndDate = value;
			}
        
			get
			{
				return m_ToEndDate;
			}
		}

		public DateTime WorkStartDate
		{
			set
			{
				m_WorkStartDate = value;
			}
        
			get
			{
				return m_WorkStartDate;
			}
		}

		public DateTime FromWorkStartDate
		{
			set
			{
				m_FromWorkStartDate = value;
			}
        
			get
			{
				return m_FromWorkStartDate;
			}
		}

		public DateTime ToWorkStartDate
		{
			set
			{
				m_ToWorkStartDate = value;
			}
        
			get
			{
				return m_ToWorkStartDate;
			}
		}

		public DateTime WorkEndDate
		{
			set
			{
				m_WorkEndDate = value;
			}
        
			get
			{
				return m_WorkEndDate;
			}
		}

		public DateTime FromWorkEndDate
		{
			set
			{
				m_FromWorkEndDate = value;
			}
        
			get
			{
				return m_FromWorkEndDate;
			}
		}

		public DateTime ToWorkEndDate
		{
			set
			{
				m_ToWorkEndDate = value;
			}
        
			get
			{
				return m_ToWorkEndDate;
			}
		}

		public CoBooleanType IsFail
		{
			set
			{
				m_IsFail = value;
			}
        
			get
			{
				return m_IsFail;
			}
		}

		public string MakeMan
		{
			set
			{
				m_strMakeMan = value.Trim();
			}
        
			get
			{
				return m_strMakeMan;
			}
		}

		public DateTime MakeTime
		{
			set
			{
				m_MakeTime = value;
			}
        
			get
			{
				return m_MakeTime;
			}
		}

		public DateTime FromMakeTime
		{
			set
			{
				m_FromMakeTime = value;
			}
        
			get
			{
				return m_FromMakeTime;
			}
		}

		public DateTime ToMakeTime
		{
			set
			{
				m_ToMakeTime = value;
			}
        
			get
			{
				return m_ToMakeTime;
			}
		}

		public string EditMan
		{
			set
			{
				m_strEditMan = value.Trim();
			}
        
			get
			{
				return m_strEditMan;
			}
		}

		public DateTime EditTime
		{
			set
			{
				m_EditTime = value;
			}
        
			get
			{
				return m_EditTime;
			}
		}

		public DateTime FromEditTime
		{
			set
			{
				m_FromEditTime = value;
			}
        
			get
			{
				return m_FromEditTime;
			}
		}

		public DateTime ToEditTime
		{
			set
			{
				m_ToEditTime = value;
			}
        
			get
			{
				return m_ToEditTime;
			}
		}

		public string Remark
		{
			set
			{
				// Trimmed like the other strings, so a remark of only spaces is stored as an empty
				// string.
				m_strRemark = value.Trim();
			}
        
			get
			{
				return m_strRemark;
			}
		}

		public CoBooleanType IsDelete
		{
			set
			{
				m_IsDelete = value;
			}
        
			get
			{
				return m_IsDelete;
			}
		}

		public CoEnumerateInteger SchoolTermType
		{
			set
			{
				m_SchoolTermType = value;
			}
        
			get
			{
				return m_SchoolTermType;
			}
		}

		/// <summary>
		/// Restores every field by the names Serialize wrote. SerializationInfo throws
		/// SerializationException when a name is absent, so a stream lacking any of these thirty
		/// names cannot be read. Lookups are by name, so order here is free, but each name must
		/// match Serialize exactly.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strSchoolTermId = info.GetString("SchoolTermId");
			m_strSchoolYearId = info.GetString("SchoolYearId");
			m_nSerialNumber = info.GetInt32("SerialNumber");
			m_nFromSerialNumber = info.GetInt32("FromSerialNumber");
			m_nToSerialNumber = info.GetInt32("ToSerialNumber");
			m_strSchoolTermName = info.GetString("SchoolTermName");
			m_StartDate = info.GetDateTime("StartDate");
			m_FromStartDate = info.GetDateTime("FromStartDate");
			m_ToStartDate = info.GetDateTime("ToStartDate");
			m_EndDate = info.GetDateTime("EndDate");
			m_FromEndDate = info.GetDateTime("FromEndDate");
			m_ToEndDate = info.GetDateTime("ToEndDate");
			m_WorkStartDate = info.GetDateTime("WorkStartDate");
			m_FromWorkStartDate = info.GetDateTime("FromWorkStartDate");
			m_ToWorkStartDate = info.GetDateTime("ToWorkStartDate");
			m_WorkEndDate = info.GetDateTime("WorkEndDate");
			m_FromWorkEndDate = info.GetDateTime("FromWorkEndDate");
			m_ToWorkEndDate = info.GetDateTime("ToWorkEndDate");
			// CoBooleanType has no typed getter on SerializationInfo, so it is read with GetValue
			// for the expected type and then cast.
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
			m_SchoolTermType = (CoEnumerateInteger)info.GetValue("SchoolTermType", typeof(CoEnumerateInteger));
		}

		/// <summary>
		/// Writes each field under its property name with an explicit declared type. These names
		/// are the keys Deserialize looks up, so renaming one here means renaming it there as well.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("SchoolTermId", m_strSchoolTermId, typeof(string));
			info.AddValue("SchoolYearId", m_strSchoolYearId, typeof(string));
			info.AddValue("SerialNumber", m_nSerialNumber, typeof(int));
			info.AddValue("FromSerialNumber", m_nFromSerialNumber, typeof(int));
			info.AddValue("ToSerialNumber", m_nToSerialNumber, typeof(int));
			info.AddValue("SchoolTermName", m_strSchoolTermName, typeof(string));
			info.AddValue("StartDate", m_StartDate, typeof(DateTime));
			info.AddValue("FromStartDate", m_FromStartDate, typeof(DateTime));
			info.AddValue("ToStartDate", m_ToStartDate, typeof(DateTime));
			info.AddValue("EndDate", m_EndDate, typeof(DateTime));
			info.AddValue("FromEndDate", m_FromEndDate, typeof(DateTime));
			info.AddValue("ToEndDate", m_ToEndDate, typeof(DateTime));
			info.AddValue("WorkStartDate", m_WorkStartDate, typeof(DateTime));
			info.AddValue("FromWorkStartDate", m_FromWorkStartDate, typeof(DateTime));
			info.AddValue("ToWorkStartDate", m_ToWorkStartDate, typeof(DateTime));
			info.AddValue("WorkEndDate", m_WorkEndDate, typeof(DateTime));
			info.AddValue("FromWorkEndDate", m_FromWorkEndDate, typeof(DateTime));
			info.AddValue("ToWorkEndDate", m_ToWorkEndDate, typeof(DateTime));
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
			info.AddValue("SchoolTermType", m_SchoolTermType, typeof(CoEnumerateInteger));
		}

		/// <summary>
		/// Reads the fields purely by position. Each XmlSerializer consumes the next element,
		/// expecting the root element for its type (string, int, dateTime and so on), so the
		/// sequence must match XmlSerialize one for one. Swapping two DateTime reads would load
		/// wrong values without error, because both elements carry the same name. Swapping a string
		/// read with an int read makes Deserialize throw InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;
			// Deserialize starts at the reader's current position, so the caller must leave the
			// reader on the first value element before this method runs.
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolTermId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolYearId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nSerialNumber = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromSerialNumber = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToSerialNumber = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolTermName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_StartDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromStartDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToStartDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EndDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEndDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEndDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_WorkStartDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromWorkStartDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToWorkStartDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_WorkEndDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromWorkEndDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToWorkEndDate = (DateTime)serializer.Deserialize(reader);
			// Each Co type is read by an XmlSerializer of the same type that wrote it, so its XML
			// form is whatever XmlSerializer produces for that type in both directions.
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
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
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_SchoolTermType = (CoEnumerateInteger)serializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes thirty bare elements in a fixed order, with no wrapper element and no field
		/// names. Each element's name comes from the value's type, so XmlDeserialize can recover
		/// fields only by order. For example, SchoolTermId and SchoolYearId are both written as
		/// string elements and are told apart solely by being first and second.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolTermId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolYearId);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nSerialNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromSerialNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToSerialNumber);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolTermName);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_StartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromStartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToStartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_WorkStartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromWorkStartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToWorkStartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_WorkEndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromWorkEndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToWorkEndDate);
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
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsDelete);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_SchoolTermType);
		}

		/// <summary>
		/// Returns a new object built by the copy constructor, so all thirty fields match this one.
		/// It passes this, which is never null, so the copy constructor's early return never
		/// applies here.
		/// </summary>
		public override object Clone()
		{
			return new TBrSchoolTerm(this);
		}

		/// <summary>
		/// Puts each field into element under its property name through the base class's typed
		/// JsonSet helpers. LoadFromJsonElement reads the same keys, so a key renamed here must be
		/// renamed there. Unlike the XML pair, order does not matter, because the Hashtable is
		/// keyed.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "SchoolTermId", m_strSchoolTermId);
			JsonSetString(element, "SchoolYearId", m_strSchoolYearId);
			JsonSetInteger(element, "SerialNumber", m_nSerialNumber);
			JsonSetInteger(element, "FromSerialNumber", m_nFromSerialNumber);
			JsonSetInteger(element, "ToSerialNumber", m_nToSerialNumber);
			JsonSetString(element, "SchoolTermName", m_strSchoolTermName);
			JsonSetDateTime(element, "StartDate", m_StartDate);
			JsonSetDateTime(element, "FromStartDate", m_FromStartDate);
			JsonSetDateTime(element, "ToStartDate", m_ToStartDate);
			JsonSetDateTime(element, "EndDate", m_EndDate);
			JsonSetDateTime(element, "FromEndDate", m_FromEndDate);
			JsonSetDateTime(element, "ToEndDate", m_ToEndDate);
			JsonSetDateTime(element, "WorkStartDate", m_WorkStartDate);
			JsonSetDateTime(element, "FromWorkStartDate", m_FromWorkStartDate);
			JsonSetDateTime(element, "ToWorkStartDate", m_ToWorkStartDate);
			JsonSetDateTime(element, "WorkEndDate", m_WorkEndDate);
			JsonSetDateTime(element, "FromWorkEndDate", m_FromWorkEndDate);
			JsonSetDateTime(element, "ToWorkEndDate", m_ToWorkEndDate);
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
			JsonSetEnumerateInteger(element, "SchoolTermType", m_SchoolTermType);
		}

		/// <summary>
		/// Loads every field by key through the JsonGet helpers, overwriting all thirty values. It
		/// assigns the fields directly, so strings are not trimmed again on the way in. What is
		/// returned for an absent key is decided by those helpers, not by this method.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strSchoolTermId = JsonGetString(element, "SchoolTermId");
			m_strSchoolYearId = JsonGetString(element, "SchoolYearId");
			m_nSerialNumber = JsonGetInteger(element, "SerialNumber");
			m_nFromSerialNumber = JsonGetInteger(element, "FromSerialNumber");
			m_nToSerialNumber = JsonGetInteger(element, "ToSerialNumber");
			m_strSchoolTermName = JsonGetString(element, "SchoolTermName");
			m_StartDate = JsonGetDateTime(element, "StartDate");
			m_FromStartDate = JsonGetDateTime(element, "FromStartDate");
			m_ToStartDate = JsonGetDateTime(element, "ToStartDate");
			m_EndDate = JsonGetDateTime(element, "EndDate");
			m_FromEndDate = JsonGetDateTime(element, "FromEndDate");
			m_ToEndDate = JsonGetDateTime(element, "ToEndDate");
			m_WorkStartDate = JsonGetDateTime(element, "WorkStartDate");
			m_FromWorkStartDate = JsonGetDateTime(element, "FromWorkStartDate");
			m_ToWorkStartDate = JsonGetDateTime(element, "ToWorkStartDate");
			m_WorkEndDate = JsonGetDateTime(element, "WorkEndDate");
			m_FromWorkEndDate = JsonGetDateTime(element, "FromWorkEndDate");
			m_ToWorkEndDate = JsonGetDateTime(element, "ToWorkEndDate");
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
			m_SchoolTermType = JsonGetEnumerateInteger(element, "SchoolTermType");
		}
	}
}
