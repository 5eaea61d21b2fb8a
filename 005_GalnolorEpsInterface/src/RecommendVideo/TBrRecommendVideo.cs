/*
 * Holds one recommendation record and converts it to and from binary, XML and JSON. The record has
 * 24 fields: codes, people, a remark, two flags, a position, and timestamps, where most timestamps
 * have a From/To pair beside them. It derives from TBoDatum and overrides that base type's
 * protected serialization hooks, its JSON save/load hooks and Clone. Each format lists the same
 * fields in the same order. Binary and JSON match fields by key names. XML matches them only by
 * position. Adding or removing a field therefore means editing the copy constructor and all six
 * conversion methods together.
 */
namespace Galnolor.EpsInterface.RecommendVideo {
	using System ;
	using System.Xml ;
	using System.Xml.Serialization ;
	using System.Runtime.Serialization ;
	using System.Collections;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using Galnolor.CoDatabase;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;

#region "优播推荐表数据类 TBrRecommendVideo"
	/// <summary>
	/// Marked [Serializable] and given a protected (SerializationInfo, StreamingContext)
	/// constructor that only forwards to TBoDatum. The field values are then filled in by the
	/// Deserialize override, not by that constructor's own body.
	/// </summary>
	[Serializable]
	public class TBrRecommendVideo : TBoDatum {
		//推荐编码
		private string m_strRecommendCode;
		//班级上课记录编码
		private string m_strClassrecordCode;
		//开始时间
		private DateTime m_BeginTime;
		//开始时间 开始
		private DateTime m_FromBeginTime;
		//开始时间 结束
		private DateTime m_ToBeginTime;
		//结束时间
		private DateTime m_EndTime;
		//结束时间 开始
		private DateTime m_FromEndTime;
		//结束时间 结束
		private DateTime m_ToEndTime;
		//推荐人
		private string m_strRecommendMan;
		//推荐时间
		private DateTime m_RecommendTime;
		//推荐时间 开始
		private DateTime m_FromRecommendTime;
		//推荐时间 结束
		private DateTime m_ToRecommendTime;
		//是否已推流
		private CoBooleanType m_IsExport;
		//位置
		private int m_nNumOrder;
		//是否失效
		private CoBooleanType m_IsFail;
		//制单人
		private string m_strMakeMan;
		//制单时间
		private DateTime m_MakeTime;
		//制单时间 开始
		private DateTime m_FromMakeTime;
		//制单时间 结束
		private DateTime m_ToMakeTime;
		//修改人
		private string m_strEditMan;
		//修改时间
		private DateTime m_EditTime;
		//修改时间 开始
		private DateTime m_FromEditTime;
		//修改时间 结束
		private DateTime m_ToEditTime;
		//备注
		private string m_strRemark;

		//构造函数
		public TBrRecommendVideo() : base() {
			//推荐编码
			m_strRecommendCode = String.Empty;
			//班级上课记录编码
			m_strClassrecordCode = String.Empty;
			//开始时间
			m_BeginTime = DateTime.MinValue;
			//结束时间
			m_EndTime = DateTime.MinValue;
			//推荐人
			m_strRecommendMan = String.Empty;
			//推荐时间
			m_RecommendTime = DateTime.MinValue;
			//是否已推流
			m_IsExport = CoBooleanType.Unknown;
			//位置
			m_nNumOrder = Int32.MinValue;
			//是否失效
			m_IsFail = CoBooleanType.Unknown;
			//制单人
			m_strMakeMan = String.Empty;
			//制单时间
			m_MakeTime = DateTime.MinValue;
			//修改人
			m_strEditMan = String.Empty;
			//修改时间
			m_EditTime = DateTime.MinValue;
			//备注
			m_strRemark = String.Empty;
		}//TBrRecommendVideo()

