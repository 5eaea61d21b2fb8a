/*
 * Holds one appraisal information card as a flat record of codes, a unit type, a score, free text,
 * people and dates, and moves it between in-memory copies and three stored forms:
 * SerializationInfo entries, a run of XML elements, and a JSON Hashtable. Every string property
 * trims on assignment, but the constructors and each load method write the fields directly, so
 * text read back keeps the spacing it was stored with. A new card marks unset values with
 * string.Empty, int.MinValue, DateTime.MinValue and the Unknown members of the two
 * enumeration-like types. Each format writes and reads the 27 fields under the same keys or in the
 * same order, so a field added to one method must be added to its partner at the matching key or
 * position.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.PerAppInfoCard
{
	// 评价资料卡
	[Serializable()]
	public  class TBrPerAppInfoCard : TBoDatum
	{
		#region 字段
		/// <summary>
		/// Stored under the key "CardCode" in the binary and JSON forms; the setter trims, so
		/// assigning " A01 " keeps "A01".
		/// </summary>
		private string                      m_strCardCode               ;  // 评价资料卡代码
		private string                      m_strAppraisalInfoCode      ;  // 评价资料代码
		/// <summary>
		/// A new card holds CoEnumerateInteger.Unknown here, which is how the parameterless
		/// constructor marks a status that was never assigned.
		/// </summary>
		private CoEnumerateInteger          m_CardStatus                ;  // 卡片状态
		/// <summary>
		/// A new card holds int.MinValue rather than zero, so a test for an unset unit type must
		/// compare against int.MinValue and not 0.
		/// </summary>
		private int                         m_nUnitType                 ;  // 单位类型
		private string                      m_strUnitCode               ;  // 单位代码
		private string                      m_strTeacherCode            ;  // 教师代码
		/// <summary>
		/// Also starts at int.MinValue, so a card with no score yet differs from a card scored 0;
		/// anything that adds scores together has to skip that value first.
		/// </summary>
		private int                         m_nScore                    ;  // 得分
		private string                      m_strResult                 ;  // 评语
		private string                      m_strInfoContent            ;  // 资料内容
		/// <summary>
		/// A single fill-in date for this card; the From/To pair after it is copied and serialized
		/// alongside it, and nothing in this class checks that the start is not after the end.
		/// </summary>
		private DateTime                    m_FillInDate                ;  // 填卡日期
		/// <summary>
		/// The parameterless constructor does not set this or the other seven From/To fields, yet
		/// they still start at DateTime.MinValue because that is default(DateTime).
		/// </summary>
		private DateTime                    m_FromFillInDate            ;  // 开始 填卡日期
		private DateTime                    m_ToFillInDate              ;  // 截至 填卡日期
		/// <summary>
		/// Same shape as the fill-in dates: one value plus a start/end pair, all DateTime.MinValue
		/// in a new card.
		/// </summary>
		private DateTime                    m_SureDate                  ;  // 核实日期
		private DateTime                    m_FromSureDate              ;  // 开始 核实日期
		private DateTime                    m_ToSureDate                ;  // 截至 核实日期
		/// <summary>
		/// CoBooleanType rather than bool, so a new card can hold Unknown instead of being forced
		/// to false.
		/// </summary>
		private CoBooleanType               m_IsFail                    ;  // 是否微精或不合格
		private string                      m_strMakeMan                ;  // 建卡人
		/// <summary>
		/// Build date, again one value with a From/To pair; none of the three is filled in by any
		/// method here, only copied or serialized.
		/// </summary>
		private DateTime                    m_MakeTime                  ;  // 建卡日期
		private DateTime                    m_FromMakeTime              ;  // 开始 建卡日期
		private DateTime                    m_ToMakeTime                ;  // 截至 建卡日期
		private string                      m_strEditMan                ;  // 最后修改人
		/// <summary>
		/// Last edit time with its own From/To pair; this class never updates it when a property
		/// changes, so it holds whatever a caller or a load method put there.
		/// </summary>
		private DateTime                    m_EditTime                  ;  // 最后修改时间
		private DateTime                    m_FromEditTime              ;  // 开始 最后修改时间
		private DateTime                    m_ToEditTime                ;  // 截至 最后修改时间
		private string                      m_strRemark                 ;  // 备注
		private string                      m_strEvaluaTionMan          ;  // 评定人
		private string                      m_strSureMan                ;  // 核实人
		#endregion

		#region 属性
		
		/// <summary>
		/// Each string setter calls Trim on the incoming value, so assigning null throws
		/// NullReferenceException; pass string.Empty for no value.
		/// </summary>
		public string CardCode
		{
			set { m_strCardCode = value.Trim(); }
			get { return m_strCardCode; }
		}
		public string AppraisalInfoCode
		{
			set { m_strAppraisalInfoCode = value.Trim(); }
			get { return m_strAppraisalInfoCode; }
		}
		/// <summary>
		/// Stored as given with no trimming or check; any CoEnumerateInteger value is accepted.
		/// </summary>
		public CoEnumerateInteger CardStatus
		{
			set { m_CardStatus = value; }
			get { return m_CardStatus; }
		}
		/// <summary>
		/// Any int is accepted, including int.MinValue, which is also the marker a new card uses
		/// for an unset unit type.
		/// </summary>
		public int UnitType
		{
			set { m_nUnitType = value; }
			get { return m_nUnitType; }
		}
		public string UnitCode
		{
			set { m_strUnitCode = value.Trim(); }
			get { return m_strUnitCode; }
		}
		/// <summary>
		/// Trimmed like every other string property, so " T01" and "T01" end up equal once assigned
		/// through here.
		/// </summary>
		public string TeacherCode
		{
			set { m_strTeacherCode = value.Trim(); }
			get { return m_strTeacherCode; }
		}
		/// <summary>
		/// No range is enforced; negative values and int.MinValue are stored unchanged.
		/// </summary>
		public int Score
		{
			set { m_nScore = value; }
			get { return m_nScore; }
		}
		public string Result
		{
			set { m_strResult = value.Trim(); }
			get { return m_strResult; }
		}
		/// <summary>
		/// Free text that can be long; the trim removes only leading and trailing white space, not
		/// inner line breaks.
		/// </summary>
		public string InfoContent
		{
			set { m_strInfoContent = value.Trim(); }
			get { return m_strInfoContent; }
		}
		/// <summary>
		/// Stored as given, with no change to the DateTime Kind and no check against the From/To
		/// pair.
		/// </summary>
		public DateTime FillInDate
		{
			set { m_FillInDate = value; }
			get { return m_FillInDate; }
		}
		/// <summary>
		/// Start of a fill-in date range; stored with no ordering check against ToFillInDate.
		/// </summary>
		public DateTime FromFillInDate
		{
			set { m_FromFillInDate = value; }
			get { return m_FromFillInDate; }
		}
		public DateTime ToFillInDate
		{
			set { m_ToFillInDate = value; }
			get { return m_ToFillInDate; }
		}
		public DateTime SureDate
		{
			set { m_SureDate = value; }
			get { return m_SureDate; }
		}
		public DateTime FromSureDate
		{
			set { m_FromSureDate = value; }
			get { return m_FromSureDate; }
		}
		public DateTime ToSureDate
		{
			set { m_ToSureDate = value; }
			get { return m_ToSureDate; }
		}
		/// <summary>
		/// Any CoBooleanType value, including Unknown, is stored as given.
		/// </summary>
		public CoBooleanType IsFail
		{
			set { m_IsFail = value; }
			get { return m_IsFail; }
		}
		public string MakeMan
		{
			set { m_strMakeMan = value.Trim(); }
			get { return m_strMakeMan; }
		}
		/// <summary>
		/// Set only by callers or by a load method; nothing in this class stamps the current time
		/// here.
		/// </summary>
		public DateTime MakeTime
		{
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
		public string EditMan
		{
			set { m_strEditMan = value.Trim(); }
			get { return m_strEditMan; }
		}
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
		/// Trimmed on assignment like the other strings; an all-space remark becomes an empty
		/// string.
		/// </summary>
		public string Remark
		{
			set { m_strRemark = value.Trim(); }
			get { return m_strRemark; }
		}
		/// <summary>
		/// The property keeps the field's mixed-case spelling, and the serialization keys use the
		/// same spelling, so a change here must be matched in every format.
		/// </summary>
		public string EvaluaTionMan
		{
			set { m_strEvaluaTionMan = value.Trim(); }
			get { return m_strEvaluaTionMan; }
		}
		/// <summary>
		/// Trimmed on assignment; the copy constructor and each load method bypass this setter.
		/// </summary>
		public string SureMan
		{
			set { m_strSureMan = value.Trim(); }
			get { return m_strSureMan; }
		}
		#endregion

		#region 方法
				/// <summary>
				/// Sets the 19 fields that have a sentinel: empty strings, int.MinValue numbers,
				/// DateTime.MinValue dates and Unknown enumerations; the eight From/To range fields
				/// keep their default, which is also DateTime.MinValue.
				/// </summary>
				public TBrPerAppInfoCard() : base()
		{
			m_strCardCode               = string.Empty         ;    
			m_strAppraisalInfoCode      = string.Empty         ;    
			m_CardStatus                = CoEnumerateInteger.Unknown;   
			m_nUnitType                 = int.MinValue         ;    
			m_strUnitCode               = string.Empty         ;    
			m_strTeacherCode            = string.Empty         ;    
			m_nScore                    = int.MinValue         ;    
			m_strResult                 = string.Empty         ;    
			m_strInfoContent            = string.Empty         ;    
			m_FillInDate                = DateTime.MinValue    ;    
			m_SureDate                  = DateTime.MinValue    ;    
			m_IsFail                    = CoBooleanType.Unknown;    
			m_strMakeMan                = string.Empty         ;    
			m_MakeTime                  = DateTime.MinValue    ;    
			m_strEditMan                = string.Empty         ;    
			m_EditTime                  = DateTime.MinValue    ;    
			m_strRemark                 = string.Empty         ;    
			m_strEvaluaTionMan          = string.Empty         ;    
			m_strSureMan                = string.Empty         ;    
		}
		
		/// <summary>
		/// Copies all 27 fields by reading the reference's getters and writing this instance's
		/// fields, so the trimming setters are not run again and text is copied exactly as held;
		/// strings are immutable, so sharing them has the same effect as copying them.
		/// </summary>
		public TBrPerAppInfoCard( TBrPerAppInfoCard reference ) : base()
		{
			// A null reference gives an instance whose fields keep their language defaults, so
			// strings are null and integers are zero, unlike the empty strings and int.MinValue
			// set by the parameterless constructor, because this constructor chains to base() and
			// not this().
			if (reference == null) return;
			m_strCardCode               = reference.CardCode                 ;    
			m_strAppraisalInfoCode      = reference.AppraisalInfoCode        ;    
			m_CardStatus                = reference.CardStatus               ;    
			m_nUnitType                 = reference.UnitType                 ;    
			m_strUnitCode               = reference.UnitCode                 ;    
			m_strTeacherCode            = reference.TeacherCode              ;    
			m_nScore                    = reference.Score                    ;    
			m_strResult                 = reference.Result                   ;    
			m_strInfoContent            = reference.InfoContent              ;    
			m_FillInDate                = reference.FillInDate               ;    
			m_FromFillInDate            = reference.FromFillInDate           ;    
			m_ToFillInDate              = reference.ToFillInDate             ;    
			m_SureDate                  = reference.SureDate                 ;    
			m_FromSureDate              = reference.FromSureDate             ;    
			m_ToSureDate                = reference.ToSureDate               ;    
			m_IsFail                    = reference.IsFail                   ;    
			m_strMakeMan                = reference.MakeMan                  ;    
			m_MakeTime                  = reference.MakeTime                 ;    
			m_FromMakeTime              = reference.FromMakeTime             ;    
			m_ToMakeTime                = reference.ToMakeTime               ;    
			m_strEditMan                = reference.EditMan                  ;    
			m_EditTime                  = reference.EditTime                 ;    
			m_FromEditTime              = reference.FromEditTime             ;    
			m_ToEditTime                = reference.ToEditTime               ;    
			m_strRemark                 = reference.Remark                   ;    
			m_strEvaluaTionMan          = reference.EvaluaTionMan            ;    
			m_strSureMan                = reference.SureMan                  ;    
		}
		
		/// <summary>
		/// Runtime serialization constructor; its body is empty, so this class reads nothing here
		/// itself and leaves the work to the base constructor given info and context.
		/// </summary>
		protected TBrPerAppInfoCard(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		
		/// <summary>
		/// Reads the 27 entries by the exact key strings Serialize writes; SerializationInfo throws
		/// SerializationException for a missing key, so every key must be present in the incoming
		/// data.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Assigned straight to the field, so the trim in the CardCode setter is skipped and a
			// stored value keeps its spaces.
			m_strCardCode               = info.GetString                 ( "CardCode"              ); 
			m_strAppraisalInfoCode      = info.GetString                 ( "AppraisalInfoCode"     ); 
			// The two enumeration-like types are read through GetValue with an explicit type and a
			// cast, while strings, integers and dates use the typed getters.
			m_CardStatus                = (CoEnumerateInteger)info.GetValue( "CardStatus"            , typeof( CoEnumerateInteger )); 
			m_nUnitType                 = info.GetInt32                  ( "UnitType"              ); 
			m_strUnitCode               = info.GetString                 ( "UnitCode"              ); 
			m_strTeacherCode            = info.GetString                 ( "TeacherCode"           ); 
			m_nScore                    = info.GetInt32                  ( "Score"                 ); 
			m_strResult                 = info.GetString                 ( "Result"                ); 
			m_strInfoContent            = info.GetString                 ( "InfoContent"           ); 
			m_FillInDate                = info.GetDateTime               ( "FillInDate"            ); 
			m_FromFillInDate            = info.GetDateTime               ( "FromFillInDate"        ); 
			m_ToFillInDate              = info.GetDateTime               ( "ToFillInDate"          ); 
			m_SureDate                  = info.GetDateTime               ( "SureDate"              ); 
			m_FromSureDate              = info.GetDateTime               ( "FromSureDate"          ); 
			m_ToSureDate                = info.GetDateTime               ( "ToSureDate"            ); 
			m_IsFail                    = (CoBooleanType)info.GetValue   ( "IsFail"                , typeof( CoBooleanType )); 
			m_strMakeMan                = info.GetString                 ( "MakeMan"               ); 
			m_MakeTime                  = info.GetDateTime               ( "MakeTime"              ); 
			m_FromMakeTime              = info.GetDateTime               ( "FromMakeTime"          ); 
			m_ToMakeTime                = info.GetDateTime               ( "ToMakeTime"            ); 
			m_strEditMan                = info.GetString                 ( "EditMan"               ); 
			m_EditTime                  = info.GetDateTime               ( "EditTime"              ); 
			m_FromEditTime              = info.GetDateTime               ( "FromEditTime"          ); 
			m_ToEditTime                = info.GetDateTime               ( "ToEditTime"            ); 
			m_strRemark                 = info.GetString                 ( "Remark"                ); 
			m_strEvaluaTionMan          = info.GetString                 ( "EvaluaTionMan"         ); 
			m_strSureMan                = info.GetString                 ( "SureMan"               ); 
		}
		
		/// <summary>
		/// Writes each field under its property name together with its declared type; these key
		/// strings bind Serialize to Deserialize and to any stored data, so renaming a property is
		/// harmless but changing a key here breaks reading unless Deserialize changes with it.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// The explicit typeof(string) records the declared type even when the field is null,
			// so the entry can still be read back with GetString.
			info.AddValue("CardCode"                , m_strCardCode                , typeof( string ));
			info.AddValue("AppraisalInfoCode"       , m_strAppraisalInfoCode       , typeof( string ));
			info.AddValue("CardStatus"              , m_CardStatus                 , typeof( CoEnumerateInteger ));
			info.AddValue("UnitType"                , m_nUnitType                  , typeof( int ));
			info.AddValue("UnitCode"                , m_strUnitCode                , typeof( string ));
			info.AddValue("TeacherCode"             , m_strTeacherCode             , typeof( string ));
			info.AddValue("Score"                   , m_nScore                     , typeof( int ));
			info.AddValue("Result"                  , m_strResult                  , typeof( string ));
			info.AddValue("InfoContent"             , m_strInfoContent             , typeof( string ));
			info.AddValue("FillInDate"              , m_FillInDate                 , typeof( DateTime ));
			info.AddValue("FromFillInDate"          , m_FromFillInDate             , typeof( DateTime ));
			info.AddValue("ToFillInDate"            , m_ToFillInDate               , typeof( DateTime ));
			info.AddValue("SureDate"                , m_SureDate                   , typeof( DateTime ));
			info.AddValue("FromSureDate"            , m_FromSureDate               , typeof( DateTime ));
			info.AddValue("ToSureDate"              , m_ToSureDate                 , typeof( DateTime ));
			info.AddValue("IsFail"                  , m_IsFail                     , typeof( CoBooleanType ));
			info.AddValue("MakeMan"                 , m_strMakeMan                 , typeof( string ));
			info.AddValue("MakeTime"                , m_MakeTime                   , typeof( DateTime ));
			info.AddValue("FromMakeTime"            , m_FromMakeTime               , typeof( DateTime ));
			info.AddValue("ToMakeTime"              , m_ToMakeTime                 , typeof( DateTime ));
			info.AddValue("EditMan"                 , m_strEditMan                 , typeof( string ));
			info.AddValue("EditTime"                , m_EditTime                   , typeof( DateTime ));
			info.AddValue("FromEditTime"            , m_FromEditTime               , typeof( DateTime ));
			info.AddValue("ToEditTime"              , m_ToEditTime                 , typeof( DateTime ));
			info.AddValue("Remark"                  , m_strRemark                  , typeof( string ));
			info.AddValue("EvaluaTionMan"           , m_strEvaluaTionMan           , typeof( string ));
			info.AddValue("SureMan"                 , m_strSureMan                 , typeof( string ));
		}
		
		/// <summary>
		/// Reads 27 consecutive XML elements in the order XmlSerialize writes them; nothing is
		/// matched by field name, so swapping two string fields in either method silently swaps
		/// their values on read, while a mismatch between types makes the serializer throw
		/// InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;
			
			// An XmlSerializer for a primitive type expects one root element named for that type,
			// such as string, int or dateTime, and reads exactly one such element from the reader.
			serializer = new XmlSerializer(typeof (string));
			// The cast is needed because Deserialize returns object; this assignment also skips
			// the trimming setter.
			m_strCardCode               = (string            )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (string));
			m_strAppraisalInfoCode      = (string            )serializer.Deserialize(reader)  ; 
			
			// The two enumeration-like types are read with serializers built for their own types,
			// so their element shape must match what XmlSerialize writes for the same position.
			serializer = new XmlSerializer(typeof (CoEnumerateInteger));
			m_CardStatus                = (CoEnumerateInteger)serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (int));
			m_nUnitType                 = (int               )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (string));
			m_strUnitCode               = (string            )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (string));
			m_strTeacherCode            = (string            )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (int));
			m_nScore                    = (int               )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (string));
			m_strResult                 = (string            )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (string));
			m_strInfoContent            = (string            )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (DateTime));
			m_FillInDate                = (DateTime          )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (DateTime));
			m_FromFillInDate            = (DateTime          )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (DateTime));
			m_ToFillInDate              = (DateTime          )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (DateTime));
			m_SureDate                  = (DateTime          )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (DateTime));
			m_FromSureDate              = (DateTime          )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (DateTime));
			m_ToSureDate                = (DateTime          )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (CoBooleanType));
			m_IsFail                    = (CoBooleanType     )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (string));
			m_strMakeMan                = (string            )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (DateTime));
			m_MakeTime                  = (DateTime          )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (DateTime));
			m_FromMakeTime              = (DateTime          )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (DateTime));
			m_ToMakeTime                = (DateTime          )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (string));
			m_strEditMan                = (string            )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (DateTime));
			m_EditTime                  = (DateTime          )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (DateTime));
			m_FromEditTime              = (DateTime          )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (DateTime));
			m_ToEditTime                = (DateTime          )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (string));
			m_strRemark                 = (string            )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (string));
			m_strEvaluaTionMan          = (string            )serializer.Deserialize(reader)  ; 
			
			serializer = new XmlSerializer(typeof (string));
			m_strSureMan                = (string            )serializer.Deserialize(reader)  ; 
		}
		
		/// <summary>
		/// Writes each field as its own standalone XML element through a new serializer per field,
		/// in a fixed order that XmlDeserialize depends on position by position.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;
			
			// The type given to each serializer here must match the type at the same position in
			// XmlDeserialize, or reading fails at that element.
			serializer = new XmlSerializer(typeof (string));
			serializer.Serialize(writer , m_strCardCode                );
			
			serializer = new XmlSerializer(typeof (string));
			serializer.Serialize(writer , m_strAppraisalInfoCode       );
			
			serializer = new XmlSerializer(typeof (CoEnumerateInteger));
			serializer.Serialize(writer , m_CardStatus                 );
			
			serializer = new XmlSerializer(typeof (int));
			serializer.Serialize(writer , m_nUnitType                  );
			
			serializer = new XmlSerializer(typeof (string));
			serializer.Serialize(writer , m_strUnitCode                );
			
			serializer = new XmlSerializer(typeof (string));
			serializer.Serialize(writer , m_strTeacherCode             );
			
			serializer = new XmlSerializer(typeof (int));
			serializer.Serialize(writer , m_nScore                     );
			
			serializer = new XmlSerializer(typeof (string));
			serializer.Serialize(writer , m_strResult                  );
			
			serializer = new XmlSerializer(typeof (string));
			serializer.Serialize(writer , m_strInfoContent             );
			
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer , m_FillInDate                 );
			
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer , m_FromFillInDate             );
			
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer , m_ToFillInDate               );
			
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer , m_SureDate                   );
			
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer , m_FromSureDate               );
			
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer , m_ToSureDate                 );
			
			serializer = new XmlSerializer(typeof (CoBooleanType));
			serializer.Serialize(writer , m_IsFail                     );
			
			serializer = new XmlSerializer(typeof (string));
			serializer.Serialize(writer , m_strMakeMan                 );
			
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer , m_MakeTime                   );
			
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer , m_FromMakeTime               );
			
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer , m_ToMakeTime                 );
			
			serializer = new XmlSerializer(typeof (string));
			serializer.Serialize(writer , m_strEditMan                 );
			
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer , m_EditTime                   );
			
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer , m_FromEditTime               );
			
			serializer = new XmlSerializer(typeof (DateTime));
			serializer.Serialize(writer , m_ToEditTime                 );
			
			serializer = new XmlSerializer(typeof (string));
			serializer.Serialize(writer , m_strRemark                  );
			
			serializer = new XmlSerializer(typeof (string));
			serializer.Serialize(writer , m_strEvaluaTionMan           );
			
			serializer = new XmlSerializer(typeof (string));
			serializer.Serialize(writer , m_strSureMan                 );
		}
		
		/// <summary>
		/// Returns a new card built by the copy constructor, so it starts with the same 27 field
		/// values, and assigning a property on the clone does not change this instance; the result
		/// is typed object and needs a cast to TBrPerAppInfoCard.
		/// </summary>
		public override object Clone()
		{
			return new TBrPerAppInfoCard(this);
		}
		
		/// <summary>
		/// Adds one Hashtable entry per field through the base class's typed JsonSet helpers, using
		/// the same key strings as the binary form; LoadFromJsonElement must read back exactly
		/// these keys.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString              (element , "CardCode"                , m_strCardCode                );
			JsonSetString              (element , "AppraisalInfoCode"       , m_strAppraisalInfoCode       );
			// Enumeration-like and boolean-like fields go through their own helpers, not
			// JsonSetInteger, and must be read back with the matching JsonGet helpers.
			JsonSetEnumerateInteger    (element , "CardStatus"              , m_CardStatus                 );
			JsonSetInteger             (element , "UnitType"                , m_nUnitType                  );
			JsonSetString              (element , "UnitCode"                , m_strUnitCode                );
			JsonSetString              (element , "TeacherCode"             , m_strTeacherCode             );
			JsonSetInteger             (element , "Score"                   , m_nScore                     );
			JsonSetString              (element , "Result"                  , m_strResult                  );
			JsonSetString              (element , "InfoContent"             , m_strInfoContent             );
			JsonSetDateTime            (element , "FillInDate"              , m_FillInDate                 );
			JsonSetDateTime            (element , "FromFillInDate"          , m_FromFillInDate             );
			JsonSetDateTime            (element , "ToFillInDate"            , m_ToFillInDate               );
			JsonSetDateTime            (element , "SureDate"                , m_SureDate                   );
			JsonSetDateTime            (element , "FromSureDate"            , m_FromSureDate               );
			JsonSetDateTime            (element , "ToSureDate"              , m_ToSureDate                 );
			JsonSetBooleanType         (element , "IsFail"                  , m_IsFail                     );
			JsonSetString              (element , "MakeMan"                 , m_strMakeMan                 );
			JsonSetDateTime            (element , "MakeTime"                , m_MakeTime                   );
			JsonSetDateTime            (element , "FromMakeTime"            , m_FromMakeTime               );
			JsonSetDateTime            (element , "ToMakeTime"              , m_ToMakeTime                 );
			JsonSetString              (element , "EditMan"                 , m_strEditMan                 );
			JsonSetDateTime            (element , "EditTime"                , m_EditTime                   );
			JsonSetDateTime            (element , "FromEditTime"            , m_FromEditTime               );
			JsonSetDateTime            (element , "ToEditTime"              , m_ToEditTime                 );
			JsonSetString              (element , "Remark"                  , m_strRemark                  );
			JsonSetString              (element , "EvaluaTionMan"           , m_strEvaluaTionMan           );
			JsonSetString              (element , "SureMan"                 , m_strSureMan                 );
		}
		
		/// <summary>
		/// Reads every field by key through the JsonGet helper that matches the type used when
		/// saving, and assigns fields directly, so the trimming setters are skipped; each key must
		/// match the one SaveToJsonElement writes.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strCardCode               = JsonGetString            (element , "CardCode"                )  ; 
			m_strAppraisalInfoCode      = JsonGetString            (element , "AppraisalInfoCode"       )  ; 
			// Read with JsonGetEnumerateInteger to mirror JsonSetEnumerateInteger; using the plain
			// integer helper here would not match how the value was saved.
			m_CardStatus                = JsonGetEnumerateInteger  (element , "CardStatus"              )  ; 
			m_nUnitType                 = JsonGetInteger           (element , "UnitType"                )  ; 
			m_strUnitCode               = JsonGetString            (element , "UnitCode"                )  ; 
			m_strTeacherCode            = JsonGetString            (element , "TeacherCode"             )  ; 
			m_nScore                    = JsonGetInteger           (element , "Score"                   )  ; 
			m_strResult                 = JsonGetString            (element , "Result"                  )  ; 
			m_strInfoContent            = JsonGetString            (element , "InfoContent"             )  ; 
			m_FillInDate                = JsonGetDateTime          (element , "FillInDate"              )  ; 
			m_FromFillInDate            = JsonGetDateTime          (element , "FromFillInDate"          )  ; 
			m_ToFillInDate              = JsonGetDateTime          (element , "ToFillInDate"            )  ; 
			m_SureDate                  = JsonGetDateTime          (element , "SureDate"                )  ; 
			m_FromSureDate              = JsonGetDateTime          (element , "FromSureDate"            )  ; 
			m_ToSureDate                = JsonGetDateTime          (element , "ToSureDate"              )  ; 
			m_IsFail                    = JsonGetBooleanType       (element , "IsFail"                  )  ; 
			m_strMakeMan                = JsonGetString            (element , "MakeMan"                 )  ; 
			m_MakeTime                  = JsonGetDateTime          (element , "MakeTime"                )  ; 
			m_FromMakeTime              = JsonGetDateTime          (element , "FromMakeTime"            )  ; 
			m_ToMakeTime                = JsonGetDateTime          (element , "ToMakeTime"              )  ; 
			m_strEditMan                = JsonGetString            (element , "EditMan"                 )  ; 
			m_EditTime                  = JsonGetDateTime          (element , "EditTime"                )  ; 
			m_FromEditTime              = JsonGetDateTime          (element , "FromEditTime"            )  ; 
			m_ToEditTime                = JsonGetDateTime          (element , "ToEditTime"              )  ; 
			m_strRemark                 = JsonGetString            (element , "Remark"                  )  ; 
			m_strEvaluaTionMan          = JsonGetString            (element , "EvaluaTionMan"           )  ; 
			m_strSureMan                = JsonGetString            (element , "SureMan"                 )  ; 
		}
#endregion
	}
}
