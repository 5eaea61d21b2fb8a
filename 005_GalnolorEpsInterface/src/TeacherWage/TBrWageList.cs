/*
 * Holds one flat record and moves it between four forms: field-by-field copies, named binary
 * SerializationInfo entries, a positional stream of XML elements, and a JSON Hashtable. The record
 * has codes, year and month numbers, rank markers, two flags, several groups of decimal wage
 * amounts, a remark and an array of unit codes. Constructors set or copy the state. Properties
 * read and write the private fields and trim the strings. The overrides of the TBoDatum hooks each
 * walk the same field list. Each field appears once in Serialize, Deserialize, both XML methods,
 * both JSON methods and the copy constructor, so a new field must be added to all of them
 * together, with the XML read and write orders kept identical.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Xml.Schema;
using System.Collections;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherWage
{
	/// <summary>
	/// Marked serializable so binary formatting can carry the type. The key/value layout comes from
	/// Serialize, the protected constructor and Deserialize, not from the field names.
	/// </summary>
	[Serializable]
	public class TBrWageList : TBoDatum
	{
		/// <summary>
		/// Sets every field to a sentinel instead of leaving the CLR defaults: empty strings,
		/// Unknown for the enum-like and CoBooleanType fields, MinValue for numbers, and a
		/// zero-length array. A year of 0 or a wage of 0.00 therefore stays distinguishable from a
		/// field never assigned. Reading a string property or UnitCodes.Length on a fresh object
		/// needs no null check.
		/// </summary>
		public TBrWageList()
		{
			m_strListId = String.Empty;
			m_strUnitCode = String.Empty;
			m_UnitType = CoEnumerateInteger.Unknown;

			m_strTeacherCode   = String.Empty;
			// Int32.MinValue (-2147483648) lies outside any real year or month, so a test such as
			// WageYear == Int32.MinValue tells an untouched field from a set one.
			m_nWageYear        = Int32.MinValue;
			m_nFromWageYear    = Int32.MinValue;
			m_nToWageYear      = Int32.MinValue;
			m_nWageMonth       = Int32.MinValue;
			m_nFromWageMonth   = Int32.MinValue;
			m_nToWageMonth     = Int32.MinValue;
			m_RankFlag         = CoEnumerateInteger.Unknown;
			m_RankType         = CoEnumerateInteger.Unknown;
			m_strRankDutyCode  = String.Empty;
			m_strRankLevelCode = String.Empty;
			m_strRankScaleCode = String.Empty;
			m_IsLeader         = CoBooleanType.Unknown;
			m_IsTeach          = CoBooleanType.Unknown;
			// Every wage amount, including the From and To variants, starts at Decimal.MinValue, a
			// very large negative number. Adding two untouched wages throws OverflowException
			// because the sum falls below Decimal.MinValue, so sentinels must be filtered out
			// before any arithmetic.
			m_decDutyWage      = Decimal.MinValue;
			m_decFromDutyWage  = Decimal.MinValue;
			m_decToDutyWage    = Decimal.MinValue;
			m_decLevelWage     = Decimal.MinValue;
			m_decFromLevelWage = Decimal.MinValue;
			m_decToLevelWage   = Decimal.MinValue;
			m_decScaleWage     = Decimal.MinValue;
			m_decFromScaleWage = Decimal.MinValue;
			m_decToScaleWage   = Decimal.MinValue;
			m_decProfLevelWage = Decimal.MinValue;
			m_decFromProfLevelWage = Decimal.MinValue;
			m_decToProfLevelWage = Decimal.MinValue;
			m_decTeachWage     = Decimal.MinValue;
			m_decFromTeachWage = Decimal.MinValue;
			m_decToTeachWage   = Decimal.MinValue;
			m_decWage          = Decimal.MinValue;
			m_decFromWage      = Decimal.MinValue;
			m_decToWage        = Decimal.MinValue;
			m_strRemark        = String.Empty;
			// A zero-length array rather than null, so a loop over UnitCodes on a new object runs
			// zero times.
			m_UnitCodes        = new String[0];
		}

		/// <summary>
		/// Used by Clone. Only the fields declared in this class are copied; the base part is built
		/// with its parameterless constructor. This constructor does not chain to this(), so the
		/// sentinels of the default constructor are not applied here.
		/// </summary>
		public TBrWageList(TBrWageList reference): base()
		{
			// On a null reference the early return leaves every field at its CLR default: null
			// strings and array, zero numbers, and the enum value whose number is zero. These
			// differ from the sentinels a new object gets.
			if(reference == null) return;

			// Values are read through the public getters, which return the fields unchanged, so
			// nothing is trimmed again during the copy.
			m_strListId = reference.ListId;
			m_strUnitCode = reference.UnitCode;
			m_UnitType = reference.UnitType;

			m_strTeacherCode   = reference.TeacherCode;
			m_nWageYear        = reference.WageYear;
			m_nFromWageYear    = reference.FromWageYear;
			m_nToWageYear      = reference.ToWageYear;
			m_nWageMonth       = reference.WageMonth;
			m_nFromWageMonth   = reference.FromWageMonth;
			m_nToWageMonth     = reference.ToWageMonth;
			m_RankFlag         = reference.RankFlag;
			m_RankType         = reference.RankType;
			m_strRankDutyCode  = reference.RankDutyCode;
			m_strRankLevelCode = reference.RankLevelCode;
			m_strRankScaleCode = reference.RankScaleCode;
			m_IsLeader         = reference.IsLeader;
			m_IsTeach          = reference.IsTeach;
			m_decDutyWage      = reference.DutyWage;
			m_decFromDutyWage  = reference.FromDutyWage;
			m_decToDutyWage    = reference.ToDutyWage;
			m_decLevelWage     = reference.LevelWage;
			m_decFromLevelWage = reference.FromLevelWage;
			m_decToLevelWage   = reference.ToLevelWage;
			m_decScaleWage     = reference.ScaleWage;
			m_decFromScaleWage = reference.FromScaleWage;
			m_decToScaleWage   = reference.ToScaleWage;
			m_decProfLevelWage = reference.ProfLevelWage;
			m_decFromProfLevelWage = reference.FromProfLevelWage;
			m_decToProfLevelWage = reference.ToProfLevelWage;
			m_decTeachWage     = reference.TeachWage;
			m_decFromTeachWage = reference.FromTeachWage;
			m_decToTeachWage   = reference.ToTeachWage;
			m_decWage          = reference.Wage;
			m_decFromWage      = reference.FromWage;
			m_decToWage        = reference.ToWage;
			m_strRemark        = reference.Remark;
			// Only the array reference is copied, not its elements. The copy and the source share
			// one String[], so writing UnitCodes[0] on either shows in both, while assigning a new
			// array to one leaves the other alone.
			m_UnitCodes        = reference.UnitCodes;
		}
		/// <summary>
		/// Rebuilds the object from the named entries written by Serialize. SerializationInfo is
		/// looked up by name, so the order of reads is free. Each Get call throws
		/// SerializationException when its name is missing, so the key strings must stay identical
		/// to those in Serialize.
		/// </summary>
		protected TBrWageList(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_strListId = info.GetString( "ListId" );
			m_strUnitCode = info.GetString( "UnitCode" );

			m_strTeacherCode = info.GetString("TeacherCode");
			m_nWageYear = info.GetInt32("WageYear");
			m_nFromWageYear = info.GetInt32("FromWageYear");
			m_nToWageYear = info.GetInt32("ToWageYear");
			m_nWageMonth = info.GetInt32("WageMonth");
			m_nFromWageMonth = info.GetInt32("FromWageMonth");
			m_nToWageMonth = info.GetInt32("ToWageMonth");
			// Enum-like values go through GetValue with an explicit Type and a cast, because
			// SerializationInfo offers typed getters only for primitives, strings and a few other
			// built-in types.
			m_RankFlag = (CoEnumerateInteger)info.GetValue("RankFlag", typeof(CoEnumerateInteger));
			m_RankType = (CoEnumerateInteger)info.GetValue("RankType", typeof(CoEnumerateInteger));
			m_strRankDutyCode = info.GetString("RankDutyCode");
			m_strRankLevelCode = info.GetString("RankLevelCode");
			m_strRankScaleCode = info.GetString("RankScaleCode");
			m_IsLeader = (CoBooleanType)info.GetValue("IsLeader", typeof(CoBooleanType));
			m_IsTeach = (CoBooleanType)info.GetValue("IsTeach", typeof(CoBooleanType));
			m_decDutyWage = info.GetDecimal("DutyWage");
			m_decFromDutyWage = info.GetDecimal("FromDutyWage");
			m_decToDutyWage = info.GetDecimal("ToDutyWage");
			m_decLevelWage = info.GetDecimal("LevelWage");
			m_decFromLevelWage = info.GetDecimal("FromLevelWage");
			m_decToLevelWage = info.GetDecimal("ToLevelWage");
			m_decScaleWage = info.GetDecimal("ScaleWage");
			m_decFromScaleWage = info.GetDecimal("FromScaleWage");
			m_decToScaleWage = info.GetDecimal("ToScaleWage");
			m_decProfLevelWage = info.GetDecimal("ProfLevelWage");
			m_decFromProfLevelWage = info.GetDecimal("FromProfLevelWage");
			m_decToProfLevelWage = info.GetDecimal("ToProfLevelWage");
			m_decTeachWage = info.GetDecimal("TeachWage");
			m_decFromTeachWage = info.GetDecimal("FromTeachWage");
			m_decToTeachWage = info.GetDecimal("ToTeachWage");
			m_decWage = info.GetDecimal("Wage");
			m_decFromWage = info.GetDecimal("FromWage");
			m_decToWage = info.GetDecimal("ToWage");
			m_strRemark = info.GetString("Remark");
			// The array comes back as one object. An empty array written by a fresh object returns
			// empty, not null.
			m_UnitCodes = (String[])info.GetValue("UnitCodes", typeof(String[]));
		}
		/// <summary>
		/// The getter returns the stored text as is. The setter trims, so " A01 " is stored as
		/// "A01". A null value throws NullReferenceException from Trim, so callers must pass a
		/// string, even an empty one.
		/// </summary>
		public String ListId
		{
			get
			{
				return m_strListId;
			}
			set
			{
				m_strListId = value.Trim();
			}
		}
		/// <summary>
		/// Same trimming rule as ListId: leading and trailing white space is removed, and null
		/// fails in the Trim call.
		/// </summary>
		public String UnitCode
		{
			get
			{
				return m_strUnitCode;
			}
			set
			{
				 m_strUnitCode = value.Trim();
			}
		}
		/// <summary>
		/// Unlike the string properties, the enum-like, numeric and flag setters store the given
		/// value unchanged, with no range or validity check.
		/// </summary>
		public CoEnumerateInteger UnitType
		{
			get
			{
				return m_UnitType;
			}
			set
			{
				 m_UnitType = value;
			}
		}
		/// <summary>
		/// Trimmed like the other codes. A value made only of spaces becomes "", the same as the
		/// default.
		/// </summary>
		public String TeacherCode
		{
			get
			{
				return m_strTeacherCode;
			}
			set
			{
				m_strTeacherCode = value.Trim();
			}
		}
		/// <summary>
		/// Any Int32 is accepted, including negative numbers. Assigning Int32.MinValue puts the
		/// field back to the value a new object has.
		/// </summary>
		public Int32 WageYear
		{
			get
			{
				return m_nWageYear;
			}
			set
			{
				m_nWageYear = value;
			}
		}
		/// <summary>
		/// FromWageYear and ToWageYear are stored independently. This class never compares them, so
		/// a From later than its To is kept as given, and any relation between them is left to the
		/// code that reads them.
		/// </summary>
		public Int32 FromWageYear
		{
			get
			{
				return m_nFromWageYear;
			}
			set
			{
				m_nFromWageYear = value;
			}
		}
		public Int32 ToWageYear
		{
			get
			{
				return m_nToWageYear;
			}
			set
			{
				m_nToWageYear = value;
			}
		}
		/// <summary>
		/// No 1 to 12 check is done here: 0 or 13 is stored as given.
		/// </summary>
		public Int32 WageMonth
		{
			get
			{
				return m_nWageMonth;
			}
			set
			{
				m_nWageMonth = value;
			}
		}
		/// <summary>
		/// Like the year pair, FromWageMonth and ToWageMonth are kept separately with no ordering
		/// rule between them.
		/// </summary>
		public Int32 FromWageMonth
		{
			get
			{
				return m_nFromWageMonth;
			}
			set
			{
				m_nFromWageMonth = value;
			}
		}
		public Int32 ToWageMonth
		{
			get
			{
				return m_nToWageMonth;
			}
			set
			{
				m_nToWageMonth = value;
			}
		}
		/// <summary>
		/// RankFlag and RankType start as Unknown and change only when set or loaded.
		/// </summary>
		public CoEnumerateInteger RankFlag
		{
			get
			{
				return m_RankFlag;
			}
			set
			{
				m_RankFlag = value;
			}
		}
		public CoEnumerateInteger RankType
		{
			get
			{
				return m_RankType;
			}
			set
			{
				m_RankType = value;
			}
		}
		/// <summary>
		/// RankDutyCode, RankLevelCode and RankScaleCode all trim on set, so codes compared later
		/// carry no surrounding spaces.
		/// </summary>
		public String RankDutyCode
		{
			get
			{
				return m_strRankDutyCode;
			}
			set
			{
				m_strRankDutyCode = value.Trim();
			}
		}
		public String RankLevelCode
		{
			get
			{
				return m_strRankLevelCode;
			}
			set
			{
				m_strRankLevelCode = value.Trim();
			}
		}
		public String RankScaleCode
		{
			get
			{
				return m_strRankScaleCode;
			}
			set
			{
				m_strRankScaleCode = value.Trim();
			}
		}
		/// <summary>
		/// Uses CoBooleanType rather than bool, so besides its other values the field can hold
		/// Unknown, the value the default constructor gives it. IsTeach works the same way.
		/// </summary>
		public CoBooleanType IsLeader
		{
			get
			{
				return m_IsLeader;
			}
			set
			{
				m_IsLeader = value;
			}
		}
		public CoBooleanType IsTeach
		{
			get
			{
				return m_IsTeach;
			}
			set
			{
				m_IsTeach = value;
			}
		}
		/// <summary>
		/// Each wage kind has a plain value and From and To companions. All three are plain decimal
		/// storage with no rounding or sign check, so setting 1234.567m keeps all three decimals
		/// and a negative amount is accepted.
		/// </summary>
		public Decimal DutyWage
		{
			get
			{
				return m_decDutyWage;
			}
			set
			{
				m_decDutyWage = value;
			}
		}
		public Decimal FromDutyWage
		{
			get
			{
				return m_decFromDutyWage;
			}
			set
			{
				m_decFromDutyWage = value;
			}
		}
		public Decimal ToDutyWage
		{
			get
			{
				return m_decToDutyWage;
			}
			set
			{
				m_decToDutyWage = value;
			}
		}
		/// <summary>
		/// LevelWage and its From and To companions follow the same storage rule as the duty wage
		/// group.
		/// </summary>
		public Decimal LevelWage
		{
			get
			{
				return m_decLevelWage;
			}
			set
			{
				m_decLevelWage = value;
			}
		}
		public Decimal FromLevelWage
		{
			get
			{
				return m_decFromLevelWage;
			}
			set
			{
				m_decFromLevelWage = value;
			}
		}
		public Decimal ToLevelWage
		{
			get
			{
				return m_decToLevelWage;
			}
			set
			{
				m_decToLevelWage = value;
			}
		}
		/// <summary>
		/// ScaleWage and its range companions are stored as given, starting at Decimal.MinValue.
		/// </summary>
		public Decimal ScaleWage
		{
			get
			{
				return m_decScaleWage;
			}
			set
			{
				m_decScaleWage = value;
			}
		}
		public Decimal FromScaleWage
		{
			get
			{
				return m_decFromScaleWage;
			}
			set
			{
				m_decFromScaleWage = value;
			}
		}
		public Decimal ToScaleWage
		{
			get
			{
				return m_decToScaleWage;
			}
			set
			{
				m_decToScaleWage = value;
			}
		}
		/// <summary>
		/// ProfLevelWage and its From and To companions are stored as given, like the other wage
		/// groups.
		/// </summary>
		public Decimal ProfLevelWage
		{
			get
			{
				return m_decProfLevelWage;
			}
			set
			{
				m_decProfLevelWage = value;
			}
		}
		public Decimal FromProfLevelWage
		{
			get
			{
				return m_decFromProfLevelWage;
			}
			set
			{
				m_decFromProfLevelWage = value;
			}
		}
		public Decimal ToProfLevelWage
		{
			get
			{
				return m_decToProfLevelWage;
			}
			set
			{
				m_decToProfLevelWage = value;
			}
		}
		/// <summary>
		/// TeachWage is kept apart from the IsTeach flag. Setting one never changes the other.
		/// </summary>
		public Decimal TeachWage
		{
			get
			{
				return m_decTeachWage;
			}
			set
			{
				m_decTeachWage = value;
			}
		}
		public Decimal FromTeachWage
		{
			get
			{
				return m_decFromTeachWage;
			}
			set
			{
				m_decFromTeachWage = value;
			}
		}
		public Decimal ToTeachWage
		{
			get
			{
				return m_decToTeachWage;
			}
			set
			{
				m_decToTeachWage = value;
			}
		}
		/// <summary>
		/// Wage is not derived from the other wage parts. The class never adds DutyWage, LevelWage,
		/// ScaleWage, ProfLevelWage or TeachWage into it, so it holds only what was set or loaded.
		/// </summary>
		public Decimal Wage
		{
			get
			{
				return m_decWage;
			}
			set
			{
				m_decWage = value;
			}
		}
		public Decimal FromWage
		{
			get
			{
				return m_decFromWage;
			}
			set
			{
				m_decFromWage = value;
			}
		}
		public Decimal ToWage
		{
			get
			{
				return m_decToWage;
			}
			set
			{
				m_decToWage = value;
			}
		}
		/// <summary>
		/// Trimmed on set. An empty remark "" is accepted and stays "".
		/// </summary>
		public String Remark
		{
			get
			{
				return m_strRemark ;
			}
			set
			{
				m_strRemark = value.Trim() ;
			}
		}
		/// <summary>
		/// The setter stores the given reference, null included, without copying. The getter
		/// returns that same array, so callers can change its elements in place and the change is
		/// seen by every holder of the reference.
		/// </summary>
		public String[] UnitCodes
		{
			get
			{
				return m_UnitCodes ;
			}
			set
			{
				m_UnitCodes = value;
			}
		}


		/// <summary>
		/// Reads back every entry Serialize writes, by the same names. As with the protected
		/// constructor, the read order does not matter because lookups are by name, unlike the XML
		/// methods below.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
            m_strListId = info.GetString( "ListId" );
            m_strUnitCode = info.GetString( "UnitCode" );
            // UnitType is stored as an enum-like value, so it is read with GetValue and a cast
            // rather than a typed getter.
            m_UnitType = (CoEnumerateInteger)info.GetValue( "UnitType", typeof( CoEnumerateInteger ) );

			m_strTeacherCode = info.GetString("TeacherCode");
			m_nWageYear = info.GetInt32("WageYear");
			m_nFromWageYear = info.GetInt32("FromWageYear");
			m_nToWageYear = info.GetInt32("ToWageYear");
			m_nWageMonth = info.GetInt32("WageMonth");
			m_nFromWageMonth = info.GetInt32("FromWageMonth");
			m_nToWageMonth = info.GetInt32("ToWageMonth");
			m_RankFlag = (CoEnumerateInteger)info.GetValue("RankFlag", typeof(CoEnumerateInteger));
			m_RankType = (CoEnumerateInteger)info.GetValue("RankType", typeof(CoEnumerateInteger));
			m_strRankDutyCode = info.GetString("RankDutyCode");
			m_strRankLevelCode = info.GetString("RankLevelCode");
			m_strRankScaleCode = info.GetString("RankScaleCode");
			m_IsLeader = (CoBooleanType)info.GetValue("IsLeader", typeof(CoBooleanType));
			m_IsTeach = (CoBooleanType)info.GetValue("IsTeach", typeof(CoBooleanType));
			m_decDutyWage = info.GetDecimal("DutyWage");
			m_decFromDutyWage = info.GetDecimal("FromDutyWage");
			m_decToDutyWage = info.GetDecimal("ToDutyWage");
			m_decLevelWage = info.GetDecimal("LevelWage");
			m_decFromLevelWage = info.GetDecimal("FromLevelWage");
			m_decToLevelWage = info.GetDecimal("ToLevelWage");
			m_decScaleWage = info.GetDecimal("ScaleWage");
			m_decFromScaleWage = info.GetDecimal("FromScaleWage");
			m_decToScaleWage = info.GetDecimal("ToScaleWage");
			m_decProfLevelWage = info.GetDecimal("ProfLevelWage");
			m_decFromProfLevelWage = info.GetDecimal("FromProfLevelWage");
			m_decToProfLevelWage = info.GetDecimal("ToProfLevelWage");
			m_decTeachWage = info.GetDecimal("TeachWage");
			m_decFromTeachWage = info.GetDecimal("FromTeachWage");
			m_decToTeachWage = info.GetDecimal("ToTeachWage");
			m_decWage = info.GetDecimal("Wage");
			m_decFromWage = info.GetDecimal("FromWage");
			m_decToWage = info.GetDecimal("ToWage");
			m_strRemark = info.GetString("Remark");
			m_UnitCodes = (String[])info.GetValue("UnitCodes", typeof(String[]));
		}

		/// <summary>
		/// Writes one named entry per field. Each AddValue passes the declared Type so the entry is
		/// recorded as that type. Adding the same name twice throws SerializationException, so
		/// every key here must be unique.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue( "ListId", m_strListId, typeof( String ) );
			info.AddValue( "UnitCode", m_strUnitCode, typeof( String ) );
			info.AddValue( "UnitType", m_UnitType, typeof( CoEnumerateInteger ) );

			info.AddValue("TeacherCode", m_strTeacherCode, typeof(String));
			info.AddValue("WageYear", m_nWageYear, typeof(Int32));
			info.AddValue("FromWageYear", m_nFromWageYear, typeof(Int32));
			info.AddValue("ToWageYear", m_nToWageYear, typeof(Int32));
			info.AddValue("WageMonth", m_nWageMonth, typeof(Int32));
			info.AddValue("FromWageMonth", m_nFromWageMonth, typeof(Int32));
			info.AddValue("ToWageMonth", m_nToWageMonth, typeof(Int32));
			info.AddValue("RankFlag", m_RankFlag, typeof(CoEnumerateInteger));
			info.AddValue("RankType", m_RankType, typeof(CoEnumerateInteger));
			info.AddValue("RankDutyCode", m_strRankDutyCode, typeof(String));
			info.AddValue("RankLevelCode", m_strRankLevelCode, typeof(String));
			info.AddValue("RankScaleCode", m_strRankScaleCode, typeof(String));
			info.AddValue("IsLeader", m_IsLeader, typeof(CoBooleanType));
			info.AddValue("IsTeach", m_IsTeach, typeof(CoBooleanType));
			info.AddValue("DutyWage", m_decDutyWage, typeof(Decimal));
			info.AddValue("FromDutyWage", m_decFromDutyWage, typeof(Decimal));
			info.AddValue("ToDutyWage", m_decToDutyWage, typeof(Decimal));
			info.AddValue("LevelWage", m_decLevelWage, typeof(Decimal));
			info.AddValue("FromLevelWage", m_decFromLevelWage, typeof(Decimal));
			info.AddValue("ToLevelWage", m_decToLevelWage, typeof(Decimal));
			info.AddValue("ScaleWage", m_decScaleWage, typeof(Decimal));
			info.AddValue("FromScaleWage", m_decFromScaleWage, typeof(Decimal));
			info.AddValue("ToScaleWage", m_decToScaleWage, typeof(Decimal));
			info.AddValue("ProfLevelWage", m_decProfLevelWage, typeof(Decimal));
			info.AddValue("FromProfLevelWage", m_decFromProfLevelWage, typeof(Decimal));
			info.AddValue("ToProfLevelWage", m_decToProfLevelWage, typeof(Decimal));
			info.AddValue("TeachWage", m_decTeachWage, typeof(Decimal));
			info.AddValue("FromTeachWage", m_decFromTeachWage, typeof(Decimal));
			info.AddValue("ToTeachWage", m_decToTeachWage, typeof(Decimal));
			info.AddValue("Wage", m_decWage, typeof(Decimal));
			info.AddValue("FromWage", m_decFromWage, typeof(Decimal));
			info.AddValue("ToWage", m_decToWage, typeof(Decimal));
			info.AddValue("Remark", m_strRemark, typeof(String));
			// The whole array goes in one entry, or null if the setter was given null.
			info.AddValue("UnitCodes", m_UnitCodes, typeof(String[]));
		}

		/// <summary>
		/// Reads one element per field, strictly in the order XmlSerialize writes them. There are
		/// no field names to match, so each XmlSerializer consumes the next element of its type. A
		/// field added, removed or moved on only one side shifts every later read. It throws
		/// InvalidOperationException when the element does not fit the expected type, or quietly
		/// puts values into the wrong fields when the types happen to match.
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// A new XmlSerializer is built for each value, even when the type repeats. The
			// expected root element comes from the type (string, int, decimal, ArrayOfString for
			// the array), which is what lets each call pick up its element.
			XmlSerializer strSerial = null;
            strSerial = new XmlSerializer( typeof( String ) );
            m_strListId = (String)strSerial.Deserialize( reader );
            strSerial = new XmlSerializer( typeof( String ) );
            m_strUnitCode = (String)strSerial.Deserialize( reader );
            strSerial = new XmlSerializer( typeof( CoEnumerateInteger ) );
            m_UnitType = (CoEnumerateInteger)strSerial.Deserialize( reader );

			strSerial = new XmlSerializer(typeof(String));
			m_strTeacherCode = (String)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Int32));
			// Int32 values come from int elements. An untouched year round-trips as -2147483648.
			m_nWageYear = (Int32)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Int32));
			m_nFromWageYear = (Int32)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Int32));
			m_nToWageYear = (Int32)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Int32));
			m_nWageMonth = (Int32)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Int32));
			m_nFromWageMonth = (Int32)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Int32));
			m_nToWageMonth = (Int32)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(CoEnumerateInteger));
			m_RankFlag = (CoEnumerateInteger)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(CoEnumerateInteger));
			m_RankType = (CoEnumerateInteger)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(String));
			m_strRankDutyCode = (String)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(String));
			m_strRankLevelCode = (String)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(String));
			m_strRankScaleCode = (String)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(CoBooleanType));
			m_IsLeader = (CoBooleanType)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(CoBooleanType));
			m_IsTeach = (CoBooleanType)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			// Decimal values come from decimal elements. Decimal.MinValue round-trips through its
			// text form unchanged.
			m_decDutyWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decFromDutyWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decToDutyWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decLevelWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decFromLevelWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decToLevelWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decScaleWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decFromScaleWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decToScaleWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decProfLevelWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decFromProfLevelWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decToProfLevelWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decTeachWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decFromTeachWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decToTeachWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decFromWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(Decimal));
			m_decToWage = (Decimal)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(String));
			m_strRemark = (String)strSerial.Deserialize(reader);
			strSerial = new XmlSerializer(typeof(String[]));
			// The unit codes come last, read from one ArrayOfString element holding every item.
			m_UnitCodes = (String[])strSerial.Deserialize(reader);

			return;
		}

		/// <summary>
		/// Writes the values in exactly the order XmlDeserialize reads them: the three unit fields,
		/// the teacher code, the year and month numbers, the rank markers, the two flags, the five
		/// wage groups, the overall wage group, the remark and the unit codes. Each value becomes
		/// its own element, named by its type, not by its field.
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer strSerial = null;
            strSerial = new XmlSerializer( typeof( String ) );
            strSerial.Serialize( writer, m_strListId );
            strSerial = new XmlSerializer( typeof( String ) );
            strSerial.Serialize( writer, m_strUnitCode );
            strSerial = new XmlSerializer( typeof( CoEnumerateInteger ) );
            strSerial.Serialize( writer, m_UnitType );

			strSerial = new XmlSerializer(typeof(String));
			strSerial.Serialize(writer, m_strTeacherCode);
			strSerial = new XmlSerializer(typeof(Int32));
			// Each Int32 is written as an int element holding its decimal text, so an untouched
			// year appears as -2147483648.
			strSerial.Serialize(writer, m_nWageYear);
			strSerial = new XmlSerializer(typeof(Int32));
			strSerial.Serialize(writer, m_nFromWageYear);
			strSerial = new XmlSerializer(typeof(Int32));
			strSerial.Serialize(writer, m_nToWageYear);
			strSerial = new XmlSerializer(typeof(Int32));
			strSerial.Serialize(writer, m_nWageMonth);
			strSerial = new XmlSerializer(typeof(Int32));
			strSerial.Serialize(writer, m_nFromWageMonth);
			strSerial = new XmlSerializer(typeof(Int32));
			strSerial.Serialize(writer, m_nToWageMonth);
			strSerial = new XmlSerializer(typeof(CoEnumerateInteger));
			strSerial.Serialize(writer, m_RankFlag);
			strSerial = new XmlSerializer(typeof(CoEnumerateInteger));
			strSerial.Serialize(writer, m_RankType);
			strSerial = new XmlSerializer(typeof(String));
			strSerial.Serialize(writer, m_strRankDutyCode);
			strSerial = new XmlSerializer(typeof(String));
			strSerial.Serialize(writer, m_strRankLevelCode);
			strSerial = new XmlSerializer(typeof(String));
			strSerial.Serialize(writer, m_strRankScaleCode);
			strSerial = new XmlSerializer(typeof(CoBooleanType));
			strSerial.Serialize(writer, m_IsLeader);
			strSerial = new XmlSerializer(typeof(CoBooleanType));
			strSerial.Serialize(writer, m_IsTeach);
			strSerial = new XmlSerializer(typeof(Decimal));
			// Wage amounts are written as decimal elements in the same per-group order: the plain
			// value, then From, then To.
			strSerial.Serialize(writer, m_decDutyWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decFromDutyWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decToDutyWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decLevelWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decFromLevelWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decToLevelWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decScaleWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decFromScaleWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decToScaleWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decProfLevelWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decFromProfLevelWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decToProfLevelWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decTeachWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decFromTeachWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decToTeachWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decFromWage);
			strSerial = new XmlSerializer(typeof(Decimal));
			strSerial.Serialize(writer, m_decToWage);
			strSerial = new XmlSerializer(typeof(String));
			strSerial.Serialize(writer, m_strRemark);
			strSerial = new XmlSerializer(typeof(String[]));
			// The array is written as one element holding all its items, matching the single read
			// at the end of XmlDeserialize.
			strSerial.Serialize(writer, m_UnitCodes);

			return;
		}
		/// <summary>
		/// Built through the copy constructor, so the clone has equal field values but shares the
		/// UnitCodes array with this object. The strings are shared too, but they are immutable, so
		/// that sharing has no effect.
		/// </summary>
		public override Object Clone()
		{
			return new TBrWageList( this );
		}
		/// <summary>
		/// Fills the Hashtable under the same key names Serialize uses, each through the TBoDatum
		/// helper that matches the field type. Hashtable keys carry no order, so only the names
		/// matter here.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			JsonSetString( element, "ListId", m_strListId );
			JsonSetString( element, "UnitCode", m_strUnitCode );
			JsonSetEnumerateInteger( element, "UnitType", m_UnitType );

			// Sentinel values such as Int32.MinValue and Decimal.MinValue are handed to the
			// helpers as they are; any special handling of them belongs to those helpers, not to
			// this method.
			JsonSetString(element, "TeacherCode", m_strTeacherCode);
			JsonSetInteger(element, "WageYear", m_nWageYear);
			JsonSetInteger(element, "FromWageYear", m_nFromWageYear);
			JsonSetInteger(element, "ToWageYear", m_nToWageYear);
			JsonSetInteger(element, "WageMonth", m_nWageMonth);
			JsonSetInteger(element, "FromWageMonth", m_nFromWageMonth);
			JsonSetInteger(element, "ToWageMonth", m_nToWageMonth);
			JsonSetEnumerateInteger(element, "RankFlag", m_RankFlag);
			JsonSetEnumerateInteger(element, "RankType", m_RankType);
			JsonSetString(element, "RankDutyCode", m_strRankDutyCode);
			JsonSetString(element, "RankLevelCode", m_strRankLevelCode);
			JsonSetString(element, "RankScaleCode", m_strRankScaleCode);
			JsonSetBooleanType(element, "IsLeader", m_IsLeader);
			JsonSetBooleanType(element, "IsTeach", m_IsTeach);
			JsonSetDecimal(element, "DutyWage", m_decDutyWage);
			JsonSetDecimal(element, "FromDutyWage", m_decFromDutyWage);
			JsonSetDecimal(element, "ToDutyWage", m_decToDutyWage);
			JsonSetDecimal(element, "LevelWage", m_decLevelWage);
			JsonSetDecimal(element, "FromLevelWage", m_decFromLevelWage);
			JsonSetDecimal(element, "ToLevelWage", m_decToLevelWage);
			JsonSetDecimal(element, "ScaleWage", m_decScaleWage);
			JsonSetDecimal(element, "FromScaleWage", m_decFromScaleWage);
			JsonSetDecimal(element, "ToScaleWage", m_decToScaleWage);
			JsonSetDecimal(element, "ProfLevelWage", m_decProfLevelWage);
			JsonSetDecimal(element, "FromProfLevelWage", m_decFromProfLevelWage);
			JsonSetDecimal(element, "ToProfLevelWage", m_decToProfLevelWage);
			JsonSetDecimal(element, "TeachWage", m_decTeachWage);
			JsonSetDecimal(element, "FromTeachWage", m_decFromTeachWage);
			JsonSetDecimal(element, "ToTeachWage", m_decToTeachWage);
			JsonSetDecimal(element, "Wage", m_decWage);
			JsonSetDecimal(element, "FromWage", m_decFromWage);
			JsonSetDecimal(element, "ToWage", m_decToWage);
			JsonSetString(element, "Remark", m_strRemark);
			// The array goes through the string-array helper as one value under a single key.
			JsonSetStringArray(element, "UnitCodes", m_UnitCodes);
		}

		/// <summary>
		/// Reads each key back with the typed getter matching the one used in SaveToJsonElement.
		/// What a missing key yields depends on those helpers, not on this method, so the key names
		/// here must match the save side exactly.
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			m_strListId = JsonGetString( element, "ListId" );
			m_strUnitCode = JsonGetString( element, "UnitCode" );
			// UnitType is read with the enum-like getter, matching JsonSetEnumerateInteger on the
			// save side.
			m_UnitType = JsonGetEnumerateInteger( element, "UnitType" );

			m_strTeacherCode = JsonGetString(element, "TeacherCode");
			m_nWageYear = JsonGetInteger(element, "WageYear");
			m_nFromWageYear = JsonGetInteger(element, "FromWageYear");
			m_nToWageYear = JsonGetInteger(element, "ToWageYear");
			m_nWageMonth = JsonGetInteger(element, "WageMonth");
			m_nFromWageMonth = JsonGetInteger(element, "FromWageMonth");
			m_nToWageMonth = JsonGetInteger(element, "ToWageMonth");
			m_RankFlag = JsonGetEnumerateInteger(element, "RankFlag");
			m_RankType = JsonGetEnumerateInteger(element, "RankType");
			m_strRankDutyCode = JsonGetString(element, "RankDutyCode");
			m_strRankLevelCode = JsonGetString(element, "RankLevelCode");
			m_strRankScaleCode = JsonGetString(element, "RankScaleCode");
			m_IsLeader = JsonGetBooleanType(element, "IsLeader");
			m_IsTeach = JsonGetBooleanType(element, "IsTeach");
			m_decDutyWage = JsonGetDecimal(element, "DutyWage");
			m_decFromDutyWage = JsonGetDecimal(element, "FromDutyWage");
			m_decToDutyWage = JsonGetDecimal(element, "ToDutyWage");
			m_decLevelWage = JsonGetDecimal(element, "LevelWage");
			m_decFromLevelWage = JsonGetDecimal(element, "FromLevelWage");
			m_decToLevelWage = JsonGetDecimal(element, "ToLevelWage");
			m_decScaleWage = JsonGetDecimal(element, "ScaleWage");
			m_decFromScaleWage = JsonGetDecimal(element, "FromScaleWage");
			m_decToScaleWage = JsonGetDecimal(element, "ToScaleWage");
			m_decProfLevelWage = JsonGetDecimal(element, "ProfLevelWage");
			m_decFromProfLevelWage = JsonGetDecimal(element, "FromProfLevelWage");
			m_decToProfLevelWage = JsonGetDecimal(element, "ToProfLevelWage");
			m_decTeachWage = JsonGetDecimal(element, "TeachWage");
			m_decFromTeachWage = JsonGetDecimal(element, "FromTeachWage");
			m_decToTeachWage = JsonGetDecimal(element, "ToTeachWage");
			m_decWage = JsonGetDecimal(element, "Wage");
			m_decFromWage = JsonGetDecimal(element, "FromWage");
			m_decToWage = JsonGetDecimal(element, "ToWage");
			m_strRemark = JsonGetString(element, "Remark");
			// The array is read back whole under the same key SaveToJsonElement writes it.
			m_UnitCodes = JsonGetStringArray(element, "UnitCodes");
		}

		/// <summary>
		/// Backing fields, one per public property. Each one is covered by Serialize, Deserialize,
		/// both XML methods and both JSON methods.
		/// </summary>
		private String m_strListId;
		private String m_strUnitCode;
        private CoEnumerateInteger m_UnitType;
		private String m_strTeacherCode;
		/// <summary>
		/// The year and month fields hold Int32.MinValue until set or loaded.
		/// </summary>
		private Int32 m_nWageYear;
		private Int32 m_nFromWageYear;
		private Int32 m_nToWageYear;
		private Int32 m_nWageMonth;
		private Int32 m_nFromWageMonth;
		private Int32 m_nToWageMonth;
		private CoEnumerateInteger m_RankFlag;
		private CoEnumerateInteger m_RankType;
		private String m_strRankDutyCode;
		private String m_strRankLevelCode;
		private String m_strRankScaleCode;
		private CoBooleanType m_IsLeader;
		private CoBooleanType m_IsTeach;
		/// <summary>
		/// The decimal fields hold Decimal.MinValue until set or loaded. They are used only as
		/// stored values and never combined inside this class.
		/// </summary>
		private decimal m_decDutyWage;
		private decimal m_decFromDutyWage;
		private decimal m_decToDutyWage;
		private decimal m_decLevelWage;
		private decimal m_decFromLevelWage;
		private decimal m_decToLevelWage;
		private decimal m_decScaleWage;
		private decimal m_decFromScaleWage;
		private decimal m_decToScaleWage;
		private decimal m_decProfLevelWage;
		private decimal m_decFromProfLevelWage;
		private decimal m_decToProfLevelWage;
		private decimal m_decTeachWage;
		private decimal m_decFromTeachWage;
		private decimal m_decToTeachWage;
		private decimal m_decWage;
		private decimal m_decFromWage;
		private decimal m_decToWage;
		private String m_strRemark;
		/// <summary>
		/// The UnitCodes array may be shared with clones made by the copy constructor, and with any
		/// caller that passed or read it through the property.
		/// </summary>
		private String[] m_UnitCodes;
    }
}
