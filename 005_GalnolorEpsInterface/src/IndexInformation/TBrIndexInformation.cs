/*
 * Holds fourteen values, eight strings and six DateTimes, as a TBoDatum and moves them through
 * four channels that must stay in step. These are keyed binary serialization (the serialization
 * constructor, Deserialize and Serialize), positional XML (XmlSerialize and XmlDeserialize), a
 * name-keyed Hashtable for JSON (SaveToJsonElement and LoadFromJsonElement), and the copying
 * constructor behind Clone. String property setters trim their input, while every load path and
 * the copying constructor write fields directly. A new field has to be added to each of these
 * methods, or it is lost on that channel.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.IndexInformation
{
	/// <summary>
	/// ¶ÑÖÈ(MT_RIndexInformation) ÄÚÈÝ
	/// </summary>
	[Serializable]
	public class TBrIndexInformation : TBoDatum
	{
		/// <summary>
		/// Ö¸±ê±àºÅ
		/// </summary>
		private string m_strIndexCode;

		/// <summary>
		/// Ò¶×Ó½Úµã±àÂë
		/// </summary>
		private string m_strRootCode;

		/// <summary>
		/// ¸¸½Úµã±àÂë
		/// </summary>
		private string m_strParentCode;

		/// <summary>
		/// Ö¸±êÃû³Æ
		/// </summary>
		private string m_strIndexName;

		/// <summary>
		/// µ¥Î»±àÂë
		/// </summary>
		private string m_strDepartCode;

		/// <summary>
		/// ´´½¨ÈË
		/// </summary>
		private string m_strMakeMan;

		/// <summary>
		/// ´´½¨Ê±¼ä
		/// </summary>
		private DateTime m_MakeTime;

		/// <summary>
		/// Not assigned by the parameterless constructor, so it starts at default(DateTime), which
		/// equals DateTime.MinValue; the same holds for m_ToMakeTime.
		/// </summary>
		private DateTime m_FromMakeTime;

		private DateTime m_ToMakeTime;

		/// <summary>
		/// ÐÞ¸ÄÈË
		/// </summary>
		private string m_strEditMan;

		/// <summary>
		/// ÐÞ¸ÄÊ±¼ä
		/// </summary>
		private DateTime m_EditTime;

		/// <summary>
		/// Like m_FromMakeTime, this and m_ToEditTime start at default(DateTime), equal to
		/// DateTime.MinValue, on a fresh instance.
		/// </summary>
		private DateTime m_FromEditTime;

		private DateTime m_ToEditTime;

		/// <summary>
		/// ±¸×¢
		/// </summary>
		private string m_strRemark;


		/// <summary>
		/// Leaves every getter returning a non-null value on a fresh instance: the eight strings
		/// are set to empty and all six DateTimes end up at DateTime.MinValue.
		/// </summary>
		public TBrIndexInformation()
		{
			// initialize all the strings to avoid NULL string
			m_strIndexCode = string.Empty;
			m_strRootCode = string.Empty;
			m_strParentCode = string.Empty;
			m_strIndexName = string.Empty;
			m_strDepartCode = string.Empty;
			m_strMakeMan = string.Empty;
			// Matches the default that the four From/To fields get without an assignment, so all
			// times start equal.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}


		/// <summary>
		/// copy constructor
		/// </summary>
		/// <param name="reference">source instance</param>
		public TBrIndexInformation( TBrIndexInformation reference )
		{
			if( reference == null ) return;

			// Reads through the getters but writes the fields, so no setter runs and nothing is
			// trimmed again. Sharing the strings and copying the DateTime values gives a fully
			// independent copy, since strings are immutable and DateTime is a value type.
			m_strIndexCode = reference.IndexCode;
			m_strRootCode = reference.RootCode;
			m_strParentCode = reference.ParentCode;
			m_strIndexName = reference.IndexName;
			m_strDepartCode = reference.DepartCode;
			m_strMakeMan = reference.MakeMan;
			// MakeTime and EditTime keep their DateTime Kind, since DateTime is copied as a whole
			// value.
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
		}


		#region SerializationInfo

		/// <summary>
		/// build an instance of this class
		/// use the information stored in the input instance of SerializationInfo
		/// </summary>
		/// <param name="info">used to store the content of the object</param>
		protected TBrIndexInformation( SerializationInfo info, StreamingContext context )
			: base( info,context )
		{
			// Performs the same fourteen keyed reads as Deserialize, using the names Serialize
			// writes. SerializationInfo throws SerializationException for a missing name, so a key
			// renamed or added in Serialize must change here too, and stored data lacking a new
			// key will fail to load.
			m_strIndexCode = info.GetString( "IndexCode" );
			m_strRootCode = info.GetString( "RootCode" );
			m_strParentCode = info.GetString( "ParentCode" );
			m_strIndexName = info.GetString( "IndexName" );
			m_strDepartCode = info.GetString( "DepartCode" );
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


		#endregion


		#region properties

		/// <summary>
		/// Ö¸±ê±àºÅ
		/// </summary>
		public string IndexCode
		{
			// Trim strips leading and trailing whitespace, so " A01 " is stored as "A01". Trim on
			// null throws NullReferenceException, so null must not be assigned; the other string
			// setters below follow the same rule.
			set { m_strIndexCode = value.Trim(); }
			get { return m_strIndexCode; }
		}

		/// <summary>
		/// Ò¶×Ó½Úµã±àÂë
		/// </summary>
		public string RootCode
		{
			set { m_strRootCode = value.Trim(); }
			get { return m_strRootCode; }
		}

		/// <summary>
		/// ¸¸½Úµã±àÂë
		/// </summary>
		public string ParentCode
		{
			set { m_strParentCode = value.Trim(); }
			get { return m_strParentCode; }
		}

		/// <summary>
		/// Ö¸±êÃû³Æ
		/// </summary>
		public string IndexName
		{
			set { m_strIndexName = value.Trim(); }
			get { return m_strIndexName; }
		}

		/// <summary>
		/// µ¥Î»±àÂë
		/// </summary>
		public string DepartCode
		{
			set { m_strDepartCode = value.Trim(); }
			get { return m_strDepartCode; }
		}

		/// <summary>
		/// ´´½¨ÈË
		/// </summary>
		public string MakeMan
		{
			set { m_strMakeMan = value.Trim(); }
			get { return m_strMakeMan; }
		}

		/// <summary>
		/// ´´½¨Ê±¼ä
		/// </summary>
		public DateTime MakeTime
		{
			// DateTime setters store the value as given, with no trimming, range or Kind check.
			set { m_MakeTime = value; }
			get { return m_MakeTime; }
		}

		public DateTime FromMakeTime
		{
			set { m_FromMakeTime = value; }
			get { return m_FromMakeTime; }
		}

		public DateTime ToMakeTime
		{
			set { m_ToMakeTime = value; }
			get { return m_ToMakeTime; }
		}

		/// <summary>
		/// ÐÞ¸ÄÈË
		/// </summary>
		public string EditMan
		{
			set { m_strEditMan = value.Trim(); }
			get { return m_strEditMan; }
		}

		/// <summary>
		/// ÐÞ¸ÄÊ±¼ä
		/// </summary>
		public DateTime EditTime
		{
			set { m_EditTime = value; }
			get { return m_EditTime; }
		}

		public DateTime FromEditTime
		{
			set { m_FromEditTime = value; }
			get { return m_FromEditTime; }
		}

		public DateTime ToEditTime
		{
			set { m_ToEditTime = value; }
			get { return m_ToEditTime; }
		}

		/// <summary>
		/// ±¸×¢
		/// </summary>
		public string Remark
		{
			// Trimmed like the other strings, so an all-whitespace remark is stored as an empty
			// string.
			set { m_strRemark = value.Trim(); }
			get { return m_strRemark; }
		}


		#endregion


		/// <summary>
		/// load the object content from the input instance of SerializationInfo
		/// </summary>
		/// <param name="info">used to store the content of the object</param>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Repeats the serialization constructor's reads one for one; both must be edited
			// together when a key changes.
			m_strIndexCode = info.GetString( "IndexCode" );
			m_strRootCode = info.GetString( "RootCode" );
			m_strParentCode = info.GetString( "ParentCode" );
			m_strIndexName = info.GetString( "IndexName" );
			m_strDepartCode = info.GetString( "DepartCode" );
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
		///  serialize the object content to the input instance of SerializationInfo
		/// </summary>
		/// <param name="info">use to populate with object content</param>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// These names are the lookup keys for both readers, and the explicit typeof fixes the
			// stored type, so GetDateTime reads MakeTime back as a DateTime.
			info.AddValue( "IndexCode",m_strIndexCode,typeof(string) );
			info.AddValue( "RootCode",m_strRootCode,typeof(string) );
			info.AddValue( "ParentCode",m_strParentCode,typeof(string) );
			info.AddValue( "IndexName",m_strIndexName,typeof(string) );
			info.AddValue( "DepartCode",m_strDepartCode,typeof(string) );
			info.AddValue( "MakeMan",m_strMakeMan,typeof(string) );
			info.AddValue( "MakeTime",m_MakeTime,typeof(DateTime) );
			info.AddValue( "FromMakeTime",m_FromMakeTime,typeof(DateTime) );
			info.AddValue( "ToMakeTime",m_ToMakeTime,typeof(DateTime) );
			info.AddValue( "EditMan",m_strEditMan,typeof(string) );
			info.AddValue( "EditTime",m_EditTime,typeof(DateTime) );
			info.AddValue( "FromEditTime",m_FromEditTime,typeof(DateTime) );
			info.AddValue( "ToEditTime",m_ToEditTime,typeof(DateTime) );
			// Remark comes last here as in every other channel, though only the XML pair depends
			// on that order.
			info.AddValue( "Remark",m_strRemark,typeof(string) );
		}


		protected override void XmlDeserialize( XmlReader reader )
		{
			// XML holds no field names: each XmlSerializer reads the next element in the reader, a
			// string or dateTime root element, so the order must match XmlSerialize exactly.
			// Swapping RootCode and ParentCode in only one method still loads without error but
			// exchanges their values. Putting a string where a DateTime is expected makes
			// Deserialize throw InvalidOperationException. Values land in fields directly and are
			// not trimmed.
			XmlSerializer serializer;
		
			// A serializer is built per value; the XmlSerializer(Type) constructor caches its
			// generated code per type, so later constructions reuse it.
			serializer = new XmlSerializer( typeof(string) );
			m_strIndexCode = (string) serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strRootCode = (string) serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strParentCode = (string) serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strIndexName = (string) serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strDepartCode = (string) serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strMakeMan = (string) serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_MakeTime = (DateTime) serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_FromMakeTime = (DateTime) serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_ToMakeTime = (DateTime) serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strEditMan = (string) serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_EditTime = (DateTime) serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_FromEditTime = (DateTime) serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_ToEditTime = (DateTime) serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strRemark = (string) serializer.Deserialize( reader );
		}


		protected override void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer serializer;
		
			// Writes fourteen consecutive elements, eight strings and six DateTimes, in exactly
			// the sequence XmlDeserialize consumes them.
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer,m_strIndexCode );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer,m_strRootCode );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer,m_strParentCode );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer,m_strIndexName );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer,m_strDepartCode );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer,m_strMakeMan );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer,m_MakeTime );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer,m_FromMakeTime );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer,m_ToMakeTime );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer,m_strEditMan );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer,m_EditTime );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer,m_FromEditTime );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer,m_ToEditTime );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer,m_strRemark );
		}


		/// <summary>
		/// clone the instance
		/// </summary>
		/// <returns>the property cloned to a new instance</returns>
		public override object Clone()
		{
			// The copying constructor carries all fourteen fields, including the From/To pairs,
			// into the new instance.
			return new TBrIndexInformation( this );
		}


		#region load from json


		/// <summary>
		/// save the content of the object to Hashtable
		/// </summary>
		/// <param name="element">we will save the content of the instance into it</param>
		protected override void SaveToJsonElement( Hashtable element )
		{
			// The Hashtable is keyed by name, so unlike the XML pair the call order does not
			// matter, but each key must match what LoadFromJsonElement reads.
			JsonSetString( element,"IndexCode",m_strIndexCode );
			JsonSetString( element,"RootCode",m_strRootCode );
			JsonSetString( element,"ParentCode",m_strParentCode );
			JsonSetString( element,"IndexName",m_strIndexName );
			JsonSetString( element,"DepartCode",m_strDepartCode );
			JsonSetString( element,"MakeMan",m_strMakeMan );
			JsonSetDateTime( element,"MakeTime",m_MakeTime );
			JsonSetDateTime( element,"FromMakeTime",m_FromMakeTime );
			JsonSetDateTime( element,"ToMakeTime",m_ToMakeTime );
			JsonSetString( element,"EditMan",m_strEditMan );
			JsonSetDateTime( element,"EditTime",m_EditTime );
			JsonSetDateTime( element,"FromEditTime",m_FromEditTime );
			JsonSetDateTime( element,"ToEditTime",m_ToEditTime );
			JsonSetString( element,"Remark",m_strRemark );
		}


		/// <summary>
		/// load the content of the instance by the Hashtable
		/// </summary>
		/// <param name="element">we will load the content of the instance from it</param>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Writes fields directly, bypassing the trimming setters, so no Trim is applied at
			// this level.
			m_strIndexCode = JsonGetString( element,"IndexCode" );
			m_strRootCode = JsonGetString( element,"RootCode" );
			m_strParentCode = JsonGetString( element,"ParentCode" );
			m_strIndexName = JsonGetString( element,"IndexName" );
			m_strDepartCode = JsonGetString( element,"DepartCode" );
			m_strMakeMan = JsonGetString( element,"MakeMan" );
			// The From/To pairs are loaded as well, so they survive a JSON round trip just as they
			// do in the binary and XML paths.
			m_MakeTime = JsonGetDateTime( element,"MakeTime" );
			m_FromMakeTime = JsonGetDateTime( element,"FromMakeTime" );
			m_ToMakeTime = JsonGetDateTime( element,"ToMakeTime" );
			m_strEditMan = JsonGetString( element,"EditMan" );
			m_EditTime = JsonGetDateTime( element,"EditTime" );
			m_FromEditTime = JsonGetDateTime( element,"FromEditTime" );
			m_ToEditTime = JsonGetDateTime( element,"ToEditTime" );
			m_strRemark = JsonGetString( element,"Remark" );
		}


		#endregion
	}
}