		//拷贝构造函数
		public TBrRecommendVideo( TBrRecommendVideo reference ) : base() {
			// A null reference returns early, leaving every field at its C# default rather than
			// the values the default constructor sets. Strings stay null instead of String.Empty,
			// NumOrder is 0 instead of Int32.MinValue, and both flags hold the enum's zero value
			// rather than the explicit Unknown. DateTime fields end up at DateTime.MinValue either
			// way.
			if( Object.Equals( reference, null ) ) {
				return;
			}//if

			//推荐编码
			m_strRecommendCode = reference.RecommendCode;
			//班级上课记录编码
			m_strClassrecordCode = reference.ClassrecordCode;
			//开始时间
			m_BeginTime = reference.BeginTime;
			//开始时间 开始
			m_FromBeginTime = reference.FromBeginTime;
			//开始时间 结束
			m_ToBeginTime = reference.ToBeginTime;
			//结束时间
			m_EndTime = reference.EndTime;
			//结束时间 开始
			m_FromEndTime = reference.FromEndTime;
			//结束时间 结束
			m_ToEndTime = reference.ToEndTime;
			//推荐人
			m_strRecommendMan = reference.RecommendMan;
			//推荐时间
			m_RecommendTime = reference.RecommendTime;
			//推荐时间 开始
			m_FromRecommendTime = reference.FromRecommendTime;
			//推荐时间 结束
			m_ToRecommendTime = reference.ToRecommendTime;
			//是否已推流
			m_IsExport = reference.IsExport;
			//位置
			m_nNumOrder = reference.NumOrder;
			//是否失效
			m_IsFail = reference.IsFail;
			//制单人
			m_strMakeMan = reference.MakeMan;
			//制单时间
			m_MakeTime = reference.MakeTime;
			//制单时间 开始
			m_FromMakeTime = reference.FromMakeTime;
			//制单时间 结束
			m_ToMakeTime = reference.ToMakeTime;
			//修改人
			m_strEditMan = reference.EditMan;
			//修改时间
			m_EditTime = reference.EditTime;
			//修改时间 开始
			m_FromEditTime = reference.FromEditTime;
			//修改时间 结束
			m_ToEditTime = reference.ToEditTime;
			//备注
			m_strRemark = reference.Remark;
		}//TBrRecommendVideo( TBrRecommendVideo reference )

		//序列化/反序列化构造函数
		protected TBrRecommendVideo( SerializationInfo info, StreamingContext context ) : base( info, context ) {
		}//TBrRecommendVideo( SerializationInfo info, StreamingContext context )

		//属性方法 推荐编码 读写属性
		public string RecommendCode {
			get{ return m_strRecommendCode; }
			// Every string setter trims its input, so "  R01 " is stored as "R01". A null value
			// throws a NullReferenceException from Trim. The constructors and the Deserialize/Load
			// methods write the fields directly, so values arriving that way are not trimmed.
			set{ m_strRecommendCode = value.Trim(); }
		}//RecommendCode

		//属性方法 班级上课记录编码 读写属性
		public string ClassrecordCode {
			get{ return m_strClassrecordCode; }
			// Same trimming rule as RecommendCode: surrounding whitespace is removed, and null
			// cannot be assigned through this setter.
			set{ m_strClassrecordCode = value.Trim(); }
		}//ClassrecordCode

		//属性方法 开始时间 读写属性
		public DateTime BeginTime {
			get{ return m_BeginTime; }
			// DateTime values are stored unchanged, with no check that EndTime is later than
			// BeginTime. DateTime.MinValue is the value the default constructor leaves here.
			set{ m_BeginTime = value; }
		}//BeginTime

		//属性方法 开始时间 开始 读写属性
		public DateTime FromBeginTime {
			// The From/To pair is never set by the default constructor, so both bounds start as
			// default(DateTime), which equals DateTime.MinValue. Nothing in this class checks that
			// From is not later than To.
			get{ return m_FromBeginTime; }
			set{ m_FromBeginTime = value; }
		}//FromBeginTime

		//属性方法 开始时间 结束 读写属性
		public DateTime ToBeginTime {
			get{ return m_ToBeginTime; }
			set{ m_ToBeginTime = value; }
		}//ToBeginTime

