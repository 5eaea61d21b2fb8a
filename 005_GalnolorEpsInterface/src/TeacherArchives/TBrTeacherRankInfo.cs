/*
 * Carries one teacher's rank record as ten fields and moves it through copying, binary
 * serialization and XML serialization. The parameterless constructor starts the strings empty and
 * the enumerated and yes/no fields at Unknown, while the copy constructor and Clone carry over all
 * ten values. Binary round trips write each field under its property name in Serialize, and both
 * the deserialization constructor and Deserialize read those same keys back. XML round trips write
 * and read the fields as a fixed sequence of elements, so XmlSerialize and XmlDeserialize must
 * keep an identical field order.
 */
using System.Xml;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.TeacherArchives
{
	// CLASS: TBrTeacherRankInfo

	/// <summary>教师级化信息接口往来数据结构封装类</summary>
	[System.Serializable]
	public class TBrTeacherRankInfo : TBoDatum
	{
		/// <summary>
		/// Each field is written and read under the key of its matching property name by the binary
		/// serialization methods below.
		/// </summary>
		private string m_strTeacherCode;
		/// <summary>
		/// UnitType, RankFlag and RankType hold CoEnumerateInteger values, and their setters store
		/// whatever they are given, so the code numbers listed on the properties are not checked.
		/// </summary>
		private CoEnumerateInteger m_UnitType;
		private string m_strUnitCode;
		private CoEnumerateInteger m_RankFlag;
		private CoEnumerateInteger m_RankType;
		private string m_strRankDutyCode;
		private string m_strRankLevelCode;
		private string m_strRankScaleCode;
		/// <summary>
		/// Both flags start at CoBooleanType.Unknown rather than at a plain false.
		/// </summary>
		private CoBooleanType m_IsLeader;
		private CoBooleanType m_IsTeach;

		/// <summary>构造函数</summary>
		public TBrTeacherRankInfo()
		{
			m_strTeacherCode = string.Empty;
			m_UnitType = CoEnumerateInteger.Unknown;
			m_strUnitCode = string.Empty;
			m_RankFlag = CoEnumerateInteger.Unknown;
			m_RankType = CoEnumerateInteger.Unknown;
			m_strRankDutyCode = string.Empty;
			m_strRankLevelCode = string.Empty;
			m_strRankScaleCode = string.Empty;
			m_IsLeader = CoBooleanType.Unknown;
			m_IsTeach = CoBooleanType.Unknown;

		}

		/// <summary>拷贝构造函数</summary>
		public TBrTeacherRankInfo(TBrTeacherRankInfo reference)
		{
			// This constructor does not chain to the parameterless one, so a null reference leaves
			// strings null and the other fields at their type defaults rather than at empty or
			// Unknown.
			if( null == reference ) return;
			// Every field is copied from the reference's property, and Clone relies on this to
			// duplicate all ten values.
			m_strTeacherCode = reference.TeacherCode;
			m_UnitType = reference.UnitType;
			m_strUnitCode = reference.UnitCode;
			m_RankFlag = reference.RankFlag;
			m_RankType = reference.RankType;
			m_strRankDutyCode = reference.RankDutyCode;
			m_strRankLevelCode = reference.RankLevelCode;
			m_strRankScaleCode = reference.RankScaleCode;
			m_IsLeader = reference.IsLeader;
			m_IsTeach = reference.IsTeach;
		}

		/// <summary>反序列化构造函数</summary>
		protected TBrTeacherRankInfo(SerializationInfo info, StreamingContext context) : base( info, context )
		{
			// The keys must match those written by Serialize, because GetString and GetValue throw
			// when a key is missing.
			m_strTeacherCode = info.GetString( "TeacherCode" );
			// GetValue returns object, so each value is cast back to the type it was stored as in
			// Serialize.
			m_UnitType = (CoEnumerateInteger)info.GetValue( "UnitType", typeof(CoEnumerateInteger) );
			m_strUnitCode = info.GetString( "UnitCode" );
			m_RankFlag = (CoEnumerateInteger)info.GetValue( "RankFlag", typeof(CoEnumerateInteger) );
			m_RankType = (CoEnumerateInteger)info.GetValue( "RankType", typeof(CoEnumerateInteger) );
			m_strRankDutyCode = info.GetString( "RankDutyCode" );
			m_strRankLevelCode = info.GetString( "RankLevelCode" );
			m_strRankScaleCode = info.GetString( "RankScaleCode" );
			m_IsLeader = (CoBooleanType)info.GetValue( "IsLeader", typeof(CoBooleanType) );
			m_IsTeach = (CoBooleanType)info.GetValue( "IsTeach", typeof(CoBooleanType) );
		}

		/// <summary>教师编号</summary>
		public string TeacherCode
		{
			get{ return m_strTeacherCode; }
			set{ m_strTeacherCode = value; }
		}

		/// <summary>组织单元类型:(1:人事处组织单元,2:系所组织单元,3:教学班组织单元)</summary>
		public CoEnumerateInteger UnitType
		{
			get{ return m_UnitType; }
			set{ m_UnitType = value; }
		}

		/// <summary>人员所属组织编号</summary>
		public string UnitCode
		{
			get{ return m_strUnitCode; }
			set{ m_strUnitCode = value; }
		}

		/// <summary>职级类型标志(0:工资标准中的职级;1:教学管理中的职级;2:学术任职中的职级;3:学科梯队中的职级;9:其他类型)</summary>
		public CoEnumerateInteger RankFlag
		{
			get{ return m_RankFlag; }
			set{ m_RankFlag = value; }
		}

		/// <summary>职级类型</summary>
		public CoEnumerateInteger RankType
		{
			get{ return m_RankType; }
			set{ m_RankType = value; }
		}

		/// <summary>职务编码(工资职务编码(从000-100开始计算),院系职务级别/职称矩阵编码(从1000-1100开始计算))</summary>
		public string RankDutyCode
		{
			get{ return m_strRankDutyCode; }
			set{ m_strRankDutyCode = value; }
		}

		/// <summary>职务级别编码(工资职务级别或院系级别)</summary>
		public string RankLevelCode
		{
			get{ return m_strRankLevelCode; }
			set{ m_strRankLevelCode = value; }
		}

		/// <summary>档级水平编码(工资中的教学科研档次或院系中的档次(A,B,C))</summary>
		public string RankScaleCode
		{
			get{ return m_strRankScaleCode; }
			set{ m_strRankScaleCode = value; }
		}

		/// <summary>是否是学校中层领导干部</summary>
		public CoBooleanType IsLeader
		{
			get{ return m_IsLeader; }
			set{ m_IsLeader = value; }
		}

		/// <summary>是否是承担专业课的教师</summary>
		public CoBooleanType IsTeach
		{
			get{ return m_IsTeach; }
			set{ m_IsTeach = value; }
		}

		/// <summary>反序列化</summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// These reads repeat the deserialization constructor's reads, so a field added or
			// renamed in one place must change in both and in Serialize.
			m_strTeacherCode = info.GetString( "TeacherCode" );
			m_UnitType = (CoEnumerateInteger)info.GetValue( "UnitType", typeof(CoEnumerateInteger) );
			m_strUnitCode = info.GetString( "UnitCode" );
			m_RankFlag = (CoEnumerateInteger)info.GetValue( "RankFlag", typeof(CoEnumerateInteger) );
			m_RankType = (CoEnumerateInteger)info.GetValue( "RankType", typeof(CoEnumerateInteger) );
			m_strRankDutyCode = info.GetString( "RankDutyCode" );
			m_strRankLevelCode = info.GetString( "RankLevelCode" );
			m_strRankScaleCode = info.GetString( "RankScaleCode" );
			m_IsLeader = (CoBooleanType)info.GetValue( "IsLeader", typeof(CoBooleanType) );
			m_IsTeach = (CoBooleanType)info.GetValue( "IsTeach", typeof(CoBooleanType) );
		}

		/// <summary>序列化</summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context)
		{
			// The declared types match the casts on the reading side, and renaming a key stops
			// data written under the old name from being read.
			info.AddValue( "TeacherCode", m_strTeacherCode, typeof(string) );
			info.AddValue( "UnitType", m_UnitType, typeof(CoEnumerateInteger) );
			info.AddValue( "UnitCode", m_strUnitCode, typeof(string) );
			info.AddValue( "RankFlag", m_RankFlag, typeof(CoEnumerateInteger) );
			info.AddValue( "RankType", m_RankType, typeof(CoEnumerateInteger) );
			info.AddValue( "RankDutyCode", m_strRankDutyCode, typeof(string) );
			info.AddValue( "RankLevelCode", m_strRankLevelCode, typeof(string) );
			info.AddValue( "RankScaleCode", m_strRankScaleCode, typeof(string) );
			info.AddValue( "IsLeader", m_IsLeader, typeof(CoBooleanType) );
			info.AddValue( "IsTeach", m_IsTeach, typeof(CoBooleanType) );
		}

		/// <summary>XML 反序列化</summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// Reading is positional: each Deserialize call consumes the next element from the
			// reader, so this sequence must match XmlSerialize field for field.
			XmlSerializer serializer;
			// A string serializes as a generic string element, so the five string fields differ
			// only by position, and swapping two of these reads would silently exchange their
			// values.
			serializer = new XmlSerializer( typeof(string) );
			m_strTeacherCode = (string)serializer.Deserialize( reader );
			// A fresh serializer is built for each field because each XmlSerializer handles
			// exactly one type.
			serializer = new XmlSerializer( typeof(CoEnumerateInteger) );
			m_UnitType = (CoEnumerateInteger)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strUnitCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(CoEnumerateInteger) );
			m_RankFlag = (CoEnumerateInteger)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(CoEnumerateInteger) );
			m_RankType = (CoEnumerateInteger)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strRankDutyCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strRankLevelCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strRankScaleCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			m_IsLeader = (CoBooleanType)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			m_IsTeach = (CoBooleanType)serializer.Deserialize( reader );
		}

		/// <summary>XML 序列化</summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			// Writes ten consecutive elements in the order XmlDeserialize reads them: teacher
			// code, unit type, unit code, rank flag, rank type, then the duty, level and scale
			// codes, then the two flags.
			XmlSerializer serializer;
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strTeacherCode );
			serializer = new XmlSerializer( typeof(CoEnumerateInteger) );
			serializer.Serialize( writer, m_UnitType );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strUnitCode );
			serializer = new XmlSerializer( typeof(CoEnumerateInteger) );
			serializer.Serialize( writer, m_RankFlag );
			serializer = new XmlSerializer( typeof(CoEnumerateInteger) );
			serializer.Serialize( writer, m_RankType );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strRankDutyCode );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strRankLevelCode );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strRankScaleCode );
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			serializer.Serialize( writer, m_IsLeader );
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			serializer.Serialize( writer, m_IsTeach );
		}

		/// <summary>克隆</summary>
		public override object Clone()
		{
			// The copy constructor carries over every field, so the clone matches this record
			// value for value.
			return new TBrTeacherRankInfo( this );
		}
	}
}
