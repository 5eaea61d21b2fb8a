/*
 * Holds one contest-winner record as seventeen fields (codes, award type, void flag, creator and
 * editor with their times, range bounds for both times, and a remark) and moves it between four
 * forms: runtime serialization by named keys, XML as an ordered run of values, a JSON hashtable
 * keyed by field name, and a copy made by Clone. The string setters trim their input, but the copy
 * constructor and every loader write straight to the fields, so copied or loaded text keeps any
 * surrounding spaces. The read and write halves of each form must stay in step. Adding a field
 * therefore means adding it to both constructors, all six serialize and load methods and the
 * private fields.
 */
using System;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ContestWinners
{
	/// <summary>
	/// (TBrContestWinners) 活动中奖信息
	/// </summary>
	[Serializable]
	public class TBrContestWinners : TBoDatum
	{
		#region 构造函数

		/// <summary>
		/// 初始化对象 TBrContestWinners 的新实例
		/// </summary>
		public TBrContestWinners()
			: base()
		{
			// Each string starts as String.Empty rather than null, and the two coded fields start
			// at their Unknown member.
			m_strWinnersCode = String.Empty;			
			m_strActivityCode = String.Empty;			
			m_strGroupCode = String.Empty;			
			m_strAwardsCode = String.Empty;			
			m_AwardsType = CoEnumerateInteger.Unknown;			
			m_strWinnersObjectCode = String.Empty;			
			m_strWinnersDsdiscriere = String.Empty;			
			m_IsFail = CoBooleanType.Unknown;			
			m_strMakeMan = String.Empty;			
			// MakeTime and EditTime start at DateTime.MinValue. The four From/To range fields are
			// not assigned here and keep the DateTime default, which is also DateTime.MinValue.
			m_MakeTime = DateTime.MinValue;			
			m_strEditMan = String.Empty;			
			m_EditTime = DateTime.MinValue;			
			m_strRemark = String.Empty;			
		}

		/// <summary>
		/// 使用现有对象的值初始化 TBrContestWinners 类的新实例
		/// </summary>
		/// <param name="reference">现有对象</param>
		public TBrContestWinners( TBrContestWinners reference )
		{
			// A null reference returns at once, leaving every field at its type default. Strings
			// are then null here, not String.Empty as in the parameterless constructor.
			if( ( reference == null ) )
				return;

			// Values are read through the getters but written to the fields directly, so the
			// setters' Trim is not run again. Strings are immutable, so sharing the references
			// does not tie the copy to the source.
			m_strWinnersCode = reference.WinnersCode;			
			m_strActivityCode = reference.ActivityCode;			
			m_strGroupCode = reference.GroupCode;			
			m_strAwardsCode = reference.AwardsCode;			
			m_AwardsType = reference.AwardsType;			
			m_strWinnersObjectCode = reference.WinnersObjectCode;			
			m_strWinnersDsdiscriere = reference.WinnersDsdiscriere;			
			m_IsFail = reference.IsFail;			
			m_strMakeMan = reference.MakeMan;			
			m_MakeTime = reference.MakeTime;			
			// The From/To range bounds are copied as well, so a clone keeps any range set on the
			// source.
			m_FromMakeTime = reference.FromMakeTime;			
			m_ToMakeTime = reference.ToMakeTime;			
			m_strEditMan = reference.EditMan;			
			m_EditTime = reference.EditTime;			
			m_FromEditTime = reference.FromEditTime;			
			m_ToEditTime = reference.ToEditTime;			
			m_strRemark = reference.Remark;			
		}

		/// <summary>
		/// 使用序列化数据初始化类的新实例
		/// </summary>
		/// <param name="info">一个 System.Runtime.Serialization.SerializationInfo 对象，它包含要用于反序列化 TBrContestWinners 对象所需的信息</param>
		/// <param name="context">包含序列化流的源和目标的一个 System.Runtime.Serialization.StreamingContext 结构</param>
		protected TBrContestWinners( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}
		#endregion


		#region 公共属性

		/// <summary>
		/// 获取或设置 中奖编号			
		/// </summary>
		public string WinnersCode
		{
			// The setter trims leading and trailing whitespace, so " W001 " is stored as "W001".
			// Trim is called on the value, so a null value throws; pass String.Empty for no code.
			set{ m_strWinnersCode = value.Trim(); }
			get{ return m_strWinnersCode; }
		}

		/// <summary>
		/// 获取或设置 活动编号			
		/// </summary>
		public string ActivityCode
		{
			// Trimmed on set in the same way as WinnersCode; null is not accepted.
			set{ m_strActivityCode = value.Trim(); }
			get{ return m_strActivityCode; }
		}

		/// <summary>
		/// 获取或设置 分组编号			
		/// </summary>
		public string GroupCode
		{
			set{ m_strGroupCode = value.Trim(); }
			get{ return m_strGroupCode; }
		}

		/// <summary>
		/// 获取或设置 奖项编号			
		/// </summary>
		public string AwardsCode
		{
			set{ m_strAwardsCode = value.Trim(); }
			get{ return m_strAwardsCode; }
		}

		/// <summary>
		/// 获取或设置 奖励类型			
		/// </summary>
		public CoEnumerateInteger AwardsType
		{
			// Stored as given, with no trimming or range check.
			set{ m_AwardsType = value; }
			get{ return m_AwardsType; }
		}

		/// <summary>
		/// 获取或设置 中奖用户			
		/// </summary>
		public string WinnersObjectCode
		{
			set{ m_strWinnersObjectCode = value.Trim(); }
			get{ return m_strWinnersObjectCode; }
		}

		/// <summary>
		/// 获取或设置 中奖描述			
		/// </summary>
		public string WinnersDsdiscriere
		{
			// Trimmed on set; an all-space description becomes String.Empty.
			set{ m_strWinnersDsdiscriere = value.Trim(); }
			get{ return m_strWinnersDsdiscriere; }
		}

		/// <summary>
		/// 获取或设置 是否作废			
		/// </summary>
		public CoBooleanType IsFail
		{
			// Stored as given; a record built with the parameterless constructor holds
			// CoBooleanType.Unknown until this is set.
			set{ m_IsFail = value; }
			get{ return m_IsFail; }
		}

		/// <summary>
		/// 获取或设置 创建人			
		/// </summary>
		public string MakeMan
		{
			set{ m_strMakeMan = value.Trim(); }
			get{ return m_strMakeMan; }
		}

		/// <summary>
		/// 获取或设置 创建时间			
		/// </summary>
		public DateTime MakeTime
		{
			// Stored as passed, with no conversion of kind or time zone.
			set{ m_MakeTime = value; }
			get{ return m_MakeTime; }
		}

		/// <summary>
		/// 获取或设置 创建时间的起始时间		
		/// </summary>
		public DateTime FromMakeTime
		{
			// Kept apart from MakeTime and ToMakeTime; no order between the two bounds is enforced
			// here.
			set{ m_FromMakeTime = value; }
			get{ return m_FromMakeTime; }
		}

		/// <summary>
		/// 获取或设置 创建时间的截止时间
		/// </summary>
		public DateTime ToMakeTime
		{
			set{ m_ToMakeTime = value; }
			get{ return m_ToMakeTime; }
		}

		/// <summary>
		/// 获取或设置 编辑人			
		/// </summary>
		public string EditMan
		{
			set{ m_strEditMan = value.Trim(); }
			get{ return m_strEditMan; }
		}

		/// <summary>
		/// 获取或设置 编辑时间			
		/// </summary>
		public DateTime EditTime
		{
			// Stored as passed, like MakeTime; setting EditMan does not update this time.
			set{ m_EditTime = value; }
			get{ return m_EditTime; }
		}

		/// <summary>
		/// 获取或设置 编辑时间的起始时间		
		/// </summary>
		public DateTime FromEditTime
		{
			// Kept apart from EditTime and ToEditTime; no order between the bounds is enforced
			// here.
			set{ m_FromEditTime = value; }
			get{ return m_FromEditTime; }
		}

		/// <summary>
		/// 获取或设置 编辑时间的截止时间
		/// </summary>
		public DateTime ToEditTime
		{
			set{ m_ToEditTime = value; }
			get{ return m_ToEditTime; }
		}

		/// <summary>
		/// 获取或设置 备注			
		/// </summary>
		public string Remark
		{
			// Trimmed on set; null is not accepted.
			set{ m_strRemark = value.Trim(); }
			get{ return m_strRemark; }
		}
		#endregion


		#region 保护方法

		/// <summary>
		/// 获取内容
		/// </summary>
		/// <param name="info">一个 System.Runtime.Serialization.SerializationInfo 对象，它包含要用于反序列化 TBrContestWinners 对象所需的信息</param>
		/// <param name="context">包含序列化流的源和目标的一个 System.Runtime.Serialization.StreamingContext 结构</param>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Each key must match the name Serialize uses. SerializationInfo throws a
			// SerializationException for a key that is absent, so data written without any one of
			// these seventeen names cannot be read.
			m_strWinnersCode = info.GetString( "WinnersCode" );			
			m_strActivityCode = info.GetString( "ActivityCode" );			
			m_strGroupCode = info.GetString( "GroupCode" );			
			m_strAwardsCode = info.GetString( "AwardsCode" );			
			// The two coded fields come back through GetValue with their declared type and are
			// then cast. The type given here must be the one passed to AddValue in Serialize.
			m_AwardsType = (CoEnumerateInteger)info.GetValue( "AwardsType", typeof(CoEnumerateInteger) );			
			m_strWinnersObjectCode = info.GetString( "WinnersObjectCode" );			
			m_strWinnersDsdiscriere = info.GetString( "WinnersDsdiscriere" );			
			m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof(CoBooleanType) );			
			m_strMakeMan = info.GetString( "MakeMan" );			
			// Values bypass the setters, so strings are stored exactly as they were serialized,
			// untrimmed.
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
		/// 设置内容
		/// </summary>
		/// <param name="info">一个 System.Runtime.Serialization.SerializationInfo 对象，它包含要用于序列化 TBrContestWinners 对象所需的信息</param>
		/// <param name="context">包含序列化流的源和目标的一个 System.Runtime.Serialization.StreamingContext 结构</param>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// Values are stored by name, so their order here does not matter to Deserialize,
			// unlike the XML pair.
			info.AddValue( "WinnersCode", m_strWinnersCode, typeof(string) );
			info.AddValue( "ActivityCode", m_strActivityCode, typeof(string) );
			info.AddValue( "GroupCode", m_strGroupCode, typeof(string) );
			info.AddValue( "AwardsCode", m_strAwardsCode, typeof(string) );
			// The declared type is passed explicitly so Deserialize can ask for the same type when
			// reading the value back.
			info.AddValue( "AwardsType", m_AwardsType, typeof(CoEnumerateInteger) );
			info.AddValue( "WinnersObjectCode", m_strWinnersObjectCode, typeof(string) );
			info.AddValue( "WinnersDsdiscriere", m_strWinnersDsdiscriere, typeof(string) );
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
		/// 获取内容
		/// </summary>
		/// <param name="reader">使编写器能够以 XML 格式编写并发布内容的编写器</param>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// Values are read strictly in sequence from the reader, one element per field, in the
			// order XmlSerialize writes them. Moving, adding or dropping a step on one side only
			// shifts each later value into the wrong field or fails on a type mismatch.
			System.Xml.Serialization.XmlSerializer serializer;			
			// A fresh XmlSerializer is built for each value's type, since a serializer handles
			// only the type it was created for.
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strWinnersCode = (string)serializer.Deserialize( reader );

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strActivityCode = (string)serializer.Deserialize( reader );

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strGroupCode = (string)serializer.Deserialize( reader );

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strAwardsCode = (string)serializer.Deserialize( reader );

			// The first non-string value in the run; the element at this position must have been
			// written by a CoEnumerateInteger serializer.
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(CoEnumerateInteger) );
			m_AwardsType = (CoEnumerateInteger)serializer.Deserialize( reader );

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strWinnersObjectCode = (string)serializer.Deserialize( reader );

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strWinnersDsdiscriere = (string)serializer.Deserialize( reader );

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(CoBooleanType) );
			m_IsFail = (CoBooleanType)serializer.Deserialize( reader );

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strMakeMan = (string)serializer.Deserialize( reader );

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			// MakeTime is the tenth of the seventeen values, so it must be the tenth element the
			// writer produced.
			m_MakeTime = (DateTime)serializer.Deserialize( reader );

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			m_FromMakeTime = (DateTime)serializer.Deserialize( reader );

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			// ToMakeTime is the twelfth value, directly before the string EditMan.
			m_ToMakeTime = (DateTime)serializer.Deserialize( reader );

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			m_strEditMan = (string)serializer.Deserialize( reader );

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			m_EditTime = (DateTime)serializer.Deserialize( reader );

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			m_FromEditTime = (DateTime)serializer.Deserialize( reader );

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			m_ToEditTime = (DateTime)serializer.Deserialize( reader );

			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			// Remark is the seventeenth and last value; nothing after it is read here.
			m_strRemark = (string)serializer.Deserialize( reader );

		}
		
		/// <summary>
		/// 设置值
		/// </summary>
		/// <param name="writer">使编写器能够以 XML 格式编写并发布内容的编写器</param>
		protected override void XmlSerialize( XmlWriter writer )
		{
			// Writes the same seventeen values in the order XmlDeserialize reads them, each as its
			// own element. No enclosing element is added here.
			System.Xml.Serialization.XmlSerializer serializer;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strWinnersCode );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strActivityCode );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strGroupCode );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strAwardsCode );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(CoEnumerateInteger) );
			// Written with a CoEnumerateInteger serializer so that the fifth read in
			// XmlDeserialize uses the same type.
			serializer.Serialize( writer, m_AwardsType );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strWinnersObjectCode );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strWinnersDsdiscriere );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(CoBooleanType) );
			serializer.Serialize( writer, m_IsFail );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strMakeMan );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			// DateTime values are written with a DateTime serializer, matching the DateTime reads
			// at the same positions in XmlDeserialize.
			serializer.Serialize( writer, m_MakeTime );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer, m_FromMakeTime );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer, m_ToMakeTime );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strEditMan );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer, m_EditTime );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer, m_FromEditTime );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer, m_ToEditTime );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strRemark );

		}		
		#endregion


		#region 公共方法


		/// <summary>
		/// 克隆此实例
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so every field including the range bounds
			// is copied. The result is typed as object, so callers cast it to TBrContestWinners.
			TBrContestWinners _TBrContestWinners = new TBrContestWinners( this );
			return _TBrContestWinners;
		}

		/// <summary>
		/// 保存修改的值
		/// </summary>
		/// <param name="element">JSON元素</param>
		protected override void SaveToJsonElement( Hashtable element )
		{
			// Each key is the property name and must match the key LoadFromJsonElement reads. The
			// typed JsonSet helper used for a field must pair with the JsonGet helper of the same
			// type there.
			JsonSetString( element, "WinnersCode", m_strWinnersCode );			
			JsonSetString( element, "ActivityCode", m_strActivityCode );			
			JsonSetString( element, "GroupCode", m_strGroupCode );			
			JsonSetString( element, "AwardsCode", m_strAwardsCode );			
			// The two coded fields and the DateTime fields use their own typed helpers rather than
			// JsonSetString.
			JsonSetEnumerateInteger( element, "AwardsType", m_AwardsType );			
			JsonSetString( element, "WinnersObjectCode", m_strWinnersObjectCode );			
			JsonSetString( element, "WinnersDsdiscriere", m_strWinnersDsdiscriere );			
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
		/// 载入修改的值
		/// </summary>
		/// <param name="element">JSON元素</param>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Assigns straight to the fields, so JSON text is not trimmed the way the setters trim
			// it.
			m_strWinnersCode = JsonGetString( element, "WinnersCode" );			
			m_strActivityCode = JsonGetString( element, "ActivityCode" );			
			m_strGroupCode = JsonGetString( element, "GroupCode" );			
			m_strAwardsCode = JsonGetString( element, "AwardsCode" );			
			// Read back with the helper that pairs with JsonSetEnumerateInteger in
			// SaveToJsonElement.
			m_AwardsType = JsonGetEnumerateInteger( element, "AwardsType" );			
			m_strWinnersObjectCode = JsonGetString( element, "WinnersObjectCode" );			
			m_strWinnersDsdiscriere = JsonGetString( element, "WinnersDsdiscriere" );			
			m_IsFail = JsonGetBooleanType( element, "IsFail" );			
			m_strMakeMan = JsonGetString( element, "MakeMan" );			
			// The range bounds are read back with the times, so a record passed through JSON keeps
			// FromMakeTime and ToMakeTime as well.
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

		#region 私有变量

		/// <summary>
		/// Holds trimmed text only when set through the property; the copy constructor and the
		/// loaders assign this field directly.
		/// </summary>
		private string m_strWinnersCode;									//中奖编号
		private string m_strActivityCode;									//活动编号
		private string m_strGroupCode;									//分组编号
		private string m_strAwardsCode;									//奖项编号
		private CoEnumerateInteger m_AwardsType;									//奖励类型
		private string m_strWinnersObjectCode;									//中奖用户
		private string m_strWinnersDsdiscriere;									//中奖描述
		private CoBooleanType m_IsFail;									//是否作废
		private string m_strMakeMan;									//创建人
		/// <summary>
		/// MakeTime and EditTime hold the times themselves. The From/To pairs beside them are
		/// separate values that no method here derives from them.
		/// </summary>
		private DateTime m_MakeTime;									//创建时间
		private DateTime m_FromMakeTime;									//创建时间的起始时间
		private DateTime m_ToMakeTime;									//创建时间的截止时间
		private string m_strEditMan;									//编辑人
		private DateTime m_EditTime;									//编辑时间
		private DateTime m_FromEditTime;									//编辑时间的起始时间
		private DateTime m_ToEditTime;									//编辑时间的截止时间
		private string m_strRemark;									//备注

		#endregion
	}
}
