/*
 * Holds one lesson plan guide record: IDs, type, title, resource code, content, a fail flag, maker
 * and editor names and times, paired From/To times, and a remark. Beyond its properties, it moves
 * data through three channels overridden from TBoDatum: SerializationInfo key/value pairs, a
 * positional XML element sequence, and a JSON Hashtable. The copy constructor backs Clone. Every
 * channel handles the same sixteen fields, so a new field has to be added to the constructors,
 * both halves of each channel pair, and the properties, or it will be silently dropped on one
 * path.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanGuide
{
	/// <summary>
	/// TBrLessonPlanGuide
	/// </summary>
	[Serializable] 
	public class TBrLessonPlanGuide : TBoDatum
	{
		private string m_strGuideID;
		private string m_strSpecialTopicID;
		private string m_strGuideType;
		private string m_strGuideTitle;
		private string			m_strResourceCode;
		private string m_strGuideConent;
		/// <summary>
		/// Flag of the project's own CoBooleanType rather than bool; it is serialized and copied as
		/// that type on every channel.
		/// </summary>
		private CoBooleanType	m_IsFail;
		private string			m_strMakeMan;
		private DateTime			m_MakeTime;
		/// <summary>
		/// Not assigned by the parameterless constructor, so it starts as default(DateTime), which
		/// equals DateTime.MinValue, the same as MakeTime.
		/// </summary>
		private DateTime			m_FromMakeTime;
		private DateTime			m_ToMakeTime;
		private string			m_strEditMan;
		private DateTime			m_EditTime;
		private DateTime			m_FromEditTime;
		private DateTime			m_ToEditTime;
		private string			m_strRemark;
				
		/// <summary>
		/// Gives every string field an empty value rather than null, so getters return "" on a
		/// fresh object and Serialize never writes a null string. Dates start at DateTime.MinValue
		/// and IsFail at CoBooleanType.False.
		/// </summary>
		public TBrLessonPlanGuide()
		{
			m_strGuideID						= string.Empty;
			m_strSpecialTopicID						= string.Empty;
			m_strGuideType						= string.Empty;
			m_strGuideTitle						= string.Empty;
			m_strResourceCode						= string.Empty;
			m_strGuideConent						= string.Empty;
			m_IsFail							= CoBooleanType.False;
			m_strMakeMan						= string.Empty;
			m_MakeTime							= DateTime.MinValue;
			m_strEditMan						= string.Empty;
			m_EditTime							= DateTime.MinValue;
			m_strRemark							= string.Empty;
		}

		/// <summary>
		/// Chains to base() and not to this(), so on a null reference it returns before any
		/// assignment and the strings stay null rather than "". Values are read through the getters
		/// and assigned straight to fields, so they are taken exactly as stored, with no second
		/// Trim.
		/// </summary>
		public TBrLessonPlanGuide(TBrLessonPlanGuide reference)
			: base()
		{
			if( reference == null ) return;

			m_strGuideID						= reference.GuideID;
			m_strSpecialTopicID						= reference.SpecialTopicID;
			m_strGuideType						= reference.GuideType;
			m_strGuideTitle						= reference.GuideTitle;
			m_strResourceCode						= reference.ResourceCode;
			m_strGuideConent						= reference.GuideConent;
			m_IsFail							= reference.IsFail;
			m_strMakeMan						= reference.MakeMan;
			m_MakeTime							= reference.MakeTime;
			m_FromMakeTime						= reference.FromMakeTime;
			m_ToMakeTime						= reference.ToMakeTime;
			m_strEditMan						= reference.EditMan;
			m_EditTime							= reference.EditTime;
			m_FromEditTime						= reference.FromEditTime;
			m_ToEditTime						= reference.ToEditTime;
			m_strRemark							= reference.Remark;
		}
		
		/// <summary>
		/// Passes info and context to the base constructor and does nothing here itself.
		/// </summary>
		protected TBrLessonPlanGuide( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}
		public string GuideID
		{
			get{ return m_strGuideID; }
			// Every string setter trims, so " G01 " is stored as "G01"; assigning null throws
			// NullReferenceException from Trim rather than storing null.
			set{ m_strGuideID = value.Trim(); }
		}
		public string SpecialTopicID
		{
			get{ return m_strSpecialTopicID; }
			set{ m_strSpecialTopicID = value.Trim(); }
		}
		public string GuideType
		{
			get{ return m_strGuideType; }
			set{ m_strGuideType = value.Trim(); }
		}
		public string GuideTitle
		{
			get{ return m_strGuideTitle; }
			set{ m_strGuideTitle = value.Trim(); }
		}
		public string ResourceCode
		{
			get{ return m_strResourceCode; }
			set{ m_strResourceCode = value.Trim(); }
		}
		public string GuideConent
		{
			get{ return m_strGuideConent; }
			set{ m_strGuideConent = value.Trim(); }
		}
		public CoBooleanType IsFail
		{
			get{ return m_IsFail; }
			// Stored as given; unlike the string properties there is no normalisation.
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
			// Date setters store the value unchanged, including DateTime.MinValue.
			set{ m_MakeTime = value; }
		}
		/// <summary>
		/// Carried through every channel exactly like MakeTime, but nothing in this class compares
		/// or relates the From and To values.
		/// </summary>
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
		
		#region Serialization
		/// <summary>
		/// Reads back the keys written by Serialize; a key spelled differently, including the
		/// existing "GuideConent", makes the Get call throw instead of returning a default. Fields
		/// are set directly, so stored strings are not trimmed on the way in.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strGuideID						= info.GetString("GuideID");
			m_strSpecialTopicID						= info.GetString("SpecialTopicID");
			m_strGuideType						= info.GetString("GuideType");
			m_strGuideTitle						= info.GetString("GuideTitle");
			m_strResourceCode						= info.GetString("ResourceCode");
			m_strGuideConent						= info.GetString("GuideConent");
			// GetValue with an explicit type, then a cast, because SerializationInfo has no typed
			// getter for CoBooleanType.
			m_IsFail							= (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan						= info.GetString("MakeMan");
			m_MakeTime							= info.GetDateTime("MakeTime");
			m_FromMakeTime						= info.GetDateTime("FromMakeTime");
			m_ToMakeTime						= info.GetDateTime("ToMakeTime");
			m_strEditMan						= info.GetString("EditMan");
			m_EditTime							= info.GetDateTime("EditTime");
			m_FromEditTime						= info.GetDateTime("FromEditTime");
			m_ToEditTime						= info.GetDateTime("ToEditTime");
			m_strRemark							= info.GetString("Remark");
		}
		
		/// <summary>
		/// The key strings here are the contract with Deserialize and with data already stored, so
		/// renaming one breaks reading existing payloads even if both methods are updated.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)		
		{
			info.AddValue("GuideID", m_strGuideID, typeof(String) );
			info.AddValue("SpecialTopicID", m_strSpecialTopicID, typeof(String) );
			info.AddValue("GuideType", m_strGuideType, typeof(String) );
			info.AddValue("GuideTitle", m_strGuideTitle, typeof(String) );
			info.AddValue("ResourceCode", m_strResourceCode, typeof(String) );
			info.AddValue("GuideConent", m_strGuideConent, typeof(String) );
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType) );
			info.AddValue("MakeMan", m_strMakeMan, typeof(String) );
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime) );
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime) );
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime) );
			info.AddValue("EditMan", m_strEditMan, typeof(String) );
			info.AddValue("EditTime", m_EditTime, typeof(DateTime) );
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime) );
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime) );
			info.AddValue("Remark", m_strRemark, typeof(String) );
		}

		/// <summary>
		/// Reads sixteen elements strictly by position, with no field names in the stream; the
		/// order must mirror XmlSerialize exactly. Since the string fields all share one XML
		/// element shape, swapping GuideType and GuideTitle in one method but not the other would
		/// load each into the other field without any error.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{			
			XmlSerializer serializer	= new XmlSerializer(typeof(string));
			m_strGuideID				= (string)serializer.Deserialize(reader);
			serializer					= new XmlSerializer(typeof(string));
			m_strSpecialTopicID				= (string)serializer.Deserialize(reader);
			serializer					= new XmlSerializer(typeof(string));
			m_strGuideType				= (string)serializer.Deserialize(reader);
			serializer					= new XmlSerializer(typeof(string));
			m_strGuideTitle				= (string)serializer.Deserialize(reader);
			serializer					= new XmlSerializer(typeof(string));
			m_strResourceCode				= (string)serializer.Deserialize(reader);
			serializer					= new XmlSerializer(typeof(string));
			m_strGuideConent				= (string)serializer.Deserialize(reader);
			// IsFail sits seventh, between GuideConent and MakeMan, so the type switches here and
			// must match the writer at that same position.
			serializer					= new XmlSerializer(typeof(CoBooleanType));
			m_IsFail					= (CoBooleanType)serializer.Deserialize(reader);
			serializer					= new XmlSerializer(typeof(string));
			m_strMakeMan				= (string)serializer.Deserialize(reader);
			serializer					= new XmlSerializer(typeof(DateTime));
			m_MakeTime					= (DateTime)serializer.Deserialize(reader);
			serializer					= new XmlSerializer(typeof(DateTime));
			m_FromMakeTime					= (DateTime)serializer.Deserialize(reader);
			serializer					= new XmlSerializer(typeof(DateTime));
			m_ToMakeTime					= (DateTime)serializer.Deserialize(reader);
			serializer					= new XmlSerializer(typeof(string));
			m_strEditMan				= (string)serializer.Deserialize(reader);
			serializer					= new XmlSerializer(typeof(DateTime));
			m_EditTime					= (DateTime)serializer.Deserialize(reader);
			serializer					= new XmlSerializer(typeof(DateTime));
			m_FromEditTime					= (DateTime)serializer.Deserialize(reader);
			serializer					= new XmlSerializer(typeof(DateTime));
			m_ToEditTime					= (DateTime)serializer.Deserialize(reader);
			serializer					= new XmlSerializer(typeof(string));
			m_strRemark				= (string)serializer.Deserialize(reader);
			
		}
		
		/// <summary>
		/// Writes one element per field in the fixed order that XmlDeserialize consumes: six
		/// strings, the flag, MakeMan, three make times, EditMan, three edit times, then Remark.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer	= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strGuideID);
			serializer					= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSpecialTopicID);
			serializer					= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strGuideType);
			serializer					= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strGuideTitle);
			serializer					= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResourceCode);
			serializer					= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strGuideConent);
			serializer					= new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer					= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);
			serializer					= new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer					= new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer					= new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer					= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan);
			serializer					= new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer					= new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer					= new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer					= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
		}
		#endregion
		
		/// <summary>
		/// Returns a new instance built by the copy constructor, so the clone holds the same field
		/// values as this object but is a separate object.
		/// </summary>
		public override object Clone()
		{
			return new TBrLessonPlanGuide(this);
		}

		/// <summary>
		/// Uses the base class JSON helpers with the same key names as the SerializationInfo
		/// channel, so one spelling is shared by both formats.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			JsonSetString( element, "GuideID", m_strGuideID );
			JsonSetString( element, "SpecialTopicID", m_strSpecialTopicID );
			JsonSetString( element, "GuideType", m_strGuideType );
			JsonSetString( element, "GuideTitle", m_strGuideTitle );
			JsonSetString( element, "ResourceCode", m_strResourceCode );
			JsonSetString( element, "GuideConent", m_strGuideConent );
			JsonSetBooleanType( element, "IsFail", m_IsFail );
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
		/// Assigns fields directly, bypassing the trimming setters, so padded strings in the JSON
		/// are kept as they are; what happens to an absent key is decided by the JsonGet helpers.
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			m_strGuideID = JsonGetString( element, "GuideID" );
			m_strSpecialTopicID = JsonGetString( element, "SpecialTopicID" );
			m_strGuideType = JsonGetString( element, "GuideType" );
			m_strGuideTitle = JsonGetString( element, "GuideTitle" );
			m_strResourceCode = JsonGetString( element, "ResourceCode" );
			m_strGuideConent = JsonGetString( element, "GuideConent" );
			m_IsFail = JsonGetBooleanType( element, "IsFail" );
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
