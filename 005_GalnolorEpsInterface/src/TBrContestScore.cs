/*
 * Holds one contest-score record as seventeen private fields (codes, a level step count, a score,
 * a fail flag, and maker/editor names with timestamps) behind get/set properties, where every
 * string setter trims its input. The record moves between forms through overrides of TBoDatum
 * hooks: a copy constructor that Clone reuses, SerializationInfo read/write keyed by field name,
 * positional XML read/write, and Hashtable-based JSON read/write under the same key names. The
 * load methods assign fields directly instead of going through the setters, so values they bring
 * in are stored exactly as they arrive. Adding a field means touching the constructors, all six
 * serialization methods and the field list together.
 */
#region Using Directives

using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

#endregion

namespace 
	Galnolor.EpsInterface.ContestScore
{
	/// <summary>
	/// Marked Serializable and given a serialization constructor so the record can be restored
	/// through SerializationInfo as well as through the XML and JSON paths below.
	/// </summary>
	[Serializable]
	public  class TBrContestScore : TBoDatum
	{
	
		/// <summary>
		/// Numeric fields start at Int32.MinValue rather than 0, so a real score of 0 can be told
		/// apart from one never assigned. FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are
		/// not assigned here and keep default(DateTime), which equals DateTime.MinValue.
		/// </summary>
		public TBrContestScore(  )
		{
			m_strExpertsCode = string.Empty;
			m_strActivityCode = string.Empty;
			m_strGroupCode = string.Empty;
			m_strWorksCode = string.Empty;
			m_nLevelSteps = Int32.MinValue;
			m_strExpertsMan = string.Empty;
			m_nWorkScore = Int32.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copies field by field through the public getters; strings are immutable, so sharing the
		/// references is equivalent to copying them. With a null reference it returns at once,
		/// leaving every field at its type default: strings stay null rather than empty, ints are 0
		/// rather than Int32.MinValue.
		/// </summary>
		public TBrContestScore( TBrContestScore reference )
		{
			if( (object)null == reference )
				return;
			m_strExpertsCode = reference.ExpertsCode;
			m_strActivityCode = reference.ActivityCode;
			m_strGroupCode = reference.GroupCode;
			m_strWorksCode = reference.WorksCode;
			m_nLevelSteps = reference.LevelSteps;
			m_strExpertsMan = reference.ExpertsMan;
			m_nWorkScore = reference.WorkScore;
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
		/// Does nothing beyond passing info and context to the TBoDatum constructor.
		/// </summary>
		protected TBrContestScore(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context
			) : base( info, context )
		{
		}
				
		/// <summary>
		/// The setters for ExpertsCode, ActivityCode, GroupCode, WorksCode, ExpertsMan, MakeMan,
		/// EditMan and Remark all call Trim, so assigning " A01 " stores "A01", and assigning null
		/// throws NullReferenceException.
		/// </summary>
		public string ExpertsCode
		{
			set
			{ 
				m_strExpertsCode = value.Trim();
			}
			
			get
			{ 
				return m_strExpertsCode;
			}
		}
				
		public string ActivityCode
		{
			set
			{ 
				m_strActivityCode = value.Trim();
			}
			
			get
			{ 
				return m_strActivityCode;
			}
		}
				
		public string GroupCode
		{
			set
			{ 
				m_strGroupCode = value.Trim();
			}
			
			get
			{ 
				return m_strGroupCode;
			}
		}
				
		public string WorksCode
		{
			set
			{ 
				m_strWorksCode = value.Trim();
			}
			
			get
			{ 
				return m_strWorksCode;
			}
		}
				
		/// <summary>
		/// LevelSteps and WorkScore store the value unchanged; there is no range check, so
		/// Int32.MinValue can also be set explicitly.
		/// </summary>
		public int LevelSteps
		{
			set
			{ 
				m_nLevelSteps = value;
			}
			
			get
			{ 
				return m_nLevelSteps;
			}
		}
				
		public string ExpertsMan
		{
			set
			{ 
				m_strExpertsMan = value.Trim();
			}
			
			get
			{ 
				return m_strExpertsMan;
			}
		}
				
		public int WorkScore
		{
			set
			{ 
				m_nWorkScore = value;
			}
			
			get
			{ 
				return m_nWorkScore;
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
				
		/// <summary>
		/// FromMakeTime and ToMakeTime are stored independently of MakeTime and of each other, with
		/// no ordering check between the two.
		/// </summary>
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
				
		/// <summary>
		/// Like the MakeTime pair, FromEditTime and ToEditTime are plain stored values that the
		/// copy constructor and all three serialization formats carry along.
		/// </summary>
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
				m_strRemark = value.Trim();
			}
			
			get
			{ 
				return m_strRemark;
			}
		}

		/// <summary>
		/// Reads each field by the same key Serialize writes, so a key renamed on only one side
		/// makes SerializationInfo throw SerializationException when the record is loaded. Strings
		/// are assigned directly, bypassing the trimming setters.
		/// </summary>
		protected override void Deserialize( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
		{
			m_strExpertsCode = info.GetString( "ExpertsCode" );
			m_strActivityCode = info.GetString( "ActivityCode" );
			m_strGroupCode = info.GetString( "GroupCode" );
			m_strWorksCode = info.GetString( "WorksCode" );
			m_nLevelSteps = info.GetInt32( "LevelSteps" );
			m_strExpertsMan = info.GetString( "ExpertsMan" );
			m_nWorkScore = info.GetInt32( "WorkScore" );
			// GetValue returns object, so the enum is requested by type and then cast;
			// SerializationInfo has no typed getter for CoBooleanType.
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
		/// Writes all seventeen fields under their property names; these names are the contract
		/// with Deserialize above.
		/// </summary>
		protected override void Serialize( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
		{
			info.AddValue( "ExpertsCode", m_strExpertsCode, typeof( string ) );
			info.AddValue( "ActivityCode", m_strActivityCode, typeof( string ) );
			info.AddValue( "GroupCode", m_strGroupCode, typeof( string ) );
			info.AddValue( "WorksCode", m_strWorksCode, typeof( string ) );
			info.AddValue( "LevelSteps", m_nLevelSteps, typeof( int ) );
			info.AddValue( "ExpertsMan", m_strExpertsMan, typeof( string ) );
			info.AddValue( "WorkScore", m_nWorkScore, typeof( int ) );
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
		/// Reading is purely positional: each XmlSerializer consumes the next element from the
		/// reader and expects the root element of its type. The sequence must match XmlSerialize
		/// exactly; inserting or swapping one field shifts every later read onto the wrong element
		/// and fails on the type mismatch.
		/// </summary>
		protected override void XmlDeserialize( System.Xml.XmlReader reader )
		{
			// A separate XmlSerializer is built for each value because each one is bound to a
			// single type; those built for the same type could be reused.
			System.Xml.Serialization.XmlSerializer xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			m_strExpertsCode = (string)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			m_strActivityCode = (string)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			m_strGroupCode = (string)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			m_strWorksCode = (string)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( int ) );
			m_nLevelSteps = (int)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			m_strExpertsMan = (string)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( int ) );
			m_nWorkScore = (int)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ) );
			m_IsFail = (CoBooleanType)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			m_strMakeMan = (string)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			m_MakeTime = (DateTime)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			m_FromMakeTime = (DateTime)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			m_ToMakeTime = (DateTime)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			m_strEditMan = (string)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			m_EditTime = (DateTime)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			m_FromEditTime = (DateTime)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			m_ToEditTime = (DateTime)xmlser.Deserialize( reader );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			m_strRemark = (string)xmlser.Deserialize( reader );
		}

		/// <summary>
		/// Each value is written as its own root element named after its type rather than the
		/// field, for example a string field as a string element, so field identity comes only from
		/// order and XmlDeserialize must read in this same sequence.
		/// </summary>
		protected override void XmlSerialize( System.Xml.XmlWriter writer )
		{
			System.Xml.Serialization.XmlSerializer xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			xmlser.Serialize( writer, m_strExpertsCode );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			xmlser.Serialize( writer, m_strActivityCode );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			xmlser.Serialize( writer, m_strGroupCode );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			xmlser.Serialize( writer, m_strWorksCode );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( int ) );
			xmlser.Serialize( writer, m_nLevelSteps );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			xmlser.Serialize( writer, m_strExpertsMan );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( int ) );
			xmlser.Serialize( writer, m_nWorkScore );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ) );
			xmlser.Serialize( writer, m_IsFail );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			xmlser.Serialize( writer, m_strMakeMan );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			xmlser.Serialize( writer, m_MakeTime );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			xmlser.Serialize( writer, m_FromMakeTime );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			xmlser.Serialize( writer, m_ToMakeTime );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			xmlser.Serialize( writer, m_strEditMan );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			xmlser.Serialize( writer, m_EditTime );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			xmlser.Serialize( writer, m_FromEditTime );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			xmlser.Serialize( writer, m_ToEditTime );
			xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			xmlser.Serialize( writer, m_strRemark );
		}
		
		/// <summary>
		/// Clone delegates to the copy constructor, so the clone holds the same seventeen values
		/// and later changes to either object do not affect the other.
		/// </summary>
		public override object Clone()
		{
			return new TBrContestScore( this );
		}

		//Json序列化
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// Keys match the SerializationInfo names, so both formats share one naming scheme.
			// Each value goes through a TBoDatum helper chosen by field type: string, integer,
			// CoBooleanType or DateTime.
			JsonSetString( element, "ExpertsCode", m_strExpertsCode );
			JsonSetString( element, "ActivityCode", m_strActivityCode );
			JsonSetString( element, "GroupCode", m_strGroupCode );
			JsonSetString( element, "WorksCode", m_strWorksCode );
			JsonSetInteger( element, "LevelSteps", m_nLevelSteps );
			JsonSetString( element, "ExpertsMan", m_strExpertsMan );
			JsonSetInteger( element, "WorkScore", m_nWorkScore );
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

		//Json序列化
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{			
			// Mirrors SaveToJsonElement key for key; like the other load paths it bypasses the
			// trimming setters.
			m_strExpertsCode = JsonGetString( element, "ExpertsCode" );
			m_strActivityCode = JsonGetString( element, "ActivityCode" );
			m_strGroupCode = JsonGetString( element, "GroupCode" );
			m_strWorksCode = JsonGetString( element, "WorksCode" );
			m_nLevelSteps = JsonGetInteger( element, "LevelSteps" );
			m_strExpertsMan = JsonGetString( element, "ExpertsMan" );
			m_nWorkScore = JsonGetInteger( element, "WorkScore" );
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

		/// <summary>
		/// The backing fields; serialization reads and writes these directly, while outside callers
		/// reach them only through the properties.
		/// </summary>
		String m_strExpertsCode;      
		String m_strActivityCode;      
		String m_strGroupCode;      
		String m_strWorksCode;      
		Int32 m_nLevelSteps;      
		String m_strExpertsMan;      
		Int32 m_nWorkScore;      
		/// <summary>
		/// Held as CoBooleanType rather than bool, so the parameterless constructor can start it at
		/// Unknown instead of a definite true or false.
		/// </summary>
		CoBooleanType m_IsFail;      
		String m_strMakeMan;      
		DateTime m_MakeTime;
		/// <summary>
		/// Range-style companions to MakeTime; the parameterless constructor leaves these and the
		/// EditTime pair unassigned.
		/// </summary>
		DateTime m_FromMakeTime;
		DateTime m_ToMakeTime;
		String m_strEditMan;      
		DateTime m_EditTime;
		DateTime m_FromEditTime;
		DateTime m_ToEditTime;
		String m_strRemark;      
	}
}
