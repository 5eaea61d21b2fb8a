/*
 * Holds one asset-check record of twenty values: several codes, a fail flag, an explanation, a
 * remark, creator and editor names, and three dates (check, make, edit), each with a From/To pair
 * beside it. These twenty values travel through four paths that must stay in step: the copy
 * constructor behind Clone, SerializationInfo by key, XML by position, and a Hashtable by key for
 * JSON. The public String setters trim their input. Every read path writes the private fields
 * directly, so loaded text keeps any surrounding spaces.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetCheck
{
	/// <summary>
	/// 资产盘点
	/// </summary>
	[Serializable]
	public class TBrAssetCheck : TBoDatum
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetCheck()
		{
			// Strings start empty, so the getters return "" rather than null before any set.
			// UnintTypeCode and IsFail start at Unknown. The six From/To bounds are not assigned
			// here and keep default(DateTime), which is the same value as DateTime.MinValue.
			m_strCheckCode = String.Empty;
			m_UnintTypeCode = CoEnumerateInteger.Unknown;
			m_strUnitCode = String.Empty;
			m_strShoolYearId = String.Empty;
			m_strSchoolTermId = String.Empty;
			m_strHandlerCode = String.Empty;
			// MinValue is the initial value of a date that nobody has set. The binary, XML and
			// JSON paths carry it like any other date.
			m_CheckDate = DateTime.MinValue;
			m_strCheckExplain = String.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrAssetCheck( TBrAssetCheck reference )
		{
			// A null reference copies nothing. This constructor does not chain to this(), so the
			// String fields then stay null rather than empty, and the other fields keep their
			// language defaults.
			if (reference == null)
			{
				return;
			}

			// Reads through the public getters but writes the private fields, so no second Trim
			// runs. All twenty values are carried over, the six range bounds included.
			m_strCheckCode = reference.CheckCode;			
			m_UnintTypeCode = reference.UnintTypeCode;			
			m_strUnitCode = reference.UnitCode;			
			m_strShoolYearId = reference.ShoolYearId;			
			m_strSchoolTermId = reference.SchoolTermId;			
			m_strHandlerCode = reference.HandlerCode;			
			m_CheckDate = reference.CheckDate;			
			m_FromCheckDate = reference.FromCheckDate;			
			m_ToCheckDate = reference.ToCheckDate;			
			m_strCheckExplain = reference.CheckExplain;			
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
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrAssetCheck(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// Keys here must match the names Serialize writes. SerializationInfo throws
			// SerializationException for a missing key, so a stream lacking, say, FromCheckDate
			// cannot be loaded. CoEnumerateInteger and CoBooleanType values are read with
			// GetValue, given their type, and then cast. Strings come back as they were stored,
			// without trimming.
			m_strCheckCode = info.GetString("CheckCode");
			m_UnintTypeCode = ( CoEnumerateInteger )info.GetValue( "UnintTypeCode", typeof( CoEnumerateInteger ) );
			m_strUnitCode = info.GetString("UnitCode");
			m_strShoolYearId = info.GetString("ShoolYearId");
			m_strSchoolTermId = info.GetString("SchoolTermId");
			m_strHandlerCode = info.GetString("HandlerCode");
			m_CheckDate = info.GetDateTime("CheckDate");
			m_FromCheckDate = info.GetDateTime("FromCheckDate");
			m_ToCheckDate = info.GetDateTime("ToCheckDate");
			m_strCheckExplain = info.GetString("CheckExplain");
			m_IsFail = ( CoBooleanType )info.GetValue( "IsFail", typeof( CoBooleanType ) );
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");			
		}

		/// <summary>
		/// 盘点记录编码
		/// </summary>
		public String CheckCode
		{
			// The setter trims, so " A-01 " is stored as "A-01". A null value makes Trim throw
			// NullReferenceException. Every String property below behaves the same way.
			set { m_strCheckCode = value.Trim(); }
			get { return m_strCheckCode; }
		}

		/// <summary>
		/// 载体（1-教室，2-资产）
		/// </summary>
		public CoEnumerateInteger UnintTypeCode
		{
			// Stored as given; nothing here checks the value against the codes named in the
			// summary.
			set { m_UnintTypeCode = value; }
			get { return m_UnintTypeCode; }
		}

		/// <summary>
		/// 资产编码
		/// </summary>
		public String UnitCode
		{
			// Trimmed on set like CheckCode, so input made only of spaces ends up as an empty
			// string.
			set { m_strUnitCode = value.Trim(); }
			get { return m_strUnitCode; }
		}

		/// <summary>
		/// 学年编码
		/// </summary>
		public String ShoolYearId
		{
			set { m_strShoolYearId = value.Trim(); }
			get { return m_strShoolYearId; }
		}

		/// <summary>
		/// 学期编码
		/// </summary>
		public String SchoolTermId
		{
			set { m_strSchoolTermId = value.Trim(); }
			get { return m_strSchoolTermId; }
		}

		/// <summary>
		/// 经办人编码
		/// </summary>
		public String HandlerCode
		{
			set { m_strHandlerCode = value.Trim(); }
			get { return m_strHandlerCode; }
		}

		/// <summary>
		/// 盘点日期
		/// </summary>
		public DateTime CheckDate
		{
			set { m_CheckDate = value; }
			get { return m_CheckDate; }
		}

		/// <summary>
		/// 起始盘点日期
		/// </summary>
		public DateTime FromCheckDate
		{
			// Nothing ties FromCheckDate to ToCheckDate or to CheckDate. An inverted pair, with
			// From later than To, is stored as given.
			set { m_FromCheckDate = value; }
			get { return m_FromCheckDate; }
		}

		/// <summary>
		/// 终止盘点日期
		/// </summary>
		public DateTime ToCheckDate
		{
			set { m_ToCheckDate = value; }
			get { return m_ToCheckDate; }
		}

		/// <summary>
		/// 盘点状态说明
		/// </summary>
		public String CheckExplain
		{
			// CheckExplain is trimmed too, so leading spaces used for layout are lost on set.
			set { m_strCheckExplain = value.Trim(); }
			get { return m_strCheckExplain; }
		}

		/// <summary>
		/// 是否故障
		/// </summary>
		public CoBooleanType IsFail
		{
			// Uses CoBooleanType rather than bool, so the flag has an Unknown value, which the
			// default constructor sets.
			set { m_IsFail = value; }
			get { return m_IsFail; }
		}

		/// <summary>
		/// 创建人名称
		/// </summary>
		public String MakeMan
		{
			// Nothing in this class sets MakeTime or EditTime from the clock. They hold whatever
			// the caller or a load path supplies.
			set { m_strMakeMan = value.Trim(); }
			get { return m_strMakeMan; }
		}

		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime MakeTime
		{
			set { m_MakeTime = value; }
			get { return m_MakeTime; }
		}

		/// <summary>
		/// 起始创建时间
		/// </summary>
		public DateTime FromMakeTime
		{
			set { m_FromMakeTime = value; }
			get { return m_FromMakeTime; }
		}

		/// <summary>
		/// 终止创建时间
		/// </summary>
		public DateTime ToMakeTime
		{
			set { m_ToMakeTime = value; }
			get { return m_ToMakeTime; }
		}

		/// <summary>
		/// 修改人名称
		/// </summary>
		public String EditMan
		{
			set { m_strEditMan = value.Trim(); }
			get { return m_strEditMan; }
		}

		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			set { m_EditTime = value; }
			get { return m_EditTime; }
		}

		/// <summary>
		/// 起始修改时间
		/// </summary>
		public DateTime FromEditTime
		{
			set { m_FromEditTime = value; }
			get { return m_FromEditTime; }
		}

		/// <summary>
		/// 终止修改时间
		/// </summary>
		public DateTime ToEditTime
		{
			set { m_ToEditTime = value; }
			get { return m_ToEditTime; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public String Remark
		{
			set { m_strRemark = value.Trim(); }
			get { return m_strRemark; }
		}
		
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Reads the same keys, with the same types, as the serialization constructor, and
			// overwrites every field. When a field is added, this method, that constructor and
			// Serialize all have to gain the new key, or reads will throw SerializationException.
			m_strCheckCode = info.GetString("CheckCode");
			m_UnintTypeCode = ( CoEnumerateInteger )info.GetValue( "UnintTypeCode", typeof( CoEnumerateInteger ) );
			m_strUnitCode = info.GetString("UnitCode");
			m_strShoolYearId = info.GetString("ShoolYearId");
			m_strSchoolTermId = info.GetString("SchoolTermId");
			m_strHandlerCode = info.GetString("HandlerCode");
			m_CheckDate = info.GetDateTime("CheckDate");
			m_FromCheckDate = info.GetDateTime("FromCheckDate");
			m_ToCheckDate = info.GetDateTime("ToCheckDate");
			m_strCheckExplain = info.GetString("CheckExplain");
			m_IsFail = ( CoBooleanType )info.GetValue( "IsFail", typeof( CoBooleanType ) );
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");			
		}

		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// Every field is written, the query-range bounds included, so a round trip keeps the
			// From/To values.
			info.AddValue( "CheckCode", m_strCheckCode, typeof( string ) );
			// UnintTypeCode and IsFail are added with their own types, matching the typeof passed
			// to GetValue on the read side.
			info.AddValue( "UnintTypeCode", m_UnintTypeCode, typeof( CoEnumerateInteger ) );
			info.AddValue( "UnitCode", m_strUnitCode, typeof( string ) );
			info.AddValue( "ShoolYearId", m_strShoolYearId, typeof( string ) );
			info.AddValue( "SchoolTermId", m_strSchoolTermId, typeof( string ) );
			info.AddValue( "HandlerCode", m_strHandlerCode, typeof( string ) );
			// Dates are added as DateTime so the GetDateTime calls in the read paths find the
			// expected type.
			info.AddValue( "CheckDate", m_CheckDate, typeof( DateTime ) );
			info.AddValue( "FromCheckDate", m_FromCheckDate, typeof( DateTime ) );
			info.AddValue( "ToCheckDate", m_ToCheckDate, typeof( DateTime ) );
			info.AddValue( "CheckExplain", m_strCheckExplain, typeof( string ) );
			info.AddValue( "IsFail", m_IsFail, typeof( CoBooleanType ) );
			info.AddValue( "MakeMan", m_strMakeMan, typeof( string ) );
			info.AddValue( "MakeTime", m_MakeTime, typeof( DateTime ) );
			info.AddValue( "FromMakeTime", m_FromMakeTime, typeof( DateTime ) );
			info.AddValue( "ToMakeTime", m_ToMakeTime, typeof( DateTime ) );
			info.AddValue( "EditMan", m_strEditMan, typeof( string ) );
			info.AddValue( "EditTime", m_EditTime, typeof( DateTime ) );
			info.AddValue( "FromEditTime", m_FromEditTime, typeof( DateTime ) );
			info.AddValue( "ToEditTime", m_ToEditTime, typeof( DateTime ) );
			// The read side looks keys up by name, so the order of these AddValue calls does not
			// matter here, unlike in the XML path.
			info.AddValue( "Remark", m_strRemark, typeof( string ) );
		}

		/// <summary>
		/// Xml反序列化
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// XML reading is positional. Each new XmlSerializer reads the next element of its
			// type, and no field name is involved, so this order must match XmlSerialize exactly.
			// If two String fields are swapped in only one of the two methods, there is no error,
			// only swapped values. UnitCode and ShoolYearId, third and fourth in both methods,
			// would silently trade contents.
			XmlSerializer serializer;
			serializer = new XmlSerializer( typeof( string ) );
			m_strCheckCode = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
			m_UnintTypeCode = ( CoEnumerateInteger )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strUnitCode = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strShoolYearId = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strSchoolTermId = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strHandlerCode = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			// If the element at this position is not a DateTime one, as after a misordered write,
			// XmlSerializer.Deserialize throws InvalidOperationException.
			m_CheckDate = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_FromCheckDate = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_ToCheckDate = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strCheckExplain = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( CoBooleanType ) );
			m_IsFail = ( CoBooleanType )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strMakeMan = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_MakeTime = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_FromMakeTime = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_ToMakeTime = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strEditMan = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_EditTime = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_FromEditTime = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_ToEditTime = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strRemark = ( string )serializer.Deserialize( reader );
		}

		/// <summary>
		/// Xml序列化
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize( XmlWriter writer )
		{
			// Writes twenty unnamed elements in the fixed order XmlDeserialize reads them. A fresh
			// XmlSerializer is built for each value's type.
			XmlSerializer serializer;
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strCheckCode );
			serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
			serializer.Serialize( writer, m_UnintTypeCode );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strUnitCode );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strShoolYearId );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strSchoolTermId );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strHandlerCode );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_CheckDate );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_FromCheckDate );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_ToCheckDate );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strCheckExplain );
			serializer = new XmlSerializer( typeof( CoBooleanType ) );
			serializer.Serialize( writer, m_IsFail );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strMakeMan );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_MakeTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_FromMakeTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_ToMakeTime );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strEditMan );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_EditTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_FromEditTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_ToEditTime );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strRemark );
			
		}

		/// <summary>
		/// 对象克隆
		/// </summary>
		/// <returns></returns>
		public override object  Clone()
		{
			// The clone goes through the copy constructor.
			return new TBrAssetCheck(this);
		}

		/// <summary>
		/// To JSON
		/// </summary>
		/// <param name="element"></param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Uses the same key names as the SerializationInfo path. Each kind of value has its
			// own typed helper: String, CoEnumerateInteger, DateTime and CoBooleanType.
			this.JsonSetString(element, "CheckCode", m_strCheckCode);
			this.JsonSetEnumerateInteger(element, "UnintTypeCode", m_UnintTypeCode);
			this.JsonSetString(element, "UnitCode", m_strUnitCode);
			this.JsonSetString(element, "ShoolYearId", m_strShoolYearId);
			this.JsonSetString(element, "SchoolTermId", m_strSchoolTermId);
			this.JsonSetString(element, "HandlerCode", m_strHandlerCode);
			this.JsonSetDateTime(element, "CheckDate", m_CheckDate);
			this.JsonSetDateTime(element, "FromCheckDate", m_FromCheckDate);
			this.JsonSetDateTime(element, "ToCheckDate", m_ToCheckDate);
			this.JsonSetString(element, "CheckExplain", m_strCheckExplain);
			this.JsonSetBooleanType(element, "IsFail", m_IsFail);
			this.JsonSetString(element, "MakeMan", m_strMakeMan);
			this.JsonSetDateTime(element, "MakeTime", m_MakeTime);
			this.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			this.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			this.JsonSetString(element, "EditMan", m_strEditMan);
			this.JsonSetDateTime(element, "EditTime", m_EditTime);
			this.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			this.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			this.JsonSetString(element, "Remark", m_strRemark);
			
		}

		/// <summary>
		/// From JSON
		/// </summary>
		/// <param name="element"></param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Reads the keys SaveToJsonElement writes and assigns the fields directly, so strings
			// skip the trimming the setters would apply.
			m_strCheckCode = this.JsonGetString(element, "CheckCode");
			m_UnintTypeCode = this.JsonGetEnumerateInteger(element, "UnintTypeCode");
			m_strUnitCode = this.JsonGetString(element, "UnitCode");
			m_strShoolYearId = this.JsonGetString(element, "ShoolYearId");
			m_strSchoolTermId = this.JsonGetString(element, "SchoolTermId");
			m_strHandlerCode = this.JsonGetString(element, "HandlerCode");
			m_CheckDate = this.JsonGetDateTime(element, "CheckDate");
			m_FromCheckDate = this.JsonGetDateTime(element, "FromCheckDate");
			m_ToCheckDate = this.JsonGetDateTime(element, "ToCheckDate");
			m_strCheckExplain = this.JsonGetString(element, "CheckExplain");
			m_IsFail = this.JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = this.JsonGetString(element, "MakeMan");
			m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = this.JsonGetString(element, "EditMan");
			m_EditTime = this.JsonGetDateTime(element, "EditTime");
			m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
			m_strRemark = this.JsonGetString(element, "Remark");			
		}

		/// <summary>
		/// Backing fields. The String ones are trimmed only when set through their properties, not
		/// when loaded or copied.
		/// </summary>
		private String m_strCheckCode;//盘点记录编码();
		private CoEnumerateInteger m_UnintTypeCode;//载体（1-教室，2-资产）();
		private String m_strUnitCode;//资产编码();
		private String m_strShoolYearId;//学年编码();
		private String m_strSchoolTermId;//学期编码();
		private String m_strHandlerCode;//经办人编码();
		private DateTime m_CheckDate;//盘点日期();
		/// <summary>
		/// Each From/To pair sits beside its single date by name only; this class does no range
		/// filtering with them.
		/// </summary>
		private DateTime m_FromCheckDate;//起始盘点日期();
		private DateTime m_ToCheckDate;//终止盘点日期();
		private String m_strCheckExplain;//盘点状态说明();
		private CoBooleanType m_IsFail;//是否故障();
		private String m_strMakeMan;//创建人名称();
		private DateTime m_MakeTime;//创建时间();
		private DateTime m_FromMakeTime;//起始创建时间();
		private DateTime m_ToMakeTime;//终止创建时间();
		private String m_strEditMan;//修改人名称();
		private DateTime m_EditTime;//修改时间();
		private DateTime m_FromEditTime;//起始修改时间();
		private DateTime m_ToEditTime;//终止修改时间();
		private String m_strRemark;//备注();
	};
}
