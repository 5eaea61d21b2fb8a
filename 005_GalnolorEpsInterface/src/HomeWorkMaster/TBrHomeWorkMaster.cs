/*
 * Holds one record of eighteen values (the HomeWorkApprCode, HomeWorkCode and KnowledgeId codes, a
 * MasterDegree level, a MasterScrose score, the IsMaster and IsFail flags, maker and editor names
 * with their times, and a Remark) and moves it between four forms. The score and both times also
 * carry From/To companions that are stored and carried like any other field. The parameterless
 * constructor fills fields with "unset" sentinels, while the copy constructor (and Clone through
 * it) duplicates all eighteen. Serialize/Deserialize use named SerializationInfo entries,
 * XmlSerialize/XmlDeserialize write and read a bare positional sequence, and
 * SaveToJsonElement/LoadFromJsonElement use a Hashtable keyed by the same names.
 */
namespace Galnolor.EpsInterface.HomeWorkMaster
{
	using System;
	using System.Data;
	using System.Text;
	using System.Collections;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using Galnolor.CoDatabase;
	using Galnolor.CoBusiness;

	/// <summary>
	///ï¿½ï¿½ï¿½ï¿½ <strong>È¡ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―Ô­ïŋ―ïŋ―</strong> ïŋ―Äķïŋ―ïŋ―ïŋ―ŨĻïŋ―ïŋ―ïŋ―ïŋ―,ïŋ―Ãšïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―,ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―Þļïŋ―ïŋ―ïŋ―
	/// </summary>
	[Serializable]
	public class TBrHomeWorkMaster : TBoDatum
	{
		/// <summary>
		/// String fields hold values already trimmed by their property setters, except where they
		/// are assigned directly by the copy constructor or one of the load methods, which store
		/// whatever they receive.
		/// </summary>
		private string m_strHomeWorkApprCode;
		private string m_strHomeWorkCode;
		private string m_strKnowledgeId;
		/// <summary>
		/// Enumeration-typed level; CoEnumerateInteger.Unknown is the value a new instance starts
		/// with.
		/// </summary>
		private CoEnumerateInteger m_MasterDegree;
		private Decimal m_decMasterScrose;
		/// <summary>
		/// Lower and upper bounds kept beside MasterScrose; nothing in this class checks that From
		/// is not greater than To, or that the score lies between them.
		/// </summary>
		private Decimal m_decFromMasterScrose;
		private Decimal m_decToMasterScrose;
		/// <summary>
		/// Flag fields of CoBooleanType; a new instance starts them at -1 cast to that type rather
		/// than at a named member.
		/// </summary>
		private CoBooleanType m_IsMaster;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The From/To time pairs bound MakeTime and EditTime the same way the score bounds do,
		/// with no ordering check.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		/// <summary>
		/// ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―
		/// </summary>
		public TBrHomeWorkMaster()
		{
			// Each field gets a sentinel instead of a real value: empty strings, Unknown,
			// Decimal.MinValue, -1 flags and DateTime.MinValue, so a caller can tell "never set"
			// apart from a legitimate zero or false.
			m_strHomeWorkApprCode = string.Empty;
			m_strHomeWorkCode = string.Empty;
			m_strKnowledgeId = string.Empty;
			m_MasterDegree = CoEnumerateInteger.Unknown;
			// Decimal.MinValue rather than 0 marks an unset score, so a real score of 0 stays
			// distinguishable from "no score".
			m_decMasterScrose = Decimal.MinValue;
			m_decFromMasterScrose = Decimal.MinValue;
			m_decToMasterScrose = Decimal.MinValue;
			// The cast forces -1 into CoBooleanType whether or not the enumeration names that
			// value; code comparing these flags must expect it.
			m_IsMaster = (CoBooleanType)(-1);
			m_IsFail = (CoBooleanType)(-1);
			m_strMakeMan = string.Empty;
			// The four From/To time fields are not assigned here; they keep default(DateTime),
			// which is DateTime.MinValue, so they end up with the same sentinel as MakeTime and
			// EditTime.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―âđđïŋ―ėĢŊïŋ―ïŋ―ïŋ―ïŋ―Ōŧïŋ―ïŋ―ïŋ―Ņīïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―Ýĩïŋ―,ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÔĢïŋ―
		/// </summary>
		/// <param name="reference">ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―Ņīïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―.ïŋ―ïŋ―ïŋ―ïŋ―ÎŠ(null)ïŋ―ïŋ―</param>
		public TBrHomeWorkMaster(TBrHomeWorkMaster reference)
		{
			// With a null reference the constructor returns at once; because it does not chain to
			// the parameterless constructor, fields then keep language defaults (null strings, 0
			// decimals, enum value 0) instead of the sentinels.
			if ( null == reference )
			{
				return;
			}
			// Values are read through the getters, which return the fields unchanged, and written
			// straight to the fields, so no Trim is applied and null strings are copied as null
			// rather than throwing.
			m_strHomeWorkApprCode = reference.HomeWorkApprCode;
			m_strHomeWorkCode = reference.HomeWorkCode;
			m_strKnowledgeId = reference.KnowledgeId;
			m_MasterDegree = reference.MasterDegree;
			m_decMasterScrose = reference.MasterScrose;
			m_decFromMasterScrose = reference.FromMasterScrose;
			m_decToMasterScrose = reference.ToMasterScrose;
			m_IsMaster = reference.IsMaster;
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
		/// ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―
		/// </summary>
		/// <param name="info">ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―čĢŽïŋ―ïŋ―info ïŋ―ïŋ―ïŋ―ïŋ―Ōŧïŋ―ïŋ―ïŋ―ïŋ―ÐĩÄķïŋ―ïŋ―ïŋ―ÄŋÕŋïŋ―SerializationInfo ïŋ―ïŋ―ïŋ―ïŋ―</param>
		/// <param name="context">ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―StreamingContext ïŋ―áđđïŋ―ïŋ―</param>
		protected TBrHomeWorkMaster(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		#region ïŋ―Ôķïŋ―ïŋ―åķĻïŋ―Ãŧïŋ―ïŋ―ïŋ―ÞŪïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―
		
		/// <summary>
		/// ïŋ―ïŋ―ŨĢïŋ―ïŋ―ïŋ―
		/// </summary>
		public string HomeWorkApprCode
		{
			get
			{
				return m_strHomeWorkApprCode;
			}
			set
			{
				// Trim strips surrounding whitespace, so " A01 " is stored as "A01"; assigning
				// null throws a NullReferenceException because Trim is called on it.
				m_strHomeWorkApprCode = value.Trim();
			}
		}
		
		/// <summary>
		/// ïŋ―ïŋ―ŨĶïŋ―ïŋ―ïŋ―ïŋ―
		/// </summary>
		public string HomeWorkCode
		{
			get
			{
				return m_strHomeWorkCode;
			}
			set
			{
				m_strHomeWorkCode = value.Trim();
			}
		}
		
		/// <summary>
		/// ÖŠÊķïŋ―ïŋ―ID
		/// </summary>
		public string KnowledgeId
		{
			get
			{
				return m_strKnowledgeId;
			}
			set
			{
				m_strKnowledgeId = value.Trim();
			}
		}
		
		/// <summary>
		/// ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―Čžïŋ―
		/// </summary>
		public CoEnumerateInteger MasterDegree
		{
			get
			{
				return m_MasterDegree;
			}
			set
			{
				// Non-string setters store the value as given, with no validation or range check.
				m_MasterDegree = value;
			}
		}
		
		/// <summary>
		/// ïŋ―ïŋ―ïŋ―ïŋ―
		/// </summary>
		public Decimal MasterScrose
		{
			get
			{
				return m_decMasterScrose;
			}
			set
			{
				// No rounding or range check: any decimal, including the Decimal.MinValue
				// sentinel, is accepted and kept as is.
				m_decMasterScrose = value;
			}
		}
		
		/// <summary>
		/// ïŋ―ïŋ―ïŋ―Ę―ïŋ―
		/// </summary>
		public Decimal FromMasterScrose
		{
			get
			{
				return m_decFromMasterScrose;
			}
			set
			{
				m_decFromMasterScrose = value;
			}
		}
		
		/// <summary>
		/// ïŋ―ïŋ―ïŋ―Ę―ïŋ―
		/// </summary>
		public Decimal ToMasterScrose
		{
			get
			{
				return m_decToMasterScrose;
			}
			set
			{
				m_decToMasterScrose = value;
			}
		}
		
		/// <summary>
		/// ïŋ―Įķïŋ―ïŋ―Į·ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―
		/// </summary>
		public CoBooleanType IsMaster
		{
			get
			{
				return m_IsMaster;
			}
			set
			{
				m_IsMaster = value;
			}
		}
		
		/// <summary>
		/// ïŋ―Į·ïŋ―Ę§ïŋ―ïŋ―
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				m_IsFail = value;
			}
		}
		
		/// <summary>
		/// ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―Ô­ïŋ―ïŋ―
		/// </summary>
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				// The maker and editor names, like every string property, are trimmed on
				// assignment, so the stored value can differ from what was passed in.
				m_strMakeMan = value.Trim();
			}
		}
		
