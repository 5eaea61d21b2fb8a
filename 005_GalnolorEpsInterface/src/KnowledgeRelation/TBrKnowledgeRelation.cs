/*
 * Stores one knowledge-relation record on top of TBoDatum: fourteen private fields, each behind a
 * get/set property, copied through a copy constructor and Clone, and saved and restored in three
 * formats. String setters trim their input, but every load path (SerializationInfo, XML and
 * Hashtable-based JSON) writes the fields directly, so loaded text keeps any surrounding
 * whitespace. The SerializationInfo and JSON paths look each value up by name. The XML pair
 * instead writes and reads a bare run of elements, so XmlSerialize and XmlDeserialize must list
 * the fields in the same order.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Galnolor.CoDatabase	;
using Galnolor.CoBusiness	;

namespace Galnolor.EpsInterface.KnowledgeRelation
{
	/// <summary>
	/// Marked [Serializable] so the runtime formatter accepts it; the per-field work is done in the
	/// Serialize and Deserialize overrides below, which use one key per field.
	/// </summary>
	[Serializable] public class TBrKnowledgeRelation : TBoDatum
	{
		private string		          m_strRelationID	;
		private string		          m_strKnowledgeCode		;
		/// <summary>
		/// Starts as CoEnumerateInteger.Unknown; neither the setter nor any load path checks the
		/// value it receives.
		/// </summary>
		private CoEnumerateInteger    m_RelationType		;
		private string		          m_strRelationCode		;
		/// <summary>
		/// Starts as CoBooleanType.Unknown and, like RelationType, is stored exactly as given with
		/// no check.
		/// </summary>
		private CoBooleanType    m_IsFail				;
		private string		          m_strMakeMan			;
		private DateTime	          m_MakeTime				;
		/// <summary>
		/// The parameterless constructor does not set the From/To pairs, so they hold
		/// default(DateTime), which equals DateTime.MinValue, until assigned; they still pass
		/// through copying and every serialization format like the other fields.
		/// </summary>
		private DateTime	          m_FromMakeTime			;
		private DateTime	          m_ToMakeTime			;
		private string		          m_strEditMan			;
		private DateTime	          m_EditTime				;
		private DateTime	          m_FromEditTime			;
		private DateTime	          m_ToEditTime			;
		private string		          m_strRemark				;

		/// <summary>
		/// Gives strings String.Empty rather than null, so a fresh record can be read or compared
		/// without null checks; the four From/To dates keep their default.
		/// </summary>
		public TBrKnowledgeRelation()
			:base()
		{
			m_strRelationID	= System.String.Empty;
			m_strKnowledgeCode		= System.String.Empty;
			m_RelationType		= CoEnumerateInteger.Unknown;
			m_strRelationCode		= System.String.Empty;
			m_IsFail				= CoBooleanType.Unknown;
			m_strMakeMan			= System.String.Empty;
			m_MakeTime				= System.DateTime.MinValue;
			m_strEditMan			= System.String.Empty;
			m_EditTime				= System.DateTime.MinValue;
			m_strRemark				= System.String.Empty;
		}
		/// <summary>
		/// Copies field by field through the source's getters. Strings are immutable and DateTime
		/// is a value type, so later edits to either object do not show up in the other through
		/// these fields. Only fields declared here are copied, and the base part is built fresh by
		/// base().
		/// </summary>
		public TBrKnowledgeRelation(TBrKnowledgeRelation reference)
			:base()
		{
			// With a null source the body stops here, so fields keep their CLR defaults: strings
			// stay null and the two Co-typed fields hold default values, not the String.Empty and
			// Unknown that the parameterless constructor assigns.
			if(reference == null)
				return;
			
			m_strRelationID	= reference.RelationID;
			m_strKnowledgeCode		= reference.KnowledgeCode;
			m_RelationType		= reference.RelationType;
			m_strRelationCode		= reference.RelationCode;
			m_IsFail				= reference.IsFail;
			m_strMakeMan			= reference.MakeMan;
			m_MakeTime				= reference.MakeTime;
			m_FromMakeTime			= reference.FromMakeTime;
			m_ToMakeTime			= reference.ToMakeTime;
			m_strEditMan			= reference.EditMan;
			m_EditTime				= reference.EditTime;
			m_FromEditTime			= reference.FromEditTime;
			m_ToEditTime			= reference.ToEditTime;
			m_strRemark				= reference.Remark;
		}
		/// <summary>
		/// The body sets no field itself; it only passes info and context to the TBoDatum
		/// constructor.
		/// </summary>
		protected TBrKnowledgeRelation(SerializationInfo info, StreamingContext context):base(info, context)
		{

		}
		/// <summary>
		/// String setters call Trim, so " K01 " is stored as "K01" and an all-space string becomes
		/// empty; assigning null throws NullReferenceException from Trim.
		/// </summary>
		public	string		RelationID
		{
			set {m_strRelationID	= value.Trim();}
			get {return m_strRelationID;			} 
		}
		public	string		KnowledgeCode
		{
			set {m_strKnowledgeCode		= value.Trim();}
			get {return m_strKnowledgeCode;			} 
		}
		/// <summary>
		/// Non-string properties store the value unchanged.
		/// </summary>
		public	CoEnumerateInteger	RelationType
		{
			set {m_RelationType		= value;}
			get {return m_RelationType;				} 
		}
		public	string		RelationCode
		{
			set {m_strRelationCode		= value.Trim();}
			get {return m_strRelationCode;			} 
		}
		public	CoBooleanType	IsFail
		{
			set {m_IsFail				= value;}
			get {return m_IsFail;					}
		}
		public	string		MakeMan
		{
			set {m_strMakeMan			= value.Trim();}
			get {return m_strMakeMan;				}
		}
		public	DateTime	MakeTime
		{
			set {m_MakeTime				= value;}
			get {return m_MakeTime;					}
		}
		public	DateTime	FromMakeTime
		{
			set {m_FromMakeTime			= value;}
			get {return m_FromMakeTime;				}
		}
		public	DateTime	ToMakeTime
		{
			set {m_ToMakeTime			= value;}
			get {return m_ToMakeTime;				}
		}
		public	string		EditMan
		{
			set {m_strEditMan			= value.Trim();}
			get {return m_strEditMan;				}
		}
		public	DateTime	EditTime
		{
			set {m_EditTime				= value;}
			get {return m_EditTime;					}
		}
		public	DateTime	FromEditTime
		{
			set {m_FromEditTime			= value;}
			get {return m_FromEditTime;				}
		}
		public	DateTime	ToEditTime
		{
			set {m_ToEditTime			= value;}
			get {return m_ToEditTime;				}
		}
		public	string		Remark
		{
			set {m_strRemark			= value.Trim();}
			get {return m_strRemark;				}
		}
		/// <summary>
		/// Reads each value by the key Serialize wrote. GetString and GetDateTime throw
		/// SerializationException when a key is absent, so renaming a key in only one of the two
		/// methods breaks loading of data written earlier.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strRelationID	= info.GetString("RelationID");
			m_strKnowledgeCode		= info.GetString("KnowledgeCode");
			// GetValue returns object, so the result is cast back to the field type; the Type
			// passed here matches the one given to AddValue in Serialize.
			m_RelationType		= (CoEnumerateInteger)info.GetValue("RelationType", typeof(CoEnumerateInteger));
			m_strRelationCode		= info.GetString("RelationCode");
			m_IsFail				= (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan			= info.GetString("MakeMan");
			m_MakeTime				= info.GetDateTime("MakeTime") ;
			m_FromMakeTime			= info.GetDateTime("FromMakeTime") ;
			m_ToMakeTime			= info.GetDateTime("ToMakeTime") ;
			m_strEditMan			= info.GetString("EditMan");
			m_EditTime				= info.GetDateTime("EditTime") ;
			m_FromEditTime			= info.GetDateTime("FromEditTime") ;
			m_ToEditTime			= info.GetDateTime("ToEditTime") ;
			m_strRemark				= info.GetString("Remark");
		}
		/// <summary>
		/// Values are keyed by name, so the order of these AddValue calls does not matter to
		/// Deserialize, unlike the XML pair.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{

			info.AddValue("RelationID", m_strRelationID, typeof(string));
			info.AddValue("KnowledgeCode", m_strKnowledgeCode, typeof(string));
			info.AddValue("RelationType", m_RelationType, typeof(CoEnumerateInteger));
			info.AddValue("RelationCode", m_strRelationCode, typeof(string));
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
		/// <summary>
		/// Each XmlSerializer reads the next element from the reader's current position, so the
		/// fourteen reads must follow the exact order and types used in XmlSerialize. Inserting a
		/// field in only one of them shifts every later value onto the wrong field or makes a cast
		/// or read fail.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer = null;
	
			serializer = new XmlSerializer(typeof(string));
			// Values go straight into the fields and bypass the trimming setters.
			m_strRelationID	= (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strKnowledgeCode	= (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_RelationType	= (CoEnumerateInteger)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strRelationCode	= (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail	= (CoBooleanType)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan	= (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime	= (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime	= (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime	= (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strEditMan	= (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime	= (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime	= (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime	= (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strRemark	= (string)serializer.Deserialize(reader);
	
		}
		/// <summary>
		/// Writes one element per field in fixed order, with no wrapper or field name tying an
		/// element to its field; XmlDeserialize depends on this sequence.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer = null;
	
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRelationID);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strKnowledgeCode);

			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_RelationType);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRelationCode);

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
		/// <summary>
		/// Returns a new object built by the copy constructor, so the clone carries the fields
		/// declared in this class.
		/// </summary>
		public override object Clone()
		{
			return new TBrKnowledgeRelation(this)		;
		}
		#region		Json序列化处理
		/// <summary>
		/// Stores each field in the Hashtable through a type-specific JsonSet helper, under the
		/// same key names the SerializationInfo path uses.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element,"RelationID",m_strRelationID);
			JsonSetString(element,"KnowledgeCode",m_strKnowledgeCode);
			JsonSetEnumerateInteger(element,"RelationType",m_RelationType);
			JsonSetString(element,"RelationCode",m_strRelationCode);
			JsonSetBooleanType(element,"IsFail",m_IsFail);
			JsonSetString(element,"MakeMan",m_strMakeMan);
			JsonSetDateTime(element,"MakeTime",m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
			JsonSetString(element,"EditMan",m_strEditMan);
			JsonSetDateTime(element,"EditTime",m_EditTime);
			JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
			JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
			JsonSetString(element,"Remark",m_strRemark);
		}
		/// <summary>
		/// Mirrors SaveToJsonElement: a value round-trips only if the key read here matches the key
		/// written there.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strRelationID=JsonGetString(element,"RelationID");
			m_strKnowledgeCode=JsonGetString(element,"KnowledgeCode");
			m_RelationType=JsonGetEnumerateInteger(element,"RelationType");
			m_strRelationCode=JsonGetString(element,"RelationCode");
			m_IsFail=JsonGetBooleanType(element,"IsFail");
			m_strMakeMan=JsonGetString(element,"MakeMan");
			m_MakeTime=JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime=JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime=JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan=JsonGetString(element,"EditMan");
			m_EditTime=JsonGetDateTime(element,"EditTime");
			m_FromEditTime=JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime=JsonGetDateTime(element,"ToEditTime");
			m_strRemark=JsonGetString(element,"Remark");
		}
		#endregion

	}
} 