		//属性方法 结束时间 读写属性
		public DateTime EndTime {
			get{ return m_EndTime; }
			set{ m_EndTime = value; }
		}//EndTime

		//属性方法 结束时间 开始 读写属性
		public DateTime FromEndTime {
			get{ return m_FromEndTime; }
			set{ m_FromEndTime = value; }
		}//FromEndTime

		//属性方法 结束时间 结束 读写属性
		public DateTime ToEndTime {
			get{ return m_ToEndTime; }
			set{ m_ToEndTime = value; }
		}//ToEndTime

		//属性方法 推荐人 读写属性
		public string RecommendMan {
			get{ return m_strRecommendMan; }
			// Trimmed like the other string setters; assigning null throws.
			set{ m_strRecommendMan = value.Trim(); }
		}//RecommendMan

		//属性方法 推荐时间 读写属性
		public DateTime RecommendTime {
			get{ return m_RecommendTime; }
			set{ m_RecommendTime = value; }
		}//RecommendTime

		//属性方法 推荐时间 开始 读写属性
		public DateTime FromRecommendTime {
			get{ return m_FromRecommendTime; }
			set{ m_FromRecommendTime = value; }
		}//FromRecommendTime

		//属性方法 推荐时间 结束 读写属性
		public DateTime ToRecommendTime {
			get{ return m_ToRecommendTime; }
			set{ m_ToRecommendTime = value; }
		}//ToRecommendTime

		//属性方法 是否已推流 读写属性
		public CoBooleanType IsExport {
			// Uses CoBooleanType rather than bool, so the field can hold the Unknown member the
			// default constructor sets. A record read back from any format keeps whatever member
			// was stored.
			get{ return m_IsExport; }
			set{ m_IsExport = value; }
		}//IsExport

		//属性方法 位置 读写属性
		public int NumOrder {
			// The default constructor starts this at Int32.MinValue, so a position of 0 differs
			// from the initial value. No range check is made on assignment.
			get{ return m_nNumOrder; }
			set{ m_nNumOrder = value; }
		}//NumOrder

		//属性方法 是否失效 读写属性
		public CoBooleanType IsFail {
			get{ return m_IsFail; }
			set{ m_IsFail = value; }
		}//IsFail

		//属性方法 制单人 读写属性
		public string MakeMan {
			get{ return m_strMakeMan; }
			// Trimmed on assignment; assigning null throws a NullReferenceException.
			set{ m_strMakeMan = value.Trim(); }
		}//MakeMan

		//属性方法 制单时间 读写属性
		public DateTime MakeTime {
			get{ return m_MakeTime; }
			set{ m_MakeTime = value; }
		}//MakeTime

		//属性方法 制单时间 开始 读写属性
		public DateTime FromMakeTime {
			get{ return m_FromMakeTime; }
			set{ m_FromMakeTime = value; }
		}//FromMakeTime

		//属性方法 制单时间 结束 读写属性
		public DateTime ToMakeTime {
			get{ return m_ToMakeTime; }
			set{ m_ToMakeTime = value; }
		}//ToMakeTime

		//属性方法 修改人 读写属性
		public string EditMan {
			get{ return m_strEditMan; }
			// Trimmed on assignment like MakeMan; null is not accepted through this setter.
			set{ m_strEditMan = value.Trim(); }
		}//EditMan

		//属性方法 修改时间 读写属性
		public DateTime EditTime {
			get{ return m_EditTime; }
			set{ m_EditTime = value; }
		}//EditTime

		//属性方法 修改时间 开始 读写属性
		public DateTime FromEditTime {
			get{ return m_FromEditTime; }
			set{ m_FromEditTime = value; }
		}//FromEditTime

		//属性方法 修改时间 结束 读写属性
		public DateTime ToEditTime {
			get{ return m_ToEditTime; }
			set{ m_ToEditTime = value; }
		}//ToEditTime