		/// <summary>
		/// ïŋ―ïŋ―ïŋ―ïŋ―Ę―ïŋ―ïŋ―
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// Time values are stored unchanged, with their DateTimeKind, and no check against
				// the From/To bounds.
				m_MakeTime = value;
			}
		}
		
		/// <summary>
		/// ïŋ―ïŋ―ïŋ―ïŋ―Ę―ïŋ―ïŋ―
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				m_FromMakeTime = value;
			}
		}
		
		/// <summary>
		/// ïŋ―ïŋ―ïŋ―ïŋ―Ę―ïŋ―ïŋ―
		/// </summary>
		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			set
			{
				m_ToMakeTime = value;
			}
		}
		
		/// <summary>
		/// ïŋ―Þļïŋ―ïŋ―ïŋ―Ô­ïŋ―ïŋ―
		/// </summary>
		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{
				m_strEditMan = value.Trim();
			}
		}
		
		/// <summary>
		/// ïŋ―Þļïŋ―Ę―ïŋ―ïŋ―
		/// </summary>
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				m_EditTime = value;
			}
		}
		
		/// <summary>
		/// ïŋ―Þļïŋ―Ę―ïŋ―ïŋ―
		/// </summary>
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				m_FromEditTime = value;
			}
		}
		
		/// <summary>
		/// ïŋ―Þļïŋ―Ę―ïŋ―ïŋ―
		/// </summary>
		public DateTime ToEditTime
		{
			get
			{
				return m_ToEditTime;
			}
			set
			{
				m_ToEditTime = value;
			}
		}
		
		/// <summary>
		/// ïŋ―ïŋ―ŨĒ
		/// </summary>
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				// Remark follows the same trimming rule; an empty or all-space remark is stored as
				// an empty string.
				m_strRemark = value.Trim();
			}
		}
		
		/// <summary>
		/// ïŋ―Ä·ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―
		/// </summary>
		/// <param name="info">ïŋ―ïŋ―ïŋ―ÐðŧŊïŋ―ïŋ―info ïŋ―ïŋ―ïŋ―ïŋ―Ōŧïŋ―ïŋ―ïŋ―ïŋ―ÐĩÄķïŋ―ïŋ―ïŋ―ÄŋÕŋïŋ―SerializationInfo ïŋ―ïŋ―ïŋ―ïŋ―</param>
		/// <param name="context">ïŋ―ïŋ―ïŋ―ÐðŧŊïŋ―ïŋ―Äŋïŋ―ïŋ―,ïŋ―ïŋ―É―Óŋïŋ―ïŋ―ä·ĩïŋ―Øļïŋ―ïŋ―ÎŠïŋ―ïŋ―ïŋ―ÐðŧŊïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―Īĩïŋ―ïŋ―Üĩïŋ―ŌŧĖĻnull</param>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Values are looked up by name, so read order does not matter here, but every key and
			// type must match what Serialize wrote; a missing name makes SerializationInfo throw a
			// SerializationException.
			m_strHomeWorkApprCode = info.GetString( "HomeWorkApprCode" );
			m_strHomeWorkCode = info.GetString( "HomeWorkCode" );
			m_strKnowledgeId = info.GetString( "KnowledgeId" );
			// Enumerations and flags come back through GetValue with an explicit type and a cast,
			// matching the typeof used when they were added.
			m_MasterDegree = (CoEnumerateInteger)info.GetValue( "MasterDegree", typeof( CoEnumerateInteger ) );
			m_decMasterScrose = info.GetDecimal( "MasterScrose" );
			m_decFromMasterScrose = info.GetDecimal( "FromMasterScrose" );
			m_decToMasterScrose = info.GetDecimal( "ToMasterScrose" );
			m_IsMaster = (CoBooleanType)info.GetValue( "IsMaster", typeof( CoBooleanType ) );
			m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof( CoBooleanType ) );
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
		/// ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―
		/// </summary>
		/// <param name="info">ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―čĢŽïŋ―ïŋ―info ïŋ―ïŋ―ïŋ―ïŋ―Ōŧïŋ―ïŋ―ïŋ―ïŋ―ÐĩÄķïŋ―ïŋ―ïŋ―ÄŋÕŋïŋ―SerializationInfo ïŋ―ïŋ―ïŋ―ïŋ―</param>
		/// <param name="context">ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―StreamingContext ïŋ―áđđïŋ―ïŋ―</param>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// Each field is stored under a key equal to its property name with an explicit type;
			// Deserialize relies on exactly these names, so renaming a key breaks reading of data
			// written before.
			info.AddValue( "HomeWorkApprCode", m_strHomeWorkApprCode, typeof( string ) );
			info.AddValue( "HomeWorkCode", m_strHomeWorkCode, typeof( string ) );
			info.AddValue( "KnowledgeId", m_strKnowledgeId, typeof( string ) );
			info.AddValue( "MasterDegree", m_MasterDegree, typeof( CoEnumerateInteger ) );
			info.AddValue( "MasterScrose", m_decMasterScrose, typeof( Decimal ) );
			info.AddValue( "FromMasterScrose", m_decFromMasterScrose, typeof( Decimal ) );
			info.AddValue( "ToMasterScrose", m_decToMasterScrose, typeof( Decimal ) );
			info.AddValue( "IsMaster", m_IsMaster, typeof( CoBooleanType ) );
			info.AddValue( "IsFail", m_IsFail, typeof( CoBooleanType ) );
			info.AddValue( "MakeMan", m_strMakeMan, typeof( string ) );
			info.AddValue( "MakeTime", m_MakeTime, typeof( DateTime ) );
			info.AddValue( "FromMakeTime", m_FromMakeTime, typeof( DateTime ) );
			info.AddValue( "ToMakeTime", m_ToMakeTime, typeof( DateTime ) );
			info.AddValue( "EditMan", m_strEditMan, typeof( string ) );
			info.AddValue( "EditTime", m_EditTime, typeof( DateTime ) );
			info.AddValue( "FromEditTime", m_FromEditTime, typeof( DateTime ) );
			info.AddValue( "ToEditTime", m_ToEditTime, typeof( DateTime ) );
			info.AddValue( "Remark", m_strRemark, typeof( string ) );
		}
		
		/// <summary>
		/// ïŋ―ïŋ―ïŋ―á·īïŋ―ïŋ―ïŋ―Xmlïŋ―ïŋ―ïŋ―ïŋ―
		/// </summary>
		/// <param name="reader">ïŋ―ïŋ―ïŋ―Ðŧïŋ―ïŋ―ïŋ―ïŋ―ïŋ―Xml ïŋ―ïŋ―ïŋ―ïŋ― XmlReader ïŋ―ïŋ―ïŋ―ïŋ―</param>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// The XML form has no field names: each value is read as its own top-level element in
			// a fixed order, so this sequence must match XmlSerialize entry for entry, and
			// inserting a field in only one of the two shifts every later value.
			XmlSerializer serializer = null;
			serializer = new XmlSerializer(typeof(string));
			// A serializer built for string reads the next string element; if the reader is
			// positioned on another element type, Deserialize throws an InvalidOperationException.
			m_strHomeWorkApprCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strHomeWorkCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strKnowledgeId = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// A new XmlSerializer is built for each value, matching the declared type of the field
			// being read, so the type at each position must equal the one XmlSerialize used there.
			m_MasterDegree = (CoEnumerateInteger)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(Decimal));
			m_decMasterScrose = (Decimal)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(Decimal));
			m_decFromMasterScrose = (Decimal)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(Decimal));
			m_decToMasterScrose = (Decimal)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsMaster = (CoBooleanType)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			// MakeTime and the time fields after it are read as DateTime elements, including any
			// still holding the DateTime.MinValue sentinel.
			m_MakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize( reader );
		}

		/// <summary>
		/// ïŋ―Ô¶ïŋ―ïŋ―åŧŊïŋ―ïŋ―ďđđïŋ―ïŋ―ïŋ―ïŋ―ïŋ― Xml ïŋ―ïŋ―ïŋ―ïŋ―
		/// </summary>
		/// <param name="writer">ïŋ―ïŋ―ïŋ―Ð·ïŋ―Ęŋïŋ―ïŋ―ïŋ―ïŋ―ïŋ―Xml XmlWriter ïŋ―ïŋ―ïŋ―ïŋ―</param>
		protected override void XmlSerialize( XmlWriter writer )
		{
			// Writes the eighteen values one after another to the same writer, each as a separate
			// element produced by a serializer for its type, in exactly the order XmlDeserialize
			// reads them.
			XmlSerializer serializer = null;
			serializer = new XmlSerializer(typeof(string));
			// For string the root element is named string, so the three leading codes appear as
			// three consecutive string elements told apart only by position.
			serializer.Serialize( writer, m_strHomeWorkApprCode );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strHomeWorkCode );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strKnowledgeId );
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize( writer, m_MasterDegree );
			serializer = new XmlSerializer(typeof(Decimal));
			serializer.Serialize( writer, m_decMasterScrose );
			serializer = new XmlSerializer(typeof(Decimal));
			serializer.Serialize( writer, m_decFromMasterScrose );
			serializer = new XmlSerializer(typeof(Decimal));
			serializer.Serialize( writer, m_decToMasterScrose );
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize( writer, m_IsMaster );
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize( writer, m_IsFail );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strMakeMan );
			serializer = new XmlSerializer(typeof(DateTime));
			// DateTime values, including the MinValue sentinel, are written as dateTime elements
			// and read back positionally.
			serializer.Serialize( writer, m_MakeTime );
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_FromMakeTime );
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_ToMakeTime );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strEditMan );
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_EditTime );
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_FromEditTime );
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_ToEditTime );
			serializer = new XmlSerializer(typeof(string));
			// Remark is the last value both written and read; a new field appended after it must
			// also be appended at the end of XmlDeserialize.
			serializer.Serialize( writer, m_strRemark );
		}
		
		#endregion

		#region ïŋ―åŧŊïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―

		/// <summary>
		/// ïŋ―ïŋ―ïŋ―Ôķïŋ―ïŋ―ïŋ―ïŋ―ã·ĩïŋ―ïŋ―ïŋ―ïŋ―Ôķïŋ―ïŋ―ã·ĩïŋ―ØļÃķïŋ―ïŋ―ïŋ―Äģïŋ―ïŋ―ČŦïŋ―ïŋ―ïŋ―ïŋ―,ïŋ―ïŋ―Îŧïŋ―Ũ·ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ŨĪïŋ―ïŋ―ïŋ―ÛĒïŋ―
		/// </summary>
		/// <returns>ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ėķĻïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ŌŧĖĻnull</returns>
		public override object Clone()
		{
			// Cloning goes through the copy constructor, so the clone holds the same eighteen
			// field values; string fields refer to the same immutable string instances.
			return new TBrHomeWorkMaster( this );
		}
		
		#endregion
		
		
		#region JSONïŋ―ïŋ―ïŋ―Ðŧïŋ―
		
		
		/// <summary>
		/// ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―
		/// </summary>
		/// <param name="element">ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―Ýĩïŋ―ïŋ―ïŋ―ïŋ―ïŋ―</param>
		protected override void SaveToJsonElement( Hashtable element )
	    {
			// Each field is written into the Hashtable under the same key name used in the binary
			// form, with a helper chosen by its type.
			JsonSetString( element, "HomeWorkApprCode", m_strHomeWorkApprCode );
			JsonSetString( element, "HomeWorkCode", m_strHomeWorkCode );
			JsonSetString( element, "KnowledgeId", m_strKnowledgeId );
			// Enumeration, decimal, flag and time values each go through their own typed helper,
			// so a field's JSON form follows the helper chosen here.
			JsonSetEnumerateInteger( element, "MasterDegree", m_MasterDegree );
			JsonSetDecimal( element, "MasterScrose", m_decMasterScrose );
			JsonSetDecimal( element, "FromMasterScrose", m_decFromMasterScrose );
			JsonSetDecimal( element, "ToMasterScrose", m_decToMasterScrose );
			JsonSetBooleanType( element, "IsMaster", m_IsMaster );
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
		/// ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÝĩÄūßēïŋ―ïŋ―ïŋ―ïŋ―ïŋ―
		/// </summary>
		/// <param name="element">ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÝĩÄšïŋ―ïŋ―ïŋ―ïŋ―ïŋ―</param>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Reads back every key written by SaveToJsonElement, assigning fields directly so the
			// string setters' Trim is bypassed; each key and helper type must pair with the one
			// used when saving.
			m_strHomeWorkApprCode = JsonGetString( element, "HomeWorkApprCode" );
			m_strHomeWorkCode = JsonGetString( element, "HomeWorkCode" );
			m_strKnowledgeId = JsonGetString( element, "KnowledgeId" );
			m_MasterDegree = JsonGetEnumerateInteger( element, "MasterDegree" );
			m_decMasterScrose = JsonGetDecimal( element, "MasterScrose" );
			m_decFromMasterScrose = JsonGetDecimal( element, "FromMasterScrose" );
			m_decToMasterScrose = JsonGetDecimal( element, "ToMasterScrose" );
			m_IsMaster = JsonGetBooleanType( element, "IsMaster" );
			m_IsFail = JsonGetBooleanType( element, "IsFail" );
			m_strMakeMan = JsonGetString( element, "MakeMan" );
			// Times are restored with the DateTime helper matching JsonSetDateTime above, so a
			// field stored as a time must be read as a time.
			m_MakeTime = JsonGetDateTime( element, "MakeTime" );
			m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime" );
			m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime" );
			m_strEditMan = JsonGetString( element, "EditMan" );
			m_EditTime = JsonGetDateTime( element, "EditTime" );
			m_FromEditTime = JsonGetDateTime( element, "FromEditTime" );
			m_ToEditTime = JsonGetDateTime( element, "ToEditTime" );
			m_strRemark = JsonGetString( element, "Remark" );
		}
		#endregion
	}
}
