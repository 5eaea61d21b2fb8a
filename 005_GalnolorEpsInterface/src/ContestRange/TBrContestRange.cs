//TBrContestRange.cs
//考次适用范围信息业务类

using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Data;
using System.Runtime.Serialization;
using System.Collections;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestRange
{ 
	/// <summary>
	/// 考次适用范围
	/// </summary>
	[Serializable]
	public class TBrContestRange : TBoDatum
	{
		/// <summary>
		/// Holds one contest range record as a flat set of codes, enumerated values, audit names
		/// and times, and moves that set through four paths: a copy constructor used by Clone,
		/// binary serialization through SerializationInfo keys, positional XML written with one
		/// XmlSerializer per field, and JSON through a Hashtable keyed by property names. Every
		/// path handles the same eighteen fields in the same order, including the From/To pairs
		/// beside MakeTime and EditTime, so a field added to one path has to be added to all the
		/// others. String properties trim on assignment, but the restore paths write fields
		/// directly and keep values as they were stored.
		/// </summary>
		private	string						m_strRangeCode;						// RangeCode
		private CoEnumerateInteger			m_LinkType;							// LinkType
		private	string						m_strLinkCode;						// LinkCode
		private	string						m_strSubjectCode;					// SubjectCode
		private CoEnumerateInteger			m_TermCode;							// TermCode
		private	string						m_strGradeCode;						// GradeCode
		private	string						m_strSchoolCode;					// SchoolCode
		private CoEnumerateInteger			m_ManagementLevel;					// ManagementLevel
		private CoBooleanType				m_IsFail;							// IsFail
		private	string						m_strMakeMan;						// MakeMan
		private DateTime					m_MakeTime;							// MakeTime
		/// <summary>
		/// The parameterless constructor never sets the From/To pairs, so they start at DateTime's
		/// default value, which is DateTime.MinValue, the same value it gives MakeTime and EditTime
		/// explicitly.
		/// </summary>
		private DateTime					m_FromMakeTime;						// MakeTime（From）
		private DateTime					m_ToMakeTime;						// MakeTime（To）
		private	string						m_strEditMan;						// EditMan
		private DateTime					m_EditTime;							// EditTime
		private DateTime					m_FromEditTime;						// EditTime（From）
		private DateTime					m_ToEditTime;						// EditTime（To）
		private	string						m_strRemark;						// Remark
		/// <summary>
		/// Strings start empty rather than null, so a new instance's string getters return "" and
		/// the serializers below receive no null strings; the enumerated and boolean fields start
		/// as Unknown.
		/// </summary>
		public TBrContestRange()
		{
			m_strRangeCode					= string.Empty;						// RangeCode
			m_LinkType						= CoEnumerateInteger.Unknown;		// LinkType
			m_strLinkCode					= string.Empty;						// LinkCode
			m_strSubjectCode				= string.Empty;						// SubjectCode
			m_TermCode						= CoEnumerateInteger.Unknown;		// TermCode
			m_strGradeCode					= string.Empty;						// GradeCode
			m_strSchoolCode					= string.Empty;						// SchoolCode
			m_ManagementLevel				= CoEnumerateInteger.Unknown;		// ManagementLevel
			m_IsFail						= CoBooleanType.Unknown;			// IsFail
			m_strMakeMan					= string.Empty;						// MakeMan
			m_MakeTime						= DateTime.MinValue;				// MakeTime
			m_strEditMan					= string.Empty;						// EditMan
			m_EditTime						= DateTime.MinValue;				// EditTime
			m_strRemark						= string.Empty;						// Remark
		}
		/// <summary>
		/// Clone goes through this constructor, so it decides what a copy carries; all eighteen
		/// fields are taken over, including the From/To pairs.
		/// </summary>
		public TBrContestRange(TBrContestRange reference)
		{
			// A null reference returns at once, leaving every field at its type default, so the
			// string fields are null here rather than the empty strings the parameterless
			// constructor would give.
			if (reference == null) return;
			// Reads go through the getters, which return the raw fields, and writes go to the
			// fields, so values copy unchanged and are not trimmed a second time.
			m_strRangeCode					= reference.RangeCode;
			m_LinkType						= reference.LinkType;
			m_strLinkCode					= reference.LinkCode;
			m_strSubjectCode				= reference.SubjectCode;
			m_TermCode						= reference.TermCode;
			m_strGradeCode					= reference.GradeCode;
			m_strSchoolCode					= reference.SchoolCode;
			m_ManagementLevel				= reference.ManagementLevel;
			m_IsFail						= reference.IsFail;
			m_strMakeMan					= reference.MakeMan;
			m_MakeTime						= reference.MakeTime;
			m_FromMakeTime					= reference.FromMakeTime;
			m_ToMakeTime					= reference.ToMakeTime;
			m_strEditMan					= reference.EditMan;
			m_EditTime						= reference.EditTime;
			m_FromEditTime					= reference.FromEditTime;
			m_ToEditTime					= reference.ToEditTime;
			m_strRemark						= reference.Remark;
		}
		/// <summary>
		/// Its own body sets no field, so whatever this constructor restores comes from the base
		/// constructor it chains to.
		/// </summary>
		protected TBrContestRange(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		public string RangeCode
		{
			get { return m_strRangeCode; }
			// Trim runs on every assignment, so "  R01 " is stored as "R01"; assigning null throws
			// NullReferenceException because Trim is called on it.
			set	{ m_strRangeCode = value.Trim(); }
		}
		public CoEnumerateInteger LinkType
		{
			get { return m_LinkType; }
			// The enumerated setters store the value as given, with no trimming and no range
			// check.
			set	{ m_LinkType = value; }
		}
		public string LinkCode
		{
			get { return m_strLinkCode; }
			set	{ m_strLinkCode = value.Trim(); }
		}
		public string SubjectCode
		{
			get { return m_strSubjectCode; }
			set	{ m_strSubjectCode = value.Trim(); }
		}
		public CoEnumerateInteger TermCode
		{
			get { return m_TermCode; }
			set	{ m_TermCode = value; }
		}
		public string GradeCode
		{
			get { return m_strGradeCode; }
			set	{ m_strGradeCode = value.Trim(); }
		}
		public string SchoolCode
		{
			get { return m_strSchoolCode; }
			set	{ m_strSchoolCode = value.Trim(); }
		}
		public CoEnumerateInteger ManagementLevel
		{
			get { return m_ManagementLevel; }
			set	{ m_ManagementLevel = value; }
		}
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set	{ m_IsFail = value; }
		}
		public string MakeMan
		{
			get { return m_strMakeMan; }
			// MakeMan and EditMan trim like the code fields; MakeTime and EditTime below are plain
			// DateTime values stored unchanged.
			set	{ m_strMakeMan = value.Trim(); }
		}
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set	{ m_MakeTime = value; }
		}
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			// The From/To setters accept any pair of times; nothing in this class orders From
			// against To.
			set	{ m_FromMakeTime = value; }
		}
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set	{ m_ToMakeTime = value; }
		}
		public string EditMan
		{
			get { return m_strEditMan; }
			set	{ m_strEditMan = value.Trim(); }
		}
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set	{ m_EditTime = value; }
		}
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set	{ m_FromEditTime = value; }
		}
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set	{ m_ToEditTime = value; }
		}
		public string Remark
		{
			get { return m_strRemark; }
			set	{ m_strRemark = value.Trim(); }
		}
		/// <summary>
		/// Values are read by key, so their order here does not matter, but each key and type must
		/// match what Serialize writes; a missing key makes the SerializationInfo getters throw
		/// SerializationException, so renaming a key breaks data written under the old name. Fields
		/// are set directly, bypassing the trimming setters.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strRangeCode					= info.GetString("RangeCode");
			// GetValue returns object and is cast back; the type passed here must agree with the
			// type given to AddValue for the same key in Serialize.
			m_LinkType						= (CoEnumerateInteger)info.GetValue("LinkType", typeof(CoEnumerateInteger));
			m_strLinkCode					= info.GetString("LinkCode");
			m_strSubjectCode				= info.GetString("SubjectCode");
			m_TermCode						= (CoEnumerateInteger)info.GetValue("TermCode", typeof(CoEnumerateInteger));
			m_strGradeCode					= info.GetString("GradeCode");
			m_strSchoolCode					= info.GetString("SchoolCode");
			m_ManagementLevel				= (CoEnumerateInteger)info.GetValue("ManagementLevel", typeof(CoEnumerateInteger));
			m_IsFail						= (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan					= info.GetString("MakeMan");
			m_MakeTime						= info.GetDateTime("MakeTime");
			m_FromMakeTime					= info.GetDateTime("FromMakeTime");
			m_ToMakeTime					= info.GetDateTime("ToMakeTime");
			m_strEditMan					= info.GetString("EditMan");
			m_EditTime						= info.GetDateTime("EditTime");
			m_FromEditTime					= info.GetDateTime("FromEditTime");
			m_ToEditTime					= info.GetDateTime("ToEditTime");
			m_strRemark						= info.GetString("Remark");
		}
		/// <summary>
		/// Each field is stored under its property's name with its declared type, the exact key set
		/// that Deserialize reads back.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("RangeCode",						m_strRangeCode,						typeof(string));
			info.AddValue("LinkType",						m_LinkType,							typeof(CoEnumerateInteger));
			info.AddValue("LinkCode",						m_strLinkCode,						typeof(string));
			info.AddValue("SubjectCode",					m_strSubjectCode,					typeof(string));
			info.AddValue("TermCode",						m_TermCode,							typeof(CoEnumerateInteger));
			info.AddValue("GradeCode",						m_strGradeCode,						typeof(string));
			info.AddValue("SchoolCode",						m_strSchoolCode,					typeof(string));
			info.AddValue("ManagementLevel",				m_ManagementLevel,					typeof(CoEnumerateInteger));
			info.AddValue("IsFail",							m_IsFail,							typeof(CoBooleanType));
			info.AddValue("MakeMan",						m_strMakeMan,						typeof(string));
			info.AddValue("MakeTime",						m_MakeTime,							typeof(DateTime));
			info.AddValue("FromMakeTime",					m_FromMakeTime,						typeof(DateTime));
			info.AddValue("ToMakeTime",						m_ToMakeTime,						typeof(DateTime));
			info.AddValue("EditMan",						m_strEditMan,						typeof(string));
			info.AddValue("EditTime",						m_EditTime,							typeof(DateTime));
			info.AddValue("FromEditTime",					m_FromEditTime,						typeof(DateTime)); 
			info.AddValue("ToEditTime",						m_ToEditTime,						typeof(DateTime)); 
			info.AddValue("Remark",							m_strRemark,						typeof(string));
		}
		/// <summary>
		/// Reading is positional: each Deserialize call consumes the next element from the reader,
		/// so the sequence of types must match XmlSerialize exactly. Swapping two string fields in
		/// one method only would silently swap their values, while putting a DateTime where a
		/// string was written would fail to read.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// A new serializer is built for each field, even when the type matches the previous
			// one; the result depends only on the type given.
			XmlSerializer Serializer							= new XmlSerializer(typeof(string));
			m_strRangeCode						 				= (string)Serializer.Deserialize(reader);        
			Serializer											= new XmlSerializer(typeof(CoEnumerateInteger));
			// LinkType comes second because XmlSerialize writes it right after RangeCode.
			m_LinkType											= (CoEnumerateInteger)Serializer.Deserialize(reader); 
			Serializer											= new XmlSerializer(typeof(string));
			m_strLinkCode										= (string)Serializer.Deserialize(reader);        
			Serializer											= new XmlSerializer(typeof(string));
			m_strSubjectCode									= (string)Serializer.Deserialize(reader);        
			Serializer											= new XmlSerializer(typeof(CoEnumerateInteger));
			m_TermCode											= (CoEnumerateInteger)Serializer.Deserialize(reader); 
			Serializer											= new XmlSerializer(typeof(string));
			m_strGradeCode										= (string)Serializer.Deserialize(reader);        
			Serializer											= new XmlSerializer(typeof(string));
			m_strSchoolCode										= (string)Serializer.Deserialize(reader);        
			Serializer											= new XmlSerializer(typeof(CoEnumerateInteger));
			m_ManagementLevel									= (CoEnumerateInteger)Serializer.Deserialize(reader); 
			Serializer											= new XmlSerializer(typeof(CoBooleanType));
			m_IsFail											= (CoBooleanType)Serializer.Deserialize(reader); 
			Serializer											= new XmlSerializer(typeof(string));
			m_strMakeMan										= (string)Serializer.Deserialize(reader);        
			Serializer											= new XmlSerializer(typeof(DateTime));
			// The three DateTime reads for MakeTime, FromMakeTime and ToMakeTime follow MakeMan,
			// mirroring the write order.
			m_MakeTime											= (DateTime)Serializer.Deserialize(reader); 
			Serializer											= new XmlSerializer(typeof(DateTime));
			m_FromMakeTime										= (DateTime)Serializer.Deserialize(reader); 
			Serializer											= new XmlSerializer(typeof(DateTime));
			m_ToMakeTime										= (DateTime)Serializer.Deserialize(reader); 
			Serializer											= new XmlSerializer(typeof(string));
			m_strEditMan										= (string)Serializer.Deserialize(reader);        
			Serializer											= new XmlSerializer(typeof(DateTime));
			m_EditTime											= (DateTime)Serializer.Deserialize(reader); 
			Serializer											= new XmlSerializer(typeof(DateTime));
			m_FromEditTime										= (DateTime)Serializer.Deserialize(reader); 
			Serializer											= new XmlSerializer(typeof(DateTime));
			m_ToEditTime										= (DateTime)Serializer.Deserialize(reader); 
			Serializer											= new XmlSerializer(typeof(string));
			// Remark is the last element read, so any element after it in the stream is left for
			// the caller's reader.
			m_strRemark											= (string)Serializer.Deserialize(reader);        
		}
		/// <summary>
		/// Each field becomes its own element in a fixed order, the same order XmlDeserialize
		/// reads, with no field names to tell them apart; the order is the only link between writer
		/// and reader.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer Serializer							= new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strRangeCode);       
			Serializer											= new XmlSerializer(typeof(CoEnumerateInteger));
			Serializer.Serialize(writer, m_LinkType);           
			Serializer											= new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strLinkCode);        
			Serializer											= new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strSubjectCode);     
			Serializer											= new XmlSerializer(typeof(CoEnumerateInteger));
			Serializer.Serialize(writer, m_TermCode);           
			Serializer											= new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strGradeCode);       
			Serializer											= new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strSchoolCode);      
			Serializer											= new XmlSerializer(typeof(CoEnumerateInteger));
			Serializer.Serialize(writer, m_ManagementLevel);    
			Serializer											= new XmlSerializer(typeof(CoBooleanType));
			// IsFail is written with a CoBooleanType serializer, so the reader at the matching
			// position must use the same type.
			Serializer.Serialize(writer, m_IsFail);             
			Serializer											= new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strMakeMan);         
			Serializer											= new XmlSerializer(typeof(DateTime));
			Serializer.Serialize(writer, m_MakeTime);           
			Serializer											= new XmlSerializer(typeof(DateTime));
			Serializer.Serialize(writer, m_FromMakeTime);       
			Serializer											= new XmlSerializer(typeof(DateTime));
			Serializer.Serialize(writer, m_ToMakeTime);         
			Serializer											= new XmlSerializer(typeof(string));
			Serializer.Serialize(writer, m_strEditMan);         
			Serializer											= new XmlSerializer(typeof(DateTime));
			Serializer.Serialize(writer, m_EditTime);           
			Serializer											= new XmlSerializer(typeof(DateTime));
			Serializer.Serialize(writer, m_FromEditTime);       
			Serializer											= new XmlSerializer(typeof(DateTime));
			Serializer.Serialize(writer, m_ToEditTime);         
			Serializer											= new XmlSerializer(typeof(string));
			// Remark is written last, matching the final read in XmlDeserialize.
			Serializer.Serialize(writer, m_strRemark);          
		}
		/// <summary>
		/// Returns a separate TBrContestRange built by the copy constructor, so changing the
		/// clone's properties does not affect this instance.
		/// </summary>
		public override object Clone()
		{
			return new TBrContestRange(this);
		}
		/// <summary>
		/// Keys equal the property names and the Serialize keys; each field goes through the helper
		/// for its kind: string, enumerated integer, boolean type or DateTime.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "RangeCode", m_strRangeCode);
			JsonSetEnumerateInteger(element, "LinkType", m_LinkType);
			JsonSetString(element, "LinkCode", m_strLinkCode);
			JsonSetString(element, "SubjectCode", m_strSubjectCode);
			JsonSetEnumerateInteger(element, "TermCode", m_TermCode);
			JsonSetString(element, "GradeCode", m_strGradeCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetEnumerateInteger(element, "ManagementLevel", m_ManagementLevel);
			// IsFail uses the boolean-type helper, and LoadFromJsonElement reads it back with the
			// matching getter.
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
		/// Reads the same keys SaveToJsonElement writes, each with the getter matching its kind,
		/// and assigns fields directly, so incoming strings are not trimmed.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strRangeCode						 				= JsonGetString(element, "RangeCode");
			m_LinkType											= JsonGetEnumerateInteger(element, "LinkType");
			m_strLinkCode										= JsonGetString(element, "LinkCode");
			m_strSubjectCode									= JsonGetString(element, "SubjectCode");
			m_TermCode											= JsonGetEnumerateInteger(element, "TermCode");
			m_strGradeCode										= JsonGetString(element, "GradeCode");
			m_strSchoolCode										= JsonGetString(element, "SchoolCode");
			m_ManagementLevel									= JsonGetEnumerateInteger(element, "ManagementLevel");
			m_IsFail											= JsonGetBooleanType(element, "IsFail");
			m_strMakeMan										= JsonGetString(element, "MakeMan");
			m_MakeTime											= JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime										= JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime										= JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan										= JsonGetString(element, "EditMan");
			m_EditTime											= JsonGetDateTime(element, "EditTime");
			m_FromEditTime										= JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime										= JsonGetDateTime(element, "ToEditTime");
			// Remark is the last key read, matching the end of SaveToJsonElement.
			m_strRemark											= JsonGetString(element, "Remark");
		}
	}
}
