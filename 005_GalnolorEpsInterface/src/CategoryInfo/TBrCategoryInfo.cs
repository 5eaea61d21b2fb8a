/*
 * Holds one course category record as a serializable TBoDatum. The record carries codes linking it
 * to a root and a parent category, a second-level code, a name and description, a sort order,
 * delete and fail flags, creator and editor stamps with From/To time bounds, and a remark. String
 * setters trim their input, but the constructors and every load path write the backing fields
 * directly. The same eighteen fields pass through four routes that must stay in step: the copy
 * constructor used by Clone, name-keyed SerializationInfo, positional XML through XmlSerializer,
 * and a Hashtable through the inherited Json helpers. A new field needs an entry in each of them.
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

namespace Galnolor.EpsInterface.CategoryInfo
{
	/// <summary>
	/// 数据定义:课程类别信息
	///</summary>
	[Serializable]
	public class TBrCategoryInfo : TBoDatum
	{
		/// <summary>
		/// 构造函数-缺省
		/// </summary>
		public TBrCategoryInfo()
		{
			// Strings start as string.Empty rather than null, enum-typed fields as Unknown,
			// SortOrder as int.MinValue, and the two record times as DateTime.MinValue.
			m_strCategoryCode = string.Empty;
			m_strRootCategoryCode = string.Empty;
			m_strParentCategoryCode = string.Empty;
			m_SubCode = CoEnumerateInteger.Unknown;
			m_strCategoryName = string.Empty;
			m_strCategoryDescribe = string.Empty;
			m_nSortOrder = int.MinValue;
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// The four From/To query bounds are not assigned here. They keep the DateTime default,
			// which equals DateTime.MinValue, so a fresh object and one whose bounds were cleared
			// to MinValue look the same.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// 构造函数-复制
		/// </summary>
		/// <param name="reference"></param>
		public TBrCategoryInfo( TBrCategoryInfo reference )
		{
			// A null reference returns at once and skips even the string.Empty defaults the
			// parameterless constructor sets. The string fields stay null and the other fields
			// keep their type defaults, so a getter such as CategoryName then returns null rather
			// than an empty string.
			if ( reference == null ) return;
			// Values are read through the getters but stored straight into the fields, so the
			// setters' Trim does not run again. Strings are immutable, so the two objects sharing
			// the same string instances cannot affect each other.
			m_strCategoryCode = reference.CategoryCode;
			m_strRootCategoryCode = reference.RootCategoryCode;
			m_strParentCategoryCode = reference.ParentCategoryCode;
			m_SubCode = reference.SubCode;
			m_strCategoryName = reference.CategoryName;
			m_strCategoryDescribe = reference.CategoryDescribe;
			m_nSortOrder = reference.SortOrder;
			m_IsDelete = reference.IsDelete;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// Unlike the default constructor, the copy also carries the From/To query bounds, so a
			// copied query object keeps its date ranges.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrCategoryInfo( SerializationInfo info, StreamingContext context ) : base( info, context ) { }

		/// <summary>
		/// 获取或设置课程类别编号(主键)
		/// </summary>
		public string CategoryCode
		{
			get { return m_strCategoryCode; }
			// Trim removes leading and trailing white space, so setting " C01 " stores "C01". A
			// null value throws NullReferenceException because Trim is called on it. The same
			// applies to every string setter in this class.
			set { m_strCategoryCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置课程类型类别编号
		/// </summary>
		public string RootCategoryCode
		{
			get { return m_strRootCategoryCode; }
			set { m_strRootCategoryCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置课程父类类别编号
		/// </summary>
		public string ParentCategoryCode
		{
			get { return m_strParentCategoryCode; }
			// This value and RootCategoryCode are stored as given after trimming. Nothing here
			// checks that they name an existing category or that they agree with each other.
			set { m_strParentCategoryCode = value.Trim(); }
		}

		/// <summary>
		/// 二级分类编码
		/// </summary>
		public CoEnumerateInteger SubCode
		{
			get { return m_SubCode; }
			// The value is stored without trimming or range checks, as is every non-string
			// property of this class.
			set { m_SubCode = value; }
		}

		/// <summary>
		/// 获取或设置课程分类名称
		/// </summary>
		public string CategoryName
		{
			get { return m_strCategoryName; }
			set { m_strCategoryName = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置课程分类描述
		/// </summary>
		public string CategoryDescribe
		{
			get { return m_strCategoryDescribe; }
			set { m_strCategoryDescribe = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置排序码
		/// </summary>
		public int SortOrder
		{
			get { return m_nSortOrder; }
			// Any int is accepted. If the value was never set, int.MinValue from the default
			// constructor is what every serialize path writes out.
			set { m_nSortOrder = value; }
		}

		/// <summary>
		/// 是否删除
		/// </summary>
		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}

		/// <summary>
		/// 是否审核失败
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		/// <summary>
		/// 记录创建人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 记录创建时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// Nothing compares MakeTime with FromMakeTime or ToMakeTime, and a From bound later
			// than its To bound is kept as given.
			set { m_MakeTime = value; }
		}

		/// <summary>
		/// 记录创建时间-查询条件-From
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		/// <summary>
		/// 记录创建时间-查询条件-To
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		/// <summary>
		/// 记录编辑人
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 记录编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		/// <summary>
		/// 记录编辑时间-查询条件-From
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		/// <summary>
		/// 记录编辑时间-查询条件-To
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		/// <summary>
		/// 特别说明
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			// The value is trimmed like the other strings, so a remark of only spaces becomes an
			// empty string.
			set { m_strRemark = value.Trim(); }
		}

		#region ISerializable 成员

		/// <summary>
		/// 反序列化对象
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Each key must match the name written by Serialize. SerializationInfo looks values up
			// by name, so statement order does not matter here, but a missing key makes GetString
			// and the other getters throw SerializationException.
			m_strCategoryCode = info.GetString( "CategoryCode" );
			m_strRootCategoryCode = info.GetString( "RootCategoryCode" );
			m_strParentCategoryCode = info.GetString( "ParentCategoryCode" );
			// SubCode, IsDelete and IsFail are read with GetValue plus a cast, because
			// SerializationInfo has no typed getter for these types.
			m_SubCode = (CoEnumerateInteger)info.GetValue( "SubCode", typeof(CoEnumerateInteger) );
			m_strCategoryName = info.GetString( "CategoryName" );
			m_strCategoryDescribe = info.GetString( "CategoryDescribe" );
			m_nSortOrder = info.GetInt32( "SortOrder" );
			m_IsDelete = (CoBooleanType)info.GetValue( "IsDelete", typeof(CoBooleanType) );
			m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof(CoBooleanType) );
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
		/// 序列化对象
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// Every field is written under its property name with an explicit declared type. These
			// names are the contract that Deserialize reads back.
			info.AddValue( "CategoryCode", m_strCategoryCode, typeof(string) );
			info.AddValue( "RootCategoryCode", m_strRootCategoryCode, typeof(string) );
			info.AddValue( "ParentCategoryCode", m_strParentCategoryCode, typeof(string) );
			info.AddValue( "SubCode", m_SubCode, typeof(CoEnumerateInteger) );
			info.AddValue( "CategoryName", m_strCategoryName, typeof(string) );
			info.AddValue( "CategoryDescribe", m_strCategoryDescribe, typeof(string) );
			info.AddValue( "SortOrder", m_nSortOrder, typeof(int) );
			info.AddValue( "IsDelete", m_IsDelete, typeof(CoBooleanType) );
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
		/// 反序列化为XML
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// Unlike Deserialize, this reading is positional: each XmlSerializer reads the next
			// element from reader. The statements must therefore stay in exactly the order
			// XmlSerialize writes them. Swapping two fields of the same type silently loads wrong
			// values, while a type mismatch makes XmlSerializer throw InvalidOperationException.
			XmlSerializer xmlSerializer;
			xmlSerializer = new XmlSerializer( typeof (string) );
			m_strCategoryCode = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (string) );
			m_strRootCategoryCode = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (string) );
			m_strParentCategoryCode = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (CoEnumerateInteger) );
			m_SubCode = (CoEnumerateInteger)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (string) );
			m_strCategoryName = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (string) );
			m_strCategoryDescribe = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (int) );
			// SortOrder is the only int in the sequence and the nine DateTime-free slots before it
			// are all strings or enums, so moving a field across this point changes which
			// serializer meets which element.
			m_nSortOrder = (int)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (CoBooleanType) );
			m_IsDelete = (CoBooleanType)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (CoBooleanType) );
			m_IsFail = (CoBooleanType)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (string) );
			m_strMakeMan = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			m_MakeTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			m_FromMakeTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			m_ToMakeTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (string) );
			m_strEditMan = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			m_EditTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			m_FromEditTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			m_ToEditTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (string) );
			m_strRemark = (string)xmlSerializer.Deserialize( reader );
		}

		/// <summary>
		/// 序列化为XML
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer xmlSerializer;
			// Each value is written as its own element named after its type, such as a string
			// element holding "C01", in the same order XmlDeserialize reads them back.
			xmlSerializer = new XmlSerializer( typeof (string) );
			xmlSerializer.Serialize( writer, m_strCategoryCode );
			xmlSerializer = new XmlSerializer( typeof (string) );
			xmlSerializer.Serialize( writer, m_strRootCategoryCode );
			xmlSerializer = new XmlSerializer( typeof (string) );
			xmlSerializer.Serialize( writer, m_strParentCategoryCode );
			xmlSerializer = new XmlSerializer( typeof (CoEnumerateInteger) );
			xmlSerializer.Serialize( writer, m_SubCode );
			xmlSerializer = new XmlSerializer( typeof (string) );
			xmlSerializer.Serialize( writer, m_strCategoryName );
			xmlSerializer = new XmlSerializer( typeof (string) );
			xmlSerializer.Serialize( writer, m_strCategoryDescribe );
			xmlSerializer = new XmlSerializer( typeof (int) );
			xmlSerializer.Serialize( writer, m_nSortOrder );
			xmlSerializer = new XmlSerializer( typeof (CoBooleanType) );
			xmlSerializer.Serialize( writer, m_IsDelete );
			xmlSerializer = new XmlSerializer( typeof (CoBooleanType) );
			xmlSerializer.Serialize( writer, m_IsFail );
			xmlSerializer = new XmlSerializer( typeof (string) );
			xmlSerializer.Serialize( writer, m_strMakeMan );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			xmlSerializer.Serialize( writer, m_MakeTime );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			xmlSerializer.Serialize( writer, m_FromMakeTime );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			xmlSerializer.Serialize( writer, m_ToMakeTime );
			xmlSerializer = new XmlSerializer( typeof (string) );
			xmlSerializer.Serialize( writer, m_strEditMan );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			xmlSerializer.Serialize( writer, m_EditTime );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			xmlSerializer.Serialize( writer, m_FromEditTime );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			xmlSerializer.Serialize( writer, m_ToEditTime );
			xmlSerializer = new XmlSerializer( typeof (string) );
			xmlSerializer.Serialize( writer, m_strRemark );
		}

		#endregion

		#region ICloneable 成员

		/// <summary>
		/// 复制
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so it copies exactly the fields listed
			// there. A field added to the class but not to that constructor is lost on Clone.
			return new TBrCategoryInfo( this );
		}

		#endregion

		/// <summary>
		/// 保存数据
		/// </summary>
		/// <param name="element">数据对象</param>
		protected override void SaveToJsonElement( Hashtable element )
		{
			// The keys match the property names and the names LoadFromJsonElement reads. Each kind
			// of value has its own JsonSet helper, paired with the JsonGet helper of the same kind
			// used when loading.
			JsonSetString( element, "CategoryCode", m_strCategoryCode );
			JsonSetString( element, "RootCategoryCode", m_strRootCategoryCode );
			JsonSetString( element, "ParentCategoryCode", m_strParentCategoryCode );
			JsonSetEnumerateInteger( element, "SubCode", m_SubCode );
			JsonSetString( element, "CategoryName", m_strCategoryName );
			JsonSetString( element, "CategoryDescribe", m_strCategoryDescribe );
			JsonSetInteger( element, "SortOrder", m_nSortOrder );
			JsonSetBooleanType( element, "IsDelete", m_IsDelete );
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
		/// 加载数据
		/// </summary>
		/// <param name="element">数据对象</param>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Loaded values go straight into the fields, so strings arriving here are not trimmed
			// the way the setters would trim them.
			m_strCategoryCode = JsonGetString( element, "CategoryCode" );
			m_strRootCategoryCode = JsonGetString( element, "RootCategoryCode" );
			m_strParentCategoryCode = JsonGetString( element, "ParentCategoryCode" );
			m_SubCode = JsonGetEnumerateInteger( element, "SubCode" );
			m_strCategoryName = JsonGetString( element, "CategoryName" );
			m_strCategoryDescribe = JsonGetString( element, "CategoryDescribe" );
			m_nSortOrder = JsonGetInteger( element, "SortOrder" );
			m_IsDelete = JsonGetBooleanType( element, "IsDelete" );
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

		#region 私有变量
		/// <summary>
		/// These fields back the properties. Every field here is named in the copy constructor and
		/// in all six serialize and load methods, and keeping those lists in step is what makes a
		/// round trip return the same values.
		/// </summary>
		private string m_strCategoryCode;
		private string m_strRootCategoryCode;
		private string m_strParentCategoryCode;
		private CoEnumerateInteger m_SubCode;
		private string m_strCategoryName;
		private string m_strCategoryDescribe;
		private int m_nSortOrder;
		private CoBooleanType m_IsDelete;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
		#endregion //私有变量
	}
}
