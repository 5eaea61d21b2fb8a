/*
 * Holds one work-schedule record derived from TBoDatum: five trimmed strings, nine DateTime values
 * and a CoBooleanType flag. The same fifteen fields travel through four parallel paths. These are
 * the copy constructor that Clone uses, keyed binary Serialize/Deserialize, position-based
 * XmlSerialize/XmlDeserialize, and Hashtable-based SaveToJsonElement/LoadFromJsonElement. A field
 * added to the class must be added to every one of these pairs, in matching form, or it is
 * silently lost on that path. Property setters trim strings, but every loading path writes the
 * fields directly and skips that trimming.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WorkSchedule
{
	[Serializable]
	public class TBrWorkSchedule : TBoDatum
	{
		/// <summary>
		/// String fields are trimmed when set through properties. The parameterless constructor
		/// sets them to String.Empty, but the copy constructor given null leaves them null.
		/// </summary>
		private string					m_strScheduleCode;
		private string					m_strContent;
		private DateTime				m_ScheduleDate;
		/// <summary>
		/// The From/To pairs sit beside ScheduleDate, MakeTime and EditTime. No constructor here
		/// gives them a chosen value, so they start at default(DateTime), which equals
		/// DateTime.MinValue, and they pass unchanged through every copy and serialization path.
		/// </summary>
		private DateTime				m_FromScheduleDate;
		private DateTime				m_ToScheduleDate;
		private CoBooleanType		m_IsFail;
		private string					m_strMakeMan;
		private DateTime				m_MakeTime;
		private DateTime				m_FromMakeTime;
		private DateTime				m_ToMakeTime;
		private string					m_strEditMan;
		private DateTime				m_EditTime;
		private DateTime				m_FromEditTime;
		private DateTime				m_ToEditTime;
		private string					m_strRemark;

		/// <summary>
		/// Gives strings String.Empty and the three main dates DateTime.MinValue, so a fresh
		/// instance never returns a null string. For example, new TBrWorkSchedule().Content.Length
		/// is 0.
		/// </summary>
		public TBrWorkSchedule()
		{
			m_strScheduleCode = String.Empty;
			m_strContent = String.Empty;
			m_ScheduleDate = DateTime.MinValue;
			// Starts as CoBooleanType.Unknown rather than a true or false value.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// Copies all fifteen values through the public getters, which return the stored fields as
		/// they are. Clone depends on this constructor, so a field left out here disappears from
		/// every clone.
		/// </summary>
		public TBrWorkSchedule( TBrWorkSchedule reference ) 
		{
			// A null reference returns at once, which skips both the copying and the defaults of
			// the parameterless constructor. Strings then stay null, and IsFail keeps its type's
			// default value rather than Unknown.
			if ( reference == null ) return;
		
			m_strScheduleCode = reference.ScheduleCode;
			m_strContent = reference.Content;
			m_ScheduleDate = reference.ScheduleDate;
			m_FromScheduleDate = reference.FromScheduleDate;
			m_ToScheduleDate = reference.ToScheduleDate;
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
		/// Hands info and context to the base constructor and assigns no fields in its own body.
		/// </summary>
		protected TBrWorkSchedule( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}

		public string ScheduleCode
		{
			get{ return m_strScheduleCode; }
			// Calling Trim on a null value throws NullReferenceException before anything is
			// stored. A value of "  W-07 " is stored as "W-07". Content, MakeMan, EditMan and
			// Remark follow the same rule.
			set{ m_strScheduleCode = value.Trim(); }
		}

		public string Content
		{
			get{ return m_strContent; }
			set{ m_strContent = value.Trim(); }
		}

		public DateTime ScheduleDate
		{
			get{ return m_ScheduleDate; }
			// Date setters store the value exactly as given, so the time-of-day part and the
			// DateTimeKind are kept. The same holds for every other DateTime property.
			set{ m_ScheduleDate = value; }
		}

		public DateTime FromScheduleDate
		{
			get{ return m_FromScheduleDate; }
			set{ m_FromScheduleDate = value; }
		}

		public DateTime ToScheduleDate
		{
			get{ return m_ToScheduleDate; }
			set{ m_ToScheduleDate = value; }
		}

		public CoBooleanType IsFail
		{
			get{ return m_IsFail; }
			set{ m_IsFail = value; }
		}

		public string MakeMan
		{
			get{ return m_strMakeMan; }
			set{ m_strMakeMan = value.Trim(); }
		}

		public DateTime MakeTime
		{
			get{ return m_MakeTime; }
			set{ m_MakeTime = value; }
		}

		public DateTime FromMakeTime
		{
			get{ return m_FromMakeTime; }
			set{ m_FromMakeTime = value; }
		}

		public DateTime ToMakeTime
		{
			get{ return m_ToMakeTime; }
			set{ m_ToMakeTime = value; }
		}

		public string EditMan
		{
			get{ return m_strEditMan; }
			set{ m_strEditMan = value.Trim(); }
		}

		public DateTime EditTime
		{
			get{ return m_EditTime; }
			set{ m_EditTime = value; }
		}

		public DateTime FromEditTime
		{
			get{ return m_FromEditTime; }
			set{ m_FromEditTime = value; }
		}

		public DateTime ToEditTime
		{
			get{ return m_ToEditTime; }
			set{ m_ToEditTime = value; }
		}

		public string Remark
		{
			get{ return m_strRemark; }
			set{ m_strRemark = value.Trim(); }
		}

	#region Inherited from ISerializable
		/// <summary>
		/// Reads each value by the key name that Serialize wrote, so order does not matter here but
		/// names must match exactly. It assigns fields directly, bypassing the Trim in the setters.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strScheduleCode = (string)info.GetString("ScheduleCode");
			m_strContent = (string)info.GetString("Content");
			m_ScheduleDate = (DateTime)info.GetDateTime("ScheduleDate");
			m_FromScheduleDate = (DateTime)info.GetDateTime("FromScheduleDate");
			m_ToScheduleDate = (DateTime)info.GetDateTime("ToScheduleDate");
			// IsFail is neither string nor DateTime, so it is read with GetValue and an explicit
			// type, then cast.
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = (string)info.GetString("MakeMan");
			m_MakeTime = (DateTime)info.GetDateTime("MakeTime");
			m_FromMakeTime = (DateTime)info.GetDateTime("FromMakeTime");
			m_ToMakeTime = (DateTime)info.GetDateTime("ToMakeTime");
			m_strEditMan = (string)info.GetString("EditMan");
			m_EditTime = (DateTime)info.GetDateTime("EditTime");
			m_FromEditTime = (DateTime)info.GetDateTime("FromEditTime");
			m_ToEditTime = (DateTime)info.GetDateTime("ToEditTime");
			m_strRemark = (string)info.GetString("Remark");

		}

		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// These keys equal the property names and the JSON keys. Renaming a key here without
			// the same change in Deserialize makes data already written unreadable.
			info.AddValue("ScheduleCode", m_strScheduleCode, typeof(string));
			info.AddValue("Content", m_strContent, typeof(string));
			info.AddValue("ScheduleDate", m_ScheduleDate, typeof(DateTime));
			info.AddValue("FromScheduleDate", m_FromScheduleDate, typeof(DateTime));
			info.AddValue("ToScheduleDate", m_ToScheduleDate, typeof(DateTime));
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

	#region Inherited from IXmlSerializable
		/// <summary>
		/// Reads strictly by position: each XmlSerializer takes the next element from the reader.
		/// The sequence must therefore be exactly the one XmlSerialize writes, from ScheduleCode
		/// first to Remark last. Inserting or reordering a field on one side only shifts every
		/// later value into the wrong field, or fails the cast.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer xmlser = null;

			xmlser = new XmlSerializer(typeof(string));
			m_strScheduleCode = (string)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(string));
			m_strContent = (string)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_ScheduleDate = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_FromScheduleDate = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_ToScheduleDate = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(string));
			m_strEditMan = (string)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(string));
			m_strRemark = (string)xmlser.Deserialize(reader);

		}

		/// <summary>
		/// Writes each field as its own standalone element, strings as &lt;string&gt; and dates as
		/// &lt;dateTime&gt;, with no field names. Position in this sequence is the only thing that
		/// identifies a field when XmlDeserialize reads it back.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xmlser = null;

			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strScheduleCode);
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strContent);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_ScheduleDate);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_FromScheduleDate);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_ToScheduleDate);
			xmlser = new XmlSerializer(typeof(CoBooleanType));
			xmlser.Serialize(writer, m_IsFail);
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strMakeMan);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_MakeTime);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_FromMakeTime);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_ToMakeTime);
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strEditMan);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_EditTime);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_FromEditTime);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_ToEditTime);
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strRemark);
		}

	#endregion

	#region Inherited from ICloneable
		/// <summary>
		/// Builds the copy through the copy constructor, so the clone has its own fields. A later
		/// setter call on either object does not change the other.
		/// </summary>
		public override object Clone()
		{
			return( new TBrWorkSchedule( this ) );
		}

	#endregion	

		/// <summary>
		/// Stores each field in the Hashtable under the same key names as the binary form, using
		/// the base helpers for strings, dates and CoBooleanType.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "ScheduleCode", m_strScheduleCode);
			JsonSetString(element, "Content", m_strContent);
			JsonSetDateTime(element, "ScheduleDate", m_ScheduleDate);
			JsonSetDateTime(element, "FromScheduleDate", m_FromScheduleDate);
			JsonSetDateTime(element, "ToScheduleDate", m_ToScheduleDate);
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
		/// Restores the fields from the keys that SaveToJsonElement writes. Like the other loaders,
		/// it assigns fields directly, so strings are not trimmed here.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strScheduleCode = JsonGetString(element, "ScheduleCode");
			m_strContent = JsonGetString(element, "Content");
			m_ScheduleDate = JsonGetDateTime(element, "ScheduleDate");
			m_FromScheduleDate = JsonGetDateTime(element, "FromScheduleDate");
			m_ToScheduleDate = JsonGetDateTime(element, "ToScheduleDate");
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
	}
}