		//属性方法 备注 读写属性
		public string Remark {
			get{ return m_strRemark; }
			// Trimmed on assignment; a remark of only spaces becomes String.Empty.
			set{ m_strRemark = value.Trim(); }
		}//Remark

		//反序列化
		protected override void Deserialize( SerializationInfo info, StreamingContext context ) {
			// Reads each field by name from SerializationInfo, so the order here does not matter,
			// but each key must match the one Serialize wrote. A key absent from the stream makes
			// the SerializationInfo getter throw a SerializationException, so data written before
			// a field existed will not load.
			m_strRecommendCode = info.GetString("RecommendCode");
			m_strClassrecordCode = info.GetString("ClassrecordCode");
			m_BeginTime = info.GetDateTime("BeginTime");
			m_FromBeginTime = info.GetDateTime("FromBeginTime");
			m_ToBeginTime = info.GetDateTime("ToBeginTime");
			m_EndTime = info.GetDateTime("EndTime");
			m_FromEndTime = info.GetDateTime("FromEndTime");
			m_ToEndTime = info.GetDateTime("ToEndTime");
			m_strRecommendMan = info.GetString("RecommendMan");
			m_RecommendTime = info.GetDateTime("RecommendTime");
			m_FromRecommendTime = info.GetDateTime("FromRecommendTime");
			m_ToRecommendTime = info.GetDateTime("ToRecommendTime");
			// The flag is fetched with GetValue and the requested type, then cast back to
			// CoBooleanType.
			m_IsExport = (CoBooleanType) info.GetValue("IsExport", typeof(CoBooleanType));
			// GetInt32 returns Int32.MinValue unchanged when that initial value was serialized.
			m_nNumOrder = info.GetInt32("NumOrder");
			m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
		}//Deserialize

