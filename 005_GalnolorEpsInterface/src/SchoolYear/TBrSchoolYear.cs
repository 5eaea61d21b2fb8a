/*
 * Holds one school-year record: an id and name, a school-year date with From and To bounds, a
 * failed flag, creator and editor names and times (each time with its own From and To bounds), a
 * remark and a deleted flag, on top of TBoDatum. The same sixteen fields pass through four paired
 * channels: binary SerializationInfo (the deserialization constructor, Deserialize and Serialize),
 * XML written and read in a fixed order, a JSON Hashtable, and the copy constructor used by Clone.
 * Each pair must list the same fields, under the same key names or in the same order, so adding a
 * field means touching every pair.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoBusiness; 
using Galnolor.CoCommon; 
using Galnolor.CoDatabase; 


namespace Galnolor.EpsInterface.SchoolYear
{
	///<summary>
	///业务对象 - 学年
	///</summary>
	[Serializable]
	public class TBrSchoolYear : TBoDatum
	{
		/// <summary>
		/// Kept trimmed only when assigned through the SchoolYearId setter; the loaders and the
		/// copy constructor write this field directly, so their values are stored as given.
		/// </summary>
		private string m_strSchoolYearId;
		private string m_strSchoolYearName;
		private DateTime m_SchoolYear;
		/// <summary>
		/// The From and To bounds are stored beside the single SchoolYear value, but no code here
		/// checks that From is not later than To.
		/// </summary>
		private DateTime m_FromSchoolYear;
		private DateTime m_ToSchoolYear;
		/// <summary>
		/// Starts as CoBooleanType.Unknown in the default constructor; every channel carries the
		/// value through unchanged.
		/// </summary>
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// These bounds pair with m_MakeTime the same way the school-year bounds pair with
		/// m_SchoolYear, and are just as unchecked.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		/// <summary>
		/// These bounds pair with m_EditTime; like the other From and To fields, the default
		/// constructor leaves them unassigned.
		/// </summary>
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
		private CoBooleanType m_IsDelete;
		#region
		/// <summary>
		/// 默认构造函数。
		/// </summary>
		public TBrSchoolYear()
		{
			//对各个字段进行初始化。
			m_strSchoolYearId = String.Empty;
			m_strSchoolYearName = String.Empty;
			// The From and To fields get no assignment here, so they keep default(DateTime), which
			// is DateTime.MinValue, the same value given explicitly to the other dates.
			m_SchoolYear = DateTime.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
			m_IsDelete = CoBooleanType.Unknown;
		}

		/// <summary>
		/// 克隆构造函数。
		/// </summary>
		/// <param name="reference">克隆对象的来源。</param>
		public TBrSchoolYear(TBrSchoolYear reference)
		{
			// This constructor does not chain to the default one. With a null reference it returns
			// at once, so the string fields stay null rather than String.Empty and the flags keep
			// their default enum value instead of being set to Unknown.
			if (reference == null) return;
			//对各个字段进行复制。
			m_strSchoolYearId = reference.SchoolYearId;
			m_strSchoolYearName = reference.SchoolYearName;
			m_SchoolYear = reference.SchoolYear;
			m_FromSchoolYear = reference.FromSchoolYear;
			m_ToSchoolYear = reference.ToSchoolYear;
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
			m_IsDelete = reference.IsDelete;
		}

		/// <summary>
		/// 反序列化的构造函数。
		/// </summary>
		/// <param name="info">存储被序列化对象数据的SerializationInfo。</param>
		/// <param name="context">序列化的流上下文。</param>
		protected TBrSchoolYear(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The base constructor runs first with the same info. Each key here must match a name
			// written by Serialize; a key that is missing from info makes the GetString or
			// GetDateTime call throw a SerializationException.
			m_strSchoolYearId = ( String )info.GetString( "SchoolYearId" );
			m_strSchoolYearName = ( String )info.GetString( "SchoolYearName" );
			m_SchoolYear = ( DateTime )info.GetDateTime( "SchoolYear" );
			m_FromSchoolYear = ( DateTime )info.GetDateTime( "FromSchoolYear" );
			m_ToSchoolYear = ( DateTime )info.GetDateTime( "ToSchoolYear" );
			// The enum flags are read with GetValue and the target type, then cast, because
			// SerializationInfo has no typed getter for them.
			m_IsFail = ( CoBooleanType )info.GetValue( "IsFail", typeof ( CoBooleanType ) );
			m_strMakeMan = ( String )info.GetString( "MakeMan" );
			m_MakeTime = ( DateTime )info.GetDateTime( "MakeTime" );
			m_FromMakeTime = ( DateTime )info.GetDateTime( "FromMakeTime" );
			m_ToMakeTime = ( DateTime )info.GetDateTime( "ToMakeTime" );
			m_strEditMan = ( String )info.GetString( "EditMan" );
			m_EditTime = ( DateTime )info.GetDateTime( "EditTime" );
			m_FromEditTime = ( DateTime )info.GetDateTime( "FromEditTime" );
			m_ToEditTime = ( DateTime )info.GetDateTime( "ToEditTime" );
			m_strRemark = ( String )info.GetString( "Remark" );
			m_IsDelete = ( CoBooleanType )info.GetValue( "IsDelete", typeof ( CoBooleanType ) );
		}
		#endregion

		#region 用于存取字段的属性。
		/// <summary>
		///  属性 - 学年ID。
		/// </summary>
		public String SchoolYearId
		{
			get {
				return m_strSchoolYearId;
			}
			set {
				// Trim needs a value, so assigning null throws a NullReferenceException. For
				// example, " Y1 " is stored as "Y1".
				m_strSchoolYearId = value.Trim();
			}
		}

		/// <summary>
		/// 属性 - 学年名。
		/// </summary>
		public String SchoolYearName
		{
			get {
				return m_strSchoolYearName;
			}
			set {
				m_strSchoolYearName = value.Trim();
			}
		}

		/// <summary>
		///  属性 - 学年。
		/// </summary>
		public DateTime SchoolYear
		{
			get {
				return m_SchoolYear;
			}
			set {
				// Dates are stored as given, with no range or time-zone check.
				m_SchoolYear = value;
			}
		}
		/// <summary>
		/// 属性 - 学年FROM。
		/// </summary>
		public DateTime FromSchoolYear
		{
			get {
				return m_FromSchoolYear;
			}
			set {
				// Nothing ties this bound to ToSchoolYear, so callers must keep From at or before
				// To themselves.
				m_FromSchoolYear = value;
			}
		}

		/// <summary>
		/// 属性 - 学年TO。
		/// </summary>
		public DateTime ToSchoolYear
		{
			get {
				return m_ToSchoolYear;
			}
			set {
				m_ToSchoolYear = value;
			}
		}

		/// <summary>
		/// 属性 - 是否废除了。
		/// </summary>
		public CoBooleanType IsFail
		{
			get {
				return m_IsFail;
			}
			set {
				// Any CoBooleanType value, including Unknown, is accepted as is.
				m_IsFail = value;
			}
		}

		/// <summary>
		/// 属性 - 创建人。
		/// </summary>
		public String MakeMan
		{
			get {
				return m_strMakeMan;
			}
			set {
				// Trimmed like the other string setters, so a null name throws here instead of
				// being stored.
				m_strMakeMan = value.Trim();
			}
		}

		/// <summary>
		///  属性 - 创建时间。
		/// </summary>
		public DateTime MakeTime
		{
			get {
				return m_MakeTime;
			}
			set {
				m_MakeTime = value;
			}
		}
															/// <summary>
		/// 属性 - 创建时间FROM。
		/// </summary>
		public DateTime FromMakeTime
		{
			get {
				return m_FromMakeTime;
			}
			set {
				m_FromMakeTime = value;
			}
		}

		/// <summary>
		/// 属性 - 创建时间TO。
		/// </summary>
		public DateTime ToMakeTime
		{
			get {
				return m_ToMakeTime;
			}
			set {
				m_ToMakeTime = value;
			}
		}

		/// <summary>
		/// 属性 - 修改人。
		/// </summary>
		public String EditMan
		{
			get {
				return m_strEditMan;
			}
			set {
				m_strEditMan = value.Trim();
			}
		}

		/// <summary>
		///  属性 - 修改时间。
		/// </summary>
		public DateTime EditTime
		{
			get {
				return m_EditTime;
			}
			set {
				m_EditTime = value;
			}
		}
															/// <summary>
		/// 属性 - 修改时间FROM。
		/// </summary>
		public DateTime FromEditTime
		{
			get {
				return m_FromEditTime;
			}
			set {
				m_FromEditTime = value;
			}
		}

		/// <summary>
		/// 属性 - 修改时间TO。
		/// </summary>
		public DateTime ToEditTime
		{
			get {
				return m_ToEditTime;
			}
			set {
				m_ToEditTime = value;
			}
		}

		/// <summary>
		/// 属性 - 备注。
		/// </summary>
		public String Remark
		{
			get {
				return m_strRemark;
			}
			set {
				// Remarks lose their leading and trailing whitespace on assignment; a null remark
				// throws.
				m_strRemark = value.Trim();
			}
		}

		/// <summary>
		/// 属性 - 是否删除了。
		/// </summary>
		public CoBooleanType IsDelete
		{
			get {
				return m_IsDelete;
			}
			set {
				m_IsDelete = value;
			}
		}
		#endregion

		#region 序列化的相应方法。
		/// <summary>
		/// 反序列化的处理过程。
		/// </summary>
		/// <param name="info">存储被序列化对象数据的SerializationInfo。</param>
		/// <param name="context">序列化的流上下文。</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// This reads the same keys in the same way as the deserialization constructor.
			// Whenever Serialize changes, both readers must be changed with it or the values will
			// not round-trip.
			m_strSchoolYearId = ( String )info.GetString( "SchoolYearId" );
			m_strSchoolYearName = ( String )info.GetString( "SchoolYearName" );
			m_SchoolYear = ( DateTime )info.GetDateTime( "SchoolYear" );
			m_FromSchoolYear = ( DateTime )info.GetDateTime( "FromSchoolYear" );
			m_ToSchoolYear = ( DateTime )info.GetDateTime( "ToSchoolYear" );
			m_IsFail = ( CoBooleanType )info.GetValue( "IsFail", typeof ( CoBooleanType ) );
			m_strMakeMan = ( String )info.GetString( "MakeMan" );
			m_MakeTime = ( DateTime )info.GetDateTime( "MakeTime" );
			m_FromMakeTime = ( DateTime )info.GetDateTime( "FromMakeTime" );
			m_ToMakeTime = ( DateTime )info.GetDateTime( "ToMakeTime" );
			m_strEditMan = ( String )info.GetString( "EditMan" );
			m_EditTime = ( DateTime )info.GetDateTime( "EditTime" );
			m_FromEditTime = ( DateTime )info.GetDateTime( "FromEditTime" );
			m_ToEditTime = ( DateTime )info.GetDateTime( "ToEditTime" );
			m_strRemark = ( String )info.GetString( "Remark" );
			m_IsDelete = ( CoBooleanType )info.GetValue( "IsDelete", typeof ( CoBooleanType ) );
		}
		
		/// <summary>
		/// 序列化的处理过程。
		/// </summary>
		/// <param name="info">存储被序列化对象数据的SerializationInfo。</param>
		/// <param name="context">序列化的流上下文。</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each field is written under its name together with its declared type. These sixteen
			// key strings are the only link to the two binary readers.
			info.AddValue( "SchoolYearId", m_strSchoolYearId, typeof ( String ) );
			info.AddValue( "SchoolYearName", m_strSchoolYearName, typeof ( String ) );
			info.AddValue( "SchoolYear", m_SchoolYear, typeof ( DateTime ) );
			info.AddValue( "FromSchoolYear", m_FromSchoolYear, typeof ( DateTime ) );
			info.AddValue( "ToSchoolYear", m_ToSchoolYear, typeof ( DateTime ) );
			info.AddValue( "IsFail", m_IsFail, typeof ( CoBooleanType ) );
			info.AddValue( "MakeMan", m_strMakeMan, typeof ( String ) );
			info.AddValue( "MakeTime", m_MakeTime, typeof ( DateTime ) );
			info.AddValue( "FromMakeTime", m_FromMakeTime, typeof ( DateTime ) );
			info.AddValue( "ToMakeTime", m_ToMakeTime, typeof ( DateTime ) );
			info.AddValue( "EditMan", m_strEditMan, typeof ( String ) );
			info.AddValue( "EditTime", m_EditTime, typeof ( DateTime ) );
			info.AddValue( "FromEditTime", m_FromEditTime, typeof ( DateTime ) );
			info.AddValue( "ToEditTime", m_ToEditTime, typeof ( DateTime ) );
			info.AddValue( "Remark", m_strRemark, typeof ( String ) );
			info.AddValue( "IsDelete", m_IsDelete, typeof ( CoBooleanType ) );
		}
		

		/// <summary>
		/// Xml反序列化的处理过程。
		/// </summary>
		/// <param name="reader">用于读取Xml的XmlReader。</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// No element names are matched here. Each XmlSerializer reads the next element from
			// the reader, so the values are taken by position and must come in exactly the order
			// XmlSerialize writes them. Swapping two String fields would silently exchange their
			// values, and swapping fields of different types would fail when deserializing.
			XmlSerializer xmlSerializer;
			xmlSerializer = new XmlSerializer( typeof ( String ) );
			// An XmlSerializer built for String reads an element named string, and one built for
			// DateTime reads an element named dateTime. The reader must therefore stand on an
			// element of the expected type at each step.
			m_strSchoolYearId = ( String )xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof ( String ) );
			m_strSchoolYearName = ( String )xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			m_SchoolYear = ( DateTime )xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			m_FromSchoolYear = ( DateTime )xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			m_ToSchoolYear = ( DateTime )xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof ( CoBooleanType ) );
			// The flags are read back with a serializer built for the CoBooleanType type, which
			// matches the one XmlSerialize uses to write them.
			m_IsFail = ( CoBooleanType )xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof ( String ) );
			m_strMakeMan = ( String )xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			m_MakeTime = ( DateTime )xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			m_FromMakeTime = ( DateTime )xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			m_ToMakeTime = ( DateTime )xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof ( String ) );
			m_strEditMan = ( String )xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			m_EditTime = ( DateTime )xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			m_FromEditTime = ( DateTime )xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			m_ToEditTime = ( DateTime )xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof ( String ) );
			m_strRemark = ( String )xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof ( CoBooleanType ) );
			m_IsDelete = ( CoBooleanType )xmlSerializer.Deserialize( reader );
		}

		/// <summary>
		/// Xml序列化的处理过程。
		/// </summary>
		/// <param name="writer">用于写出Xml的XmlWriter。</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// The values are written one after another, each as its own root element from a
			// serializer made for that field's type. The resulting sequence has no wrapping field
			// names, so its order is the format.
			XmlSerializer xmlSerializer;
			xmlSerializer = new XmlSerializer( typeof ( String ) );
			xmlSerializer.Serialize( writer, m_strSchoolYearId );
			xmlSerializer = new XmlSerializer( typeof ( String ) );
			xmlSerializer.Serialize( writer, m_strSchoolYearName );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			xmlSerializer.Serialize( writer, m_SchoolYear );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			xmlSerializer.Serialize( writer, m_FromSchoolYear );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			xmlSerializer.Serialize( writer, m_ToSchoolYear );
			xmlSerializer = new XmlSerializer( typeof ( CoBooleanType ) );
			// The order of the calls below must stay the same as the reads in XmlDeserialize.
			xmlSerializer.Serialize( writer, m_IsFail );
			xmlSerializer = new XmlSerializer( typeof ( String ) );
			xmlSerializer.Serialize( writer, m_strMakeMan );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			xmlSerializer.Serialize( writer, m_MakeTime );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			xmlSerializer.Serialize( writer, m_FromMakeTime );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			xmlSerializer.Serialize( writer, m_ToMakeTime );
			xmlSerializer = new XmlSerializer( typeof ( String ) );
			xmlSerializer.Serialize( writer, m_strEditMan );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			xmlSerializer.Serialize( writer, m_EditTime );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			xmlSerializer.Serialize( writer, m_FromEditTime );
			xmlSerializer = new XmlSerializer( typeof ( DateTime ) );
			xmlSerializer.Serialize( writer, m_ToEditTime );
			xmlSerializer = new XmlSerializer( typeof ( String ) );
			xmlSerializer.Serialize( writer, m_strRemark );
			xmlSerializer = new XmlSerializer( typeof ( CoBooleanType ) );
			xmlSerializer.Serialize( writer, m_IsDelete );
		}
		#endregion

		#region 复制方法。
		/// <summary>
		/// 克隆方法。
		/// </summary>
		public override object Clone()
		{
			// Copies through the copy constructor, which takes each field directly. Because the
			// strings are immutable and DateTime is a value type, changing one of these fields on
			// the clone does not affect the source.
			return new TBrSchoolYear(this);
		}
		#endregion

		#region
		
		/// <summary>
		/// 保存到JSON对象。
		/// </summary>
		/// <param name="element">保存JSON对象的容器。</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The Hashtable keys reuse the binary-serialization names. LoadFromJsonElement reads
			// back exactly these keys, so renaming one here also requires renaming it there.
			JsonSetString( element, "SchoolYearId", m_strSchoolYearId );
			JsonSetString( element, "SchoolYearName", m_strSchoolYearName );
			JsonSetDateTime( element, "SchoolYear", m_SchoolYear );
			JsonSetDateTime( element, "FromSchoolYear", m_FromSchoolYear );
			JsonSetDateTime( element, "ToSchoolYear", m_ToSchoolYear );
			// The flags go through the BooleanType helper rather than being stored as plain
			// strings or numbers, and are read back with the matching getter.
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
			JsonSetBooleanType( element, "IsDelete", m_IsDelete );
		}
		
		/// <summary>
		/// 从JSON对象加载。
		/// </summary>
		/// <param name="element">保存JSON对象的容器。</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// The values are assigned to the fields directly, bypassing the setters. Strings
			// loaded from JSON are therefore not trimmed, and what a missing key yields depends on
			// the base-class helpers.
			m_strSchoolYearId = JsonGetString( element, "SchoolYearId" );
			m_strSchoolYearName = JsonGetString( element, "SchoolYearName" );
			m_SchoolYear = JsonGetDateTime( element, "SchoolYear" );
			m_FromSchoolYear = JsonGetDateTime( element, "FromSchoolYear" );
			m_ToSchoolYear = JsonGetDateTime( element, "ToSchoolYear" );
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
			// This is the last of the sixteen fields. The list must stay in step with
			// SaveToJsonElement and the other channels whenever a field is added.
			m_IsDelete = JsonGetBooleanType( element, "IsDelete" );
		}
		

		#endregion



	}

}
