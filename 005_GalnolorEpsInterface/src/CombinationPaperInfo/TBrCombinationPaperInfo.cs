/*
 * A serializable record whose 19 fields hold the data for one row: four codes, a paper state, the
 * issuer, maker and editor with their timestamps, a void flag and a remark. Each of the three
 * timestamps also has a From and a To value. Instances can be copied through the copy constructor
 * or Clone. They can be written and read in three formats: binary SerializationInfo, positional
 * XML, and a JSON Hashtable. All three formats handle the same 19 fields in the same order. Each
 * writer has a matching reader, and the two must be changed together.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


// ==================================================
// File : TBrCombinationPaperInfo
// Index: CombinationPaperInfo
// Type : 教务管理－报表管理－轮卷信息表
// Kernel Version: 2005.06.01
// Use Version   : 2005.06.01
// Lastupdate    : 2021.08.20
// ==================================================
namespace Galnolor.EpsInterface.CombinationPaperInfo
{
	/// <summary>
	/// The JsonSet and JsonGet helpers are called without qualification, so they come from the
	/// TBoDatum base chain. Serialize, XmlSerialize and SaveToJsonElement override base members,
	/// and each one pairs with the reader override of the same format.
	/// </summary>
	[Serializable]
	public class TBrCombinationPaperInfo : TBoDatum
	{
		/// <summary>
		/// Field initializers run before every constructor body. The default constructor replaces
		/// these nulls with string.Empty, but the other two constructors can leave them null.
		/// </summary>
		private string				m_strCombinationCode				= null;					// 轮卷编码
		private string				m_strExaminationCode				= null;					// 课程代码
		private string				m_strCourseCode						= null;					// 课程号
		private string				m_strMaterialCode					= null;					// 科目代码
		/// <summary>
		/// There is no initializer here. The default constructor sets Unknown, while the copy
		/// constructor and the loaders overwrite it from their source.
		/// </summary>
		private CoEnumerateInteger	m_PaperState;												// 试卷状态
		private string				m_strPaperMan						= null;					// 出卷人
		private DateTime			m_PaperDate							= DateTime.MinValue;	// 出卷日期
		/// <summary>
		/// default(DateTime) equals DateTime.MinValue. No constructor body here sets the From and
		/// To fields, so a new default instance holds MinValue in all six of them.
		/// </summary>
		private	DateTime			m_FromPaperDate;											// 出卷日期
		private	DateTime			m_ToPaperDate;												// 出卷日期
		private CoBooleanType		m_IsFail;													// 是否作废
		private string				m_strMakeMan						= null;					// 制表人
		private DateTime			m_MakeTime							= DateTime.MinValue;	// 制表时间
		private	DateTime			m_FromMakeTime;												// 制表时间
		private	DateTime			m_ToMakeTime;												// 制表时间
		private string				m_strEditMan						= null;					// 修改人
		private DateTime			m_EditTime							= DateTime.MinValue;	// 修改时间
		private	DateTime			m_FromEditTime;												// 修改时间
		private	DateTime			m_ToEditTime;												// 修改时间
		private string				m_strRemark							= null;					// 备注

		/// <summary>
		/// Starts every string at string.Empty, so the getters of a fresh instance return non-null
		/// values. The state and the void flag start at Unknown, and the dates start at MinValue.
		/// </summary>
		public TBrCombinationPaperInfo()
		{
			m_strCombinationCode			= string.Empty;
			m_strExaminationCode			= string.Empty;
			m_strCourseCode					= string.Empty;
			m_strMaterialCode				= string.Empty;
			m_PaperState					= CoEnumerateInteger.Unknown;
			m_strPaperMan					= string.Empty;
			m_PaperDate						= DateTime.MinValue;
			m_IsFail						= CoBooleanType.Unknown;
			m_strMakeMan					= string.Empty;
			m_MakeTime						= DateTime.MinValue;
			m_strEditMan					= string.Empty;
			m_EditTime						= DateTime.MinValue;
			m_strRemark						= string.Empty;
		}

		/// <summary>
		/// Copies by reading the source's getters, so values are taken exactly as stored and
		/// trimming is not applied again. Sharing string references is harmless because strings are
		/// immutable. Only the fields declared in this class are copied; the base is built by its
		/// parameterless constructor.
		/// </summary>
		public TBrCombinationPaperInfo( TBrCombinationPaperInfo reference )
		{
			// With a null reference the constructor returns early. The object then keeps only its
			// initializer values: null strings, MinValue dates, and default state and flag.
			if( reference == null )
				return;

			m_strCombinationCode			= reference.CombinationCode;
			m_strExaminationCode			= reference.ExaminationCode;
			m_strCourseCode					= reference.CourseCode;
			m_strMaterialCode				= reference.MaterialCode;
			m_PaperState					= reference.PaperState;
			m_strPaperMan					= reference.PaperMan;
			m_PaperDate						= reference.PaperDate;
			m_FromPaperDate					= reference.FromPaperDate;
			m_ToPaperDate					= reference.ToPaperDate;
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
		/// This body assigns nothing. Before the base constructor runs, the initializers have
		/// already set the strings to null and the dates to MinValue.
		/// </summary>
		protected TBrCombinationPaperInfo( SerializationInfo info, StreamingContext context ) : base( info, context )
		{

		}

		/// <summary>
		/// The setter trims surrounding whitespace, so "  A01 " is stored as "A01". Passing null
		/// throws a NullReferenceException from Trim. The serializers write the field directly and
		/// bypass this step.
		/// </summary>
		public string CombinationCode
		{
			get
			{
				return m_strCombinationCode;
			}
			set
			{
				m_strCombinationCode			= value.Trim();
			}
		}

		/// <summary>
		/// Trims like CombinationCode, so a null value throws here as well.
		/// </summary>
		public string ExaminationCode
		{
			get
			{
				return m_strExaminationCode;
			}
			set
			{
				m_strExaminationCode			= value.Trim();
			}
		}

		/// <summary>
		/// Trims the value, so " C-12" is stored as "C-12".
		/// </summary>
		public string CourseCode
		{
			get
			{
				return m_strCourseCode;
			}
			set
			{
				m_strCourseCode					= value.Trim();
			}
		}

		/// <summary>
		/// Trims the value, with the same null rule as the other string setters.
		/// </summary>
		public string MaterialCode
		{
			get
			{
				return m_strMaterialCode;
			}
			set
			{
				m_strMaterialCode				= value.Trim();
			}
		}

		/// <summary>
		/// The value is stored unchanged, and Unknown is the default constructor's starting value.
		/// </summary>
		public CoEnumerateInteger PaperState
		{
			get
			{
				return m_PaperState;
			}
			set
			{
				m_PaperState					= value;
			}
		}

		/// <summary>
		/// Trims the value, so a name with trailing spaces is stored without them.
		/// </summary>
		public string PaperMan
		{
			get
			{
				return m_strPaperMan;
			}
			set
			{
				m_strPaperMan					= value.Trim();
			}
		}

		/// <summary>
		/// No check is made, so any DateTime, including MinValue, is stored as given.
		/// </summary>
		public DateTime PaperDate
		{
			get
			{
				return m_PaperDate;
			}
			set
			{
				m_PaperDate						= value;
			}
		}

		/// <summary>
		/// Stored independently of PaperDate and ToPaperDate. Nothing in this class compares the
		/// three values or requires From to be earlier than To.
		/// </summary>
		public DateTime FromPaperDate
		{
			get
			{
				return m_FromPaperDate;
			}
			set
			{
				m_FromPaperDate					= value;
			}
		}

		/// <summary>
		/// No ordering against FromPaperDate is enforced, so To may be earlier than From.
		/// </summary>
		public DateTime ToPaperDate
		{
			get
			{
				return m_ToPaperDate;
			}
			set
			{
				m_ToPaperDate					= value;
			}
		}

		/// <summary>
		/// A three-state CoBooleanType rather than bool, so Unknown can be told apart from a set
		/// value.
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				m_IsFail						= value;
			}
		}

		/// <summary>
		/// Trims the value, with the same null rule as the other string setters.
		/// </summary>
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				m_strMakeMan					= value.Trim();
			}
		}

		/// <summary>
		/// Stored unchanged, with no check against FromMakeTime or ToMakeTime.
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				m_MakeTime						= value;
			}
		}

		/// <summary>
		/// Stored unchanged, and never compared with MakeTime or ToMakeTime.
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				m_FromMakeTime					= value;
			}
		}

		/// <summary>
		/// Stored unchanged, with no ordering against FromMakeTime enforced.
		/// </summary>
		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			set
			{
				m_ToMakeTime					= value;
			}
		}

		/// <summary>
		/// Trims the value, so null throws as in the other string setters.
		/// </summary>
		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{
				m_strEditMan					= value.Trim();
			}
		}

		/// <summary>
		/// Stored unchanged, with MinValue as the default starting value.
		/// </summary>
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				m_EditTime						= value;
			}
		}

		/// <summary>
		/// Stored unchanged, and never compared with EditTime.
		/// </summary>
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				m_FromEditTime					= value;
			}
		}

		/// <summary>
		/// Stored unchanged, with no ordering against FromEditTime enforced.
		/// </summary>
		public DateTime ToEditTime
		{
			get
			{
				return m_ToEditTime;
			}
			set
			{
				m_ToEditTime					= value;
			}
		}

		/// <summary>
		/// Trims the value, so "note " is stored as "note".
		/// </summary>
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				m_strRemark						= value.Trim();
			}
		}

		/// <summary>
		/// Reads each value by key, so the order of the reads does not matter. Every key must match
		/// a name used in Serialize: SerializationInfo throws SerializationException for a missing
		/// key. The values go straight into the fields and are not trimmed.
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			m_strCombinationCode				= info.GetString( "CombinationCode" );
			m_strExaminationCode				= info.GetString( "ExaminationCode" );
			m_strCourseCode						= info.GetString( "CourseCode" );
			m_strMaterialCode					= info.GetString( "MaterialCode" );
			// GetValue returns object, so it is cast back to the same type that Serialize recorded
			// for PaperState.
			m_PaperState						= (CoEnumerateInteger) info.GetValue( "PaperState", typeof(CoEnumerateInteger) );
			m_strPaperMan						= info.GetString( "PaperMan" );
			m_PaperDate							= info.GetDateTime( "PaperDate" );
			m_FromPaperDate						= info.GetDateTime( "FromPaperDate" );
			m_ToPaperDate						= info.GetDateTime( "ToPaperDate" );
			m_IsFail							= (CoBooleanType) info.GetValue( "IsFail", typeof(CoBooleanType) );
			m_strMakeMan						= info.GetString( "MakeMan" );
			m_MakeTime							= info.GetDateTime( "MakeTime" );
			m_FromMakeTime						= info.GetDateTime( "FromMakeTime" );
			m_ToMakeTime						= info.GetDateTime( "ToMakeTime" );
			m_strEditMan						= info.GetString( "EditMan" );
			m_EditTime							= info.GetDateTime( "EditTime" );
			m_FromEditTime						= info.GetDateTime( "FromEditTime" );
			m_ToEditTime						= info.GetDateTime( "ToEditTime" );
			m_strRemark							= info.GetString( "Remark" );
		}

		/// <summary>
		/// Stores each field under its property name with an explicit type. Renaming a key here
		/// without renaming it in Deserialize breaks the round trip.
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// A null string is stored as null, which can happen after the copy constructor is
			// given a null reference.
			info.AddValue( "CombinationCode", m_strCombinationCode, typeof(string) );
			info.AddValue( "ExaminationCode", m_strExaminationCode, typeof(string) );
			info.AddValue( "CourseCode", m_strCourseCode, typeof(string) );
			info.AddValue( "MaterialCode", m_strMaterialCode, typeof(string) );
			info.AddValue( "PaperState", m_PaperState, typeof(CoEnumerateInteger) );
			info.AddValue( "PaperMan", m_strPaperMan, typeof(string) );
			info.AddValue( "PaperDate", m_PaperDate, typeof(DateTime) );
			info.AddValue( "FromPaperDate", m_FromPaperDate, typeof(DateTime) );
			info.AddValue( "ToPaperDate", m_ToPaperDate, typeof(DateTime) );
			info.AddValue( "IsFail", m_IsFail, typeof(CoBooleanType) );
			info.AddValue( "MakeMan", m_strMakeMan, typeof(string) );
			info.AddValue( "MakeTime", m_MakeTime, typeof(DateTime) );
			info.AddValue( "FromMakeTime", m_FromMakeTime, typeof(DateTime) );
			info.AddValue( "ToMakeTime", m_ToMakeTime, typeof(DateTime) );
			info.AddValue( "EditMan", m_strEditMan, typeof(string) );
			info.AddValue( "EditTime", m_EditTime, typeof(DateTime) );
			info.AddValue( "FromEditTime", m_FromEditTime, typeof(DateTime) );
			info.AddValue( "ToEditTime", m_ToEditTime, typeof(DateTime) );
			info.AddValue( "Remark", m_strRemark, typeof(string) );
		}

		/// <summary>
		/// Reads purely by position, as the same sequence of 19 root elements that XmlSerialize
		/// writes. Each XmlSerializer consumes one element of its bound type from the reader.
		/// Reordering, adding or removing a field here without the same change in XmlSerialize
		/// shifts every later value, and a type mismatch makes Deserialize throw.
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			System.Xml.Serialization.XmlSerializer xmlSerializer	= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strCombinationCode									= (string) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strExaminationCode									= (string) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strCourseCode											= (string) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strMaterialCode										= (string) xmlSerializer.Deserialize( reader );
			// Each XmlSerializer is bound to a single type, so the PaperState element needs a
			// serializer built for CoEnumerateInteger.
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(CoEnumerateInteger) );
			m_PaperState											= (CoEnumerateInteger) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strPaperMan											= (string) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			m_PaperDate												= (DateTime) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			m_FromPaperDate											= (DateTime) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			m_ToPaperDate											= (DateTime) xmlSerializer.Deserialize( reader );
			// The tenth element must be a CoBooleanType, matching what XmlSerialize writes in that
			// position.
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(CoBooleanType) );
			m_IsFail												= (CoBooleanType) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strMakeMan											= (string) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			m_MakeTime												= (DateTime) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			m_FromMakeTime											= (DateTime) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			m_ToMakeTime											= (DateTime) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strEditMan											= (string) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			m_EditTime												= (DateTime) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			m_FromEditTime											= (DateTime) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			m_ToEditTime											= (DateTime) xmlSerializer.Deserialize( reader );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strRemark												= (string) xmlSerializer.Deserialize( reader );
		}

		/// <summary>
		/// Writes 19 consecutive elements with no wrapper and no field names. The only link between
		/// an element and a field is its position. For example, the 7th element is PaperDate, the
		/// 8th is FromPaperDate and the 19th is Remark.
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			System.Xml.Serialization.XmlSerializer xmlSerializer	= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			xmlSerializer.Serialize( writer, m_strCombinationCode );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			xmlSerializer.Serialize( writer, m_strExaminationCode );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			xmlSerializer.Serialize( writer, m_strCourseCode );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			xmlSerializer.Serialize( writer, m_strMaterialCode );
			// The fifth element is PaperState, so its serializer is bound to CoEnumerateInteger
			// and not to string.
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(CoEnumerateInteger) );
			xmlSerializer.Serialize( writer, m_PaperState );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			xmlSerializer.Serialize( writer, m_strPaperMan );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			xmlSerializer.Serialize( writer, m_PaperDate );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			xmlSerializer.Serialize( writer, m_FromPaperDate );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			xmlSerializer.Serialize( writer, m_ToPaperDate );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(CoBooleanType) );
			xmlSerializer.Serialize( writer, m_IsFail );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			xmlSerializer.Serialize( writer, m_strMakeMan );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			xmlSerializer.Serialize( writer, m_MakeTime );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			xmlSerializer.Serialize( writer, m_FromMakeTime );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			xmlSerializer.Serialize( writer, m_ToMakeTime );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			xmlSerializer.Serialize( writer, m_strEditMan );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			xmlSerializer.Serialize( writer, m_EditTime );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			xmlSerializer.Serialize( writer, m_FromEditTime );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			xmlSerializer.Serialize( writer, m_ToEditTime );
			xmlSerializer											= new System.Xml.Serialization.XmlSerializer( typeof(string) );
			xmlSerializer.Serialize( writer, m_strRemark );
		}

		/// <summary>
		/// Builds the copy through the copy constructor. The result is a new instance of this exact
		/// type that holds the same 19 field values.
		/// </summary>
		public override object Clone()
		{
			return new TBrCombinationPaperInfo( this );
		}

		/// <summary>
		/// Uses the same 19 key names as Serialize, with a helper chosen by kind: string, enumerate
		/// integer, DateTime or boolean type. LoadFromJsonElement must read back under identical
		/// keys.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			JsonSetString( element, "CombinationCode", m_strCombinationCode );
			JsonSetString( element, "ExaminationCode", m_strExaminationCode );
			JsonSetString( element, "CourseCode", m_strCourseCode );
			JsonSetString( element, "MaterialCode", m_strMaterialCode );
			JsonSetEnumerateInteger( element, "PaperState", m_PaperState );
			JsonSetString( element, "PaperMan", m_strPaperMan );
			JsonSetDateTime( element, "PaperDate", m_PaperDate );
			JsonSetDateTime( element, "FromPaperDate", m_FromPaperDate );
			JsonSetDateTime( element, "ToPaperDate", m_ToPaperDate );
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
		/// Reads each key with the Get helper matching the Set helper that wrote it. Values go into
		/// the fields directly, so strings loaded here are not trimmed.
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			m_strCombinationCode				= JsonGetString( element, "CombinationCode" );
			m_strExaminationCode				= JsonGetString( element, "ExaminationCode" );
			m_strCourseCode						= JsonGetString( element, "CourseCode" );
			m_strMaterialCode					= JsonGetString( element, "MaterialCode" );
			m_PaperState						= JsonGetEnumerateInteger( element, "PaperState" );
			m_strPaperMan						= JsonGetString( element, "PaperMan" );
			m_PaperDate							= JsonGetDateTime( element, "PaperDate" );
			m_FromPaperDate						= JsonGetDateTime( element, "FromPaperDate" );
			m_ToPaperDate						= JsonGetDateTime( element, "ToPaperDate" );
			m_IsFail							= JsonGetBooleanType( element, "IsFail" );
			m_strMakeMan						= JsonGetString( element, "MakeMan" );
			m_MakeTime							= JsonGetDateTime( element, "MakeTime" );
			m_FromMakeTime						= JsonGetDateTime( element, "FromMakeTime" );
			m_ToMakeTime						= JsonGetDateTime( element, "ToMakeTime" );
			m_strEditMan						= JsonGetString( element, "EditMan" );
			m_EditTime							= JsonGetDateTime( element, "EditTime" );
			m_FromEditTime						= JsonGetDateTime( element, "FromEditTime" );
			m_ToEditTime						= JsonGetDateTime( element, "ToEditTime" );
			m_strRemark							= JsonGetString( element, "Remark" );
		}
	}
}