		//序列化 
		protected override void Serialize( SerializationInfo info, StreamingContext context ) {
			// Writes all 24 fields under keys equal to the property names, with an explicit type
			// for each value. The key strings here must stay identical to those read in
			// Deserialize. Adding the same name twice makes SerializationInfo throw.
			info.AddValue("RecommendCode", m_strRecommendCode, typeof(string));
			info.AddValue("ClassrecordCode", m_strClassrecordCode, typeof(string));
			info.AddValue("BeginTime", m_BeginTime, typeof(DateTime));
			info.AddValue("FromBeginTime", m_FromBeginTime, typeof(DateTime));
			info.AddValue("ToBeginTime", m_ToBeginTime, typeof(DateTime));
			info.AddValue("EndTime", m_EndTime, typeof(DateTime));
			info.AddValue("FromEndTime", m_FromEndTime, typeof(DateTime));
			info.AddValue("ToEndTime", m_ToEndTime, typeof(DateTime));
			info.AddValue("RecommendMan", m_strRecommendMan, typeof(string));
			info.AddValue("RecommendTime", m_RecommendTime, typeof(DateTime));
			info.AddValue("FromRecommendTime", m_FromRecommendTime, typeof(DateTime));
			info.AddValue("ToRecommendTime", m_ToRecommendTime, typeof(DateTime));
			// Both CoBooleanType flags are stored with their declared type so Deserialize can
			// request the same type back.
			info.AddValue("IsExport", m_IsExport, typeof(CoBooleanType));
			info.AddValue("NumOrder", m_nNumOrder, typeof(int));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));
		}//Serialize

		//XML反序列化
		protected override void XmlDeserialize( XmlReader reader ) {
			// Reads the fields strictly in sequence. Each XmlSerializer consumes the next element
			// whose form matches its type (string, DateTime, int or CoBooleanType), and no field
			// name is involved. The order must mirror XmlSerialize exactly. For example, if
			// BeginTime and EndTime were swapped in only one of the two methods, both are
			// DateTime, so the read would succeed and silently exchange the two values.
			XmlSerializer xmlRecommendCode = new XmlSerializer(typeof(string));
			m_strRecommendCode = (string) xmlRecommendCode.Deserialize(reader);
			XmlSerializer xmlClassrecordCode = new XmlSerializer(typeof(string));
			m_strClassrecordCode = (string) xmlClassrecordCode.Deserialize(reader);
			XmlSerializer xmlBeginTime = new XmlSerializer(typeof(DateTime));
			m_BeginTime = (DateTime) xmlBeginTime.Deserialize(reader);
			XmlSerializer xmlFromBeginTime = new XmlSerializer(typeof(DateTime));
			m_FromBeginTime = (DateTime) xmlFromBeginTime.Deserialize(reader);
			XmlSerializer xmlToBeginTime = new XmlSerializer(typeof(DateTime));
			m_ToBeginTime = (DateTime) xmlToBeginTime.Deserialize(reader);
			XmlSerializer xmlEndTime = new XmlSerializer(typeof(DateTime));
			m_EndTime = (DateTime) xmlEndTime.Deserialize(reader);
			XmlSerializer xmlFromEndTime = new XmlSerializer(typeof(DateTime));
			m_FromEndTime = (DateTime) xmlFromEndTime.Deserialize(reader);
			XmlSerializer xmlToEndTime = new XmlSerializer(typeof(DateTime));
			m_ToEndTime = (DateTime) xmlToEndTime.Deserialize(reader);
			XmlSerializer xmlRecommendMan = new XmlSerializer(typeof(string));
			m_strRecommendMan = (string) xmlRecommendMan.Deserialize(reader);
			XmlSerializer xmlRecommendTime = new XmlSerializer(typeof(DateTime));
			m_RecommendTime = (DateTime) xmlRecommendTime.Deserialize(reader);
			XmlSerializer xmlFromRecommendTime = new XmlSerializer(typeof(DateTime));
			m_FromRecommendTime = (DateTime) xmlFromRecommendTime.Deserialize(reader);
			XmlSerializer xmlToRecommendTime = new XmlSerializer(typeof(DateTime));
			m_ToRecommendTime = (DateTime) xmlToRecommendTime.Deserialize(reader);
			// The two flags and NumOrder sit between the RecommendTime group and MakeMan.
			// Reordering them here without doing the same in XmlSerialize makes a reader of one
			// type meet an element of another.
			XmlSerializer xmlIsExport = new XmlSerializer(typeof(CoBooleanType));
			m_IsExport = (CoBooleanType) xmlIsExport.Deserialize(reader);
			XmlSerializer xmlNumOrder = new XmlSerializer(typeof(int));
			m_nNumOrder = (int) xmlNumOrder.Deserialize(reader);
			XmlSerializer xmlIsFail = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) xmlIsFail.Deserialize(reader);
			XmlSerializer xmlMakeMan = new XmlSerializer(typeof(string));
			m_strMakeMan = (string) xmlMakeMan.Deserialize(reader);
			XmlSerializer xmlMakeTime = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) xmlMakeTime.Deserialize(reader);
			XmlSerializer xmlFromMakeTime = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) xmlFromMakeTime.Deserialize(reader);
			XmlSerializer xmlToMakeTime = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) xmlToMakeTime.Deserialize(reader);
			XmlSerializer xmlEditMan = new XmlSerializer(typeof(string));
			m_strEditMan = (string) xmlEditMan.Deserialize(reader);
			XmlSerializer xmlEditTime = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) xmlEditTime.Deserialize(reader);
			XmlSerializer xmlFromEditTime = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) xmlFromEditTime.Deserialize(reader);
			XmlSerializer xmlToEditTime = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) xmlToEditTime.Deserialize(reader);
			// Remark is the last field read, so the reader is left just after the Remark element.
			XmlSerializer xmlRemark = new XmlSerializer(typeof(string));
			m_strRemark = (string) xmlRemark.Deserialize(reader);
		}//XmlDeserialize

		//XML序列化
		protected override void XmlSerialize( XmlWriter writer ) {
			// Writes each field as a separate element to the same writer, in a fixed order, with a
			// new XmlSerializer created per field. The result is a flat series of typed elements
			// that only the sequence in XmlDeserialize can map back to fields.
			XmlSerializer xmlRecommendCode = new XmlSerializer(typeof(string));
			xmlRecommendCode.Serialize(writer, m_strRecommendCode);
			XmlSerializer xmlClassrecordCode = new XmlSerializer(typeof(string));
			xmlClassrecordCode.Serialize(writer, m_strClassrecordCode);
			XmlSerializer xmlBeginTime = new XmlSerializer(typeof(DateTime));
			xmlBeginTime.Serialize(writer, m_BeginTime);
			XmlSerializer xmlFromBeginTime = new XmlSerializer(typeof(DateTime));
			xmlFromBeginTime.Serialize(writer, m_FromBeginTime);
			XmlSerializer xmlToBeginTime = new XmlSerializer(typeof(DateTime));
			xmlToBeginTime.Serialize(writer, m_ToBeginTime);
			XmlSerializer xmlEndTime = new XmlSerializer(typeof(DateTime));
			xmlEndTime.Serialize(writer, m_EndTime);
			XmlSerializer xmlFromEndTime = new XmlSerializer(typeof(DateTime));
			xmlFromEndTime.Serialize(writer, m_FromEndTime);
			XmlSerializer xmlToEndTime = new XmlSerializer(typeof(DateTime));
			xmlToEndTime.Serialize(writer, m_ToEndTime);
			XmlSerializer xmlRecommendMan = new XmlSerializer(typeof(string));
			xmlRecommendMan.Serialize(writer, m_strRecommendMan);
			XmlSerializer xmlRecommendTime = new XmlSerializer(typeof(DateTime));
			xmlRecommendTime.Serialize(writer, m_RecommendTime);
			XmlSerializer xmlFromRecommendTime = new XmlSerializer(typeof(DateTime));
			xmlFromRecommendTime.Serialize(writer, m_FromRecommendTime);
			XmlSerializer xmlToRecommendTime = new XmlSerializer(typeof(DateTime));
			xmlToRecommendTime.Serialize(writer, m_ToRecommendTime);
			// The flag is written through an XmlSerializer for CoBooleanType, so its XML form is
			// whatever that serializer produces for the type. XmlDeserialize must read it back
			// with the same type at the same position.
			XmlSerializer xmlIsExport = new XmlSerializer(typeof(CoBooleanType));
			xmlIsExport.Serialize(writer, m_IsExport);
			XmlSerializer xmlNumOrder = new XmlSerializer(typeof(int));
			xmlNumOrder.Serialize(writer, m_nNumOrder);
			XmlSerializer xmlIsFail = new XmlSerializer(typeof(CoBooleanType));
			xmlIsFail.Serialize(writer, m_IsFail);
			XmlSerializer xmlMakeMan = new XmlSerializer(typeof(string));
			xmlMakeMan.Serialize(writer, m_strMakeMan);
			XmlSerializer xmlMakeTime = new XmlSerializer(typeof(DateTime));
			xmlMakeTime.Serialize(writer, m_MakeTime);
			XmlSerializer xmlFromMakeTime = new XmlSerializer(typeof(DateTime));
			xmlFromMakeTime.Serialize(writer, m_FromMakeTime);
			XmlSerializer xmlToMakeTime = new XmlSerializer(typeof(DateTime));
			xmlToMakeTime.Serialize(writer, m_ToMakeTime);
			XmlSerializer xmlEditMan = new XmlSerializer(typeof(string));
			xmlEditMan.Serialize(writer, m_strEditMan);
			XmlSerializer xmlEditTime = new XmlSerializer(typeof(DateTime));
			xmlEditTime.Serialize(writer, m_EditTime);
			XmlSerializer xmlFromEditTime = new XmlSerializer(typeof(DateTime));
			xmlFromEditTime.Serialize(writer, m_FromEditTime);
			XmlSerializer xmlToEditTime = new XmlSerializer(typeof(DateTime));
			xmlToEditTime.Serialize(writer, m_ToEditTime);
			XmlSerializer xmlRemark = new XmlSerializer(typeof(string));
			// Remark closes the sequence and must stay last to match XmlDeserialize.
			xmlRemark.Serialize(writer, m_strRemark);
		}//XmlSerialize

		//克隆
		public override object Clone() {
			// Builds the copy through the copy constructor, which takes all 24 fields from this
			// instance. That constructor calls base() rather than copying from this object, so any
			// state held by TBoDatum itself is not carried over by it.
			return new TBrRecommendVideo( this );
		}//Clone

		//保存到Json对象
		protected override void SaveToJsonElement(Hashtable element){
			// Stores each field into the hashtable under the same key names used by Serialize,
			// using the base helpers for each value kind: string, DateTime, integer or
			// CoBooleanType. Sentinel values such as Int32.MinValue for NumOrder and
			// DateTime.MinValue are passed to the helpers as they are.
			JsonSetString(element, "RecommendCode", m_strRecommendCode);
			JsonSetString(element, "ClassrecordCode", m_strClassrecordCode);
			JsonSetDateTime(element, "BeginTime", m_BeginTime);
			JsonSetDateTime(element, "FromBeginTime", m_FromBeginTime);
			JsonSetDateTime(element, "ToBeginTime", m_ToBeginTime);
			JsonSetDateTime(element, "EndTime", m_EndTime);
			JsonSetDateTime(element, "FromEndTime", m_FromEndTime);
			JsonSetDateTime(element, "ToEndTime", m_ToEndTime);
			JsonSetString(element, "RecommendMan", m_strRecommendMan);
			JsonSetDateTime(element, "RecommendTime", m_RecommendTime);
			JsonSetDateTime(element, "FromRecommendTime", m_FromRecommendTime);
			JsonSetDateTime(element, "ToRecommendTime", m_ToRecommendTime);
			JsonSetBooleanType(element, "IsExport", m_IsExport);
			// NumOrder is passed as an integer even when it still holds the Int32.MinValue set by
			// the default constructor.
			JsonSetInteger(element, "NumOrder", m_nNumOrder);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
		}//SaveToJsonElement

		//从Json对象加载
		protected override void LoadFromJsonElement(Hashtable element){
			// Loads each field from the hashtable by key through the matching base helper,
			// assigning the fields directly. Loaded strings therefore skip the trimming the
			// property setters apply. The keys here must match SaveToJsonElement so a saved record
			// loads back into the same fields.
			m_strRecommendCode = JsonGetString(element, "RecommendCode");
			m_strClassrecordCode = JsonGetString(element, "ClassrecordCode");
			m_BeginTime = JsonGetDateTime(element, "BeginTime");
			m_FromBeginTime = JsonGetDateTime(element, "FromBeginTime");
			m_ToBeginTime = JsonGetDateTime(element, "ToBeginTime");
			m_EndTime = JsonGetDateTime(element, "EndTime");
			m_FromEndTime = JsonGetDateTime(element, "FromEndTime");
			m_ToEndTime = JsonGetDateTime(element, "ToEndTime");
			m_strRecommendMan = JsonGetString(element, "RecommendMan");
			m_RecommendTime = JsonGetDateTime(element, "RecommendTime");
			m_FromRecommendTime = JsonGetDateTime(element, "FromRecommendTime");
			m_ToRecommendTime = JsonGetDateTime(element, "ToRecommendTime");
			m_IsExport = JsonGetBooleanType(element, "IsExport");
			m_nNumOrder = JsonGetInteger(element, "NumOrder");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Remark is the last key read; a field added to SaveToJsonElement also needs a
			// matching line here or it will not load.
			m_strRemark = JsonGetString(element, "Remark");
		}//LoadFromJsonElement
	}//TBrRecommendVideo
#endregion//优播推荐表数据类 TBrRecommendVideo

}//Galnolor.EpsInterface.RecommendVideo
