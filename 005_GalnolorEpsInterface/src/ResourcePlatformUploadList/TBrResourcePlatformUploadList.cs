/*
 * Holds one upload-history row for a resource platform as a TBoDatum, with get/set properties over
 * private fields. It converts that row to and from three forms through TBoDatum overrides:
 * SerializationInfo key/value pairs, a sequence of XML elements, and a Hashtable handled by
 * inherited JSON helpers. Five values (FileSize, UploadTime, MakeTime, EditTime, AutoId) each have
 * a From and a To companion field that travels through every form alongside them. A new field has
 * to be added to both constructors and all six conversion overrides, and the XML pair must keep
 * the same field order on both sides.
 */
using System;
using System.Data;
using System.Xml;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization
;
using Newtonsoft.Json;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourcePlatformUploadList
{
	/// <summary>
	/// 服务上传历史记录数据表
	/// </summary>
	[Serializable]
	public class TBrResourcePlatformUploadList : TBoDatum
	{
		#region 自定义属性...

		/// <summary>
		/// Text fields start as String.Empty, and their property setters trim whitespace, so a
		/// value set through a property never keeps leading or trailing spaces.
		/// </summary>
		private String m_strListCode;
		private String m_strUploadCode;
		/// <summary>
		/// FileSize and its From/To companions are Decimal and start at Decimal.MinValue in the
		/// parameterless constructor, a value set apart from any non-negative size.
		/// </summary>
		private Decimal m_decFileSize;
		private Decimal m_decFromFileSize;
		private Decimal m_decToFileSize;
		private String m_strFileCode;
		/// <summary>
		/// UploadTime, MakeTime and EditTime are set to DateTime.MinValue explicitly. Their From/To
		/// companions are never assigned in the parameterless constructor, but they hold
		/// default(DateTime), which is that same DateTime.MinValue.
		/// </summary>
		private DateTime m_UploadTime;
		private DateTime m_FromUploadTime;
		private DateTime m_ToUploadTime;
		private String m_strOldName;
		private String m_strFileName;
		/// <summary>
		/// 是否已同步到文件服务器
		/// </summary>
		private CoEnumerateInteger m_UploadState;
		private String m_strExceptionInfo;
		private String m_strMakeMan;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private String m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private String m_strRemark;
		/// <summary>
		/// Both CoBooleanType flags start as CoBooleanType.Unknown, so a reader of IsDelete or
		/// IsFail sees Unknown until something assigns them.
		/// </summary>
		private CoBooleanType m_IsDelete;
		/// <summary>
		/// 是否失败过
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// AutoId, FromAutoId and ToAutoId are separate Int64 fields starting at Int64.MinValue; no
		/// code here orders them or checks one against another.
		/// </summary>
		private Int64 m_lAutoId;
		private Int64 m_lFromAutoId;
		private Int64 m_lToAutoId;
		#endregion

		#region 构造函数...

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrResourcePlatformUploadList()
		{
			// Sets the starting values: empty text, MinValue for the numeric fields and the three
			// main times, and Unknown for the enum-typed fields.
			m_strListCode = String.Empty;
			m_strUploadCode = String.Empty;
			m_decFileSize = Decimal.MinValue;
			m_decFromFileSize = Decimal.MinValue;
			m_decToFileSize = Decimal.MinValue;
			m_strFileCode = String.Empty;
			m_UploadTime = DateTime.MinValue;
			m_strOldName = String.Empty;
			m_strFileName = String.Empty;
			m_UploadState = CoEnumerateInteger.Unknown;
			m_strExceptionInfo = String.Empty;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_lAutoId = Int64.MinValue;
			m_lFromAutoId = Int64.MinValue;
			m_lToAutoId = Int64.MinValue;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrResourcePlatformUploadList(TBrResourcePlatformUploadList reference)
		{
			// A null reference returns before any copying. Every field then keeps its CLR default
			// (null strings, zero numbers, default values) rather than the starting values the
			// parameterless constructor sets, because this constructor does not chain to that one.
			if(reference == null) return;
			// Copies field by field from the private members of reference, From/To companions
			// included, so Clone yields an object whose properties all read the same as the
			// source.
			m_strListCode = reference.m_strListCode;
			m_strUploadCode = reference.m_strUploadCode;
			m_decFileSize = reference.m_decFileSize;
			m_decFromFileSize = reference.m_decFromFileSize;
			m_decToFileSize = reference.m_decToFileSize;
			m_strFileCode = reference.m_strFileCode;
			m_UploadTime = reference.m_UploadTime;
			m_FromUploadTime = reference.m_FromUploadTime;
			m_ToUploadTime = reference.m_ToUploadTime;
			m_strOldName = reference.m_strOldName;
			m_strFileName = reference.m_strFileName;
			m_UploadState = reference.m_UploadState;
			m_strExceptionInfo = reference.m_strExceptionInfo;
			m_strMakeMan = reference.m_strMakeMan;
			m_MakeTime = reference.m_MakeTime;
			m_FromMakeTime = reference.m_FromMakeTime;
			m_ToMakeTime = reference.m_ToMakeTime;
			m_strEditMan = reference.m_strEditMan;
			m_EditTime = reference.m_EditTime;
			m_FromEditTime = reference.m_FromEditTime;
			m_ToEditTime = reference.m_ToEditTime;
			m_strRemark = reference.m_strRemark;
			m_IsDelete = reference.m_IsDelete;
			m_IsFail = reference.m_IsFail;
			m_lAutoId = reference.m_lAutoId;
			m_lFromAutoId = reference.m_lFromAutoId;
			m_lToAutoId = reference.m_lToAutoId;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		protected TBrResourcePlatformUploadList(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 属性...

		/// <summary>
		/// 列表代码
		/// </summary>
		public String ListCode
		{
			get
			{
				return m_strListCode;
			}
			set
			{
				// Trim throws NullReferenceException when value is null, so callers must pass a
				// string; for example " L001 " is stored as "L001". Every other string setter
				// below behaves the same way.
				m_strListCode = value.Trim();
			}
		}

		/// <summary>
		/// 上传代码
		/// </summary>
		public String UploadCode
		{
			get
			{
				return m_strUploadCode;
			}
			set
			{
				m_strUploadCode = value.Trim();
			}
		}

		/// <summary>
		/// 文件大小
		/// </summary>
		public Decimal FileSize
		{
			get
			{
				return m_decFileSize;
			}
			set
			{
				// No check ties FileSize to FromFileSize or ToFileSize; each of the three is
				// stored as given, negative values included.
				m_decFileSize = value;
			}
		}

		/// <summary>
		/// 起始文件大小
		/// </summary>
		public Decimal FromFileSize
		{
			get
			{
				return m_decFromFileSize;
			}
			set
			{
				m_decFromFileSize = value;
			}
		}

		/// <summary>
		/// 终止文件大小
		/// </summary>
		public Decimal ToFileSize
		{
			get
			{
				return m_decToFileSize;
			}
			set
			{
				m_decToFileSize = value;
			}
		}

		/// <summary>
		/// 文件代码
		/// </summary>
		public String FileCode
		{
			get
			{
				return m_strFileCode;
			}
			set
			{
				m_strFileCode = value.Trim();
			}
		}

		/// <summary>
		/// 上传时间
		/// </summary>
		public DateTime UploadTime
		{
			get
			{
				return m_UploadTime;
			}
			set
			{
				m_UploadTime = value;
			}
		}

		/// <summary>
		/// 起始上传时间
		/// </summary>
		public DateTime FromUploadTime
		{
			get
			{
				return m_FromUploadTime;
			}
			set
			{
				// FromUploadTime is not compared with ToUploadTime, so a From later than its To is
				// stored unchanged.
				m_FromUploadTime = value;
			}
		}

		/// <summary>
		/// 终止上传时间
		/// </summary>
		public DateTime ToUploadTime
		{
			get
			{
				return m_ToUploadTime;
			}
			set
			{
				m_ToUploadTime = value;
			}
		}

		/// <summary>
		/// 文件初始名称
		/// </summary>
		public String OldName
		{
			get
			{
				return m_strOldName;
			}
			set
			{
				m_strOldName = value.Trim();
			}
		}

		/// <summary>
		/// 文件名称
		/// </summary>
		public String FileName
		{
			get
			{
				return m_strFileName;
			}
			set
			{
				m_strFileName = value.Trim();
			}
		}

		/// <summary>
		/// 是否已同步到文件服务器
		/// </summary>
		public CoEnumerateInteger UploadState
		{
			get
			{
				return m_UploadState;
			}
			set
			{
				// Stored as given; the Unknown set by the parameterless constructor stays until
				// something assigns this.
				m_UploadState = value;
			}
		}

		/// <summary>
		/// 异常信息
		/// </summary>
		public String ExceptionInfo
		{
			get
			{
				return m_strExceptionInfo;
			}
			set
			{
				// Like the other text setters this trims, so an exception message set here also
				// loses trailing newlines, and a null message throws.
				m_strExceptionInfo = value.Trim();
			}
		}

		/// <summary>
		/// 备案人
		/// </summary>
		public String MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				m_strMakeMan = value.Trim();
			}
		}

		/// <summary>
		/// 备案时间
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				m_MakeTime = value;
			}
		}

		/// <summary>
		/// 起始备案时间
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				m_FromMakeTime = value;
			}
		}

		/// <summary>
		/// 终止备案时间
		/// </summary>
		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			set
			{
				m_ToMakeTime = value;
			}
		}

		/// <summary>
		/// 编辑人
		/// </summary>
		public String EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{
				m_strEditMan = value.Trim();
			}
		}

		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				m_EditTime = value;
			}
		}

		/// <summary>
		/// 起始编辑时间
		/// </summary>
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				m_FromEditTime = value;
			}
		}

		/// <summary>
		/// 终止编辑时间
		/// </summary>
		public DateTime ToEditTime
		{
			get
			{
				return m_ToEditTime;
			}
			set
			{
				m_ToEditTime = value;
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		public String Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				m_strRemark = value.Trim();
			}
		}

		/// <summary>
		/// 是否已删除
		/// </summary>
		public CoBooleanType IsDelete
		{
			get
			{
				return m_IsDelete;
			}
			set
			{
				m_IsDelete = value;
			}
		}

		/// <summary>
		/// 是否失败过
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				m_IsFail = value;
			}
		}

		/// <summary>
		/// A plain Int64 pass-through over m_lAutoId. It starts at Int64.MinValue from the
		/// parameterless constructor and is written under the key "AutoId" in every conversion.
		/// </summary>
		public Int64 AutoId
		{
			get
			{
				return m_lAutoId;
			}
			set
			{
				m_lAutoId = value;
			}
		}

		/// <summary>
		/// 起始
		/// </summary>
		public Int64 FromAutoId
		{
			get
			{
				return m_lFromAutoId;
			}
			set
			{
				m_lFromAutoId = value;
			}
		}

		/// <summary>
		/// 终止
		/// </summary>
		public Int64 ToAutoId
		{
			get
			{
				return m_lToAutoId;
			}
			set
			{
				m_lToAutoId = value;
			}
		}
		#endregion

		#region 自定义方法...

		/// <summary>
		/// 反序列化
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads each field by key name. Order does not matter here, but each key must match
			// the one Serialize wrote exactly; a missing key makes SerializationInfo throw
			// SerializationException, and any fields assigned before it stay overwritten. Values
			// go straight into fields, bypassing the trimming setters.
			m_strListCode = info.GetString("ListCode");
			m_strUploadCode = info.GetString("UploadCode");
			m_decFileSize = info.GetDecimal("FileSize");
			m_decFromFileSize = info.GetDecimal("FromFileSize");
			m_decToFileSize = info.GetDecimal("ToFileSize");
			m_strFileCode = info.GetString("FileCode");
			m_UploadTime = info.GetDateTime("UploadTime");
			m_FromUploadTime = info.GetDateTime("FromUploadTime");
			m_ToUploadTime = info.GetDateTime("ToUploadTime");
			m_strOldName = info.GetString("OldName");
			m_strFileName = info.GetString("FileName");
			// Enum-typed fields are read through GetValue with their declared type plus a cast,
			// since SerializationInfo has no typed getter for them.
			m_UploadState = (CoEnumerateInteger)info.GetValue("UploadState",typeof(CoEnumerateInteger));
			m_strExceptionInfo = info.GetString("ExceptionInfo");
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete",typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
			m_lAutoId = info.GetInt64("AutoId");
			m_lFromAutoId = info.GetInt64("FromAutoId");
			m_lToAutoId = info.GetInt64("ToAutoId");
		}

		/// <summary>
		/// 序列化
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Writes every field, From/To companions included, under a key equal to its property
			// name. Each key needs a matching read in Deserialize, and AddValue throws if the same
			// key is added twice.
			info.AddValue("ListCode",m_strListCode,typeof(String));
			info.AddValue("UploadCode",m_strUploadCode,typeof(String));
			info.AddValue("FileSize",m_decFileSize,typeof(Decimal));
			info.AddValue("FromFileSize",m_decFromFileSize,typeof(Decimal));
			info.AddValue("ToFileSize",m_decToFileSize,typeof(Decimal));
			info.AddValue("FileCode",m_strFileCode,typeof(String));
			info.AddValue("UploadTime",m_UploadTime,typeof(DateTime));
			info.AddValue("FromUploadTime",m_FromUploadTime,typeof(DateTime));
			info.AddValue("ToUploadTime",m_ToUploadTime,typeof(DateTime));
			info.AddValue("OldName",m_strOldName,typeof(String));
			info.AddValue("FileName",m_strFileName,typeof(String));
			info.AddValue("UploadState",m_UploadState,typeof(CoEnumerateInteger));
			info.AddValue("ExceptionInfo",m_strExceptionInfo,typeof(String));
			info.AddValue("MakeMan",m_strMakeMan,typeof(String));
			info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan,typeof(String));
			info.AddValue("EditTime",m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",m_strRemark,typeof(String));
			info.AddValue("IsDelete",m_IsDelete,typeof(CoBooleanType));
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
			info.AddValue("AutoId",m_lAutoId,typeof(Int64));
			info.AddValue("FromAutoId",m_lFromAutoId,typeof(Int64));
			info.AddValue("ToAutoId",m_lToAutoId,typeof(Int64));
		}

		/// <summary>
		/// XML反序列化
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// Reads fields purely by position: each Deserialize call consumes the next element
			// from reader. The type and order here must therefore mirror XmlSerialize exactly.
			// Swapping two String reads would silently exchange their values, while a type
			// mismatch makes XmlSerializer throw InvalidOperationException.
			XmlSerializer serializer;
			// A serializer built for String expects a root element named string, so ListCode comes
			// from the first such element, UploadCode from the next, and so on.
			serializer = new XmlSerializer(typeof(String));
			m_strListCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strUploadCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(Decimal));
			m_decFileSize = (Decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(Decimal));
			m_decFromFileSize = (Decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(Decimal));
			m_decToFileSize = (Decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strFileCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_UploadTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromUploadTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToUploadTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strOldName = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strFileName = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// Enum-typed fields are read with serializers built for their own types, matching how
			// XmlSerialize wrote them.
			m_UploadState = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strExceptionInfo = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strEditMan = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strRemark = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			// The three Int64 fields are read last, so a stream that ends after IsFail throws on
			// AutoId after every earlier field has already been overwritten.
			serializer = new XmlSerializer(typeof(Int64));
			m_lAutoId = (Int64)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(Int64));
			m_lFromAutoId = (Int64)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(Int64));
			m_lToAutoId = (Int64)serializer.Deserialize(reader);
		}

		/// <summary>
		/// XML序列化
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// Writes one root element per field in a fixed order. The elements are named after the
			// value's type, not the property, so XmlDeserialize can only rely on this order, and a
			// new field must go in at the same position in both methods.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer,m_strListCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer,m_strUploadCode);
			serializer = new XmlSerializer(typeof(Decimal));
			// A FileSize still at Decimal.MinValue is written as that full value, so the starting
			// value survives the XML round trip.
			serializer.Serialize(writer,m_decFileSize);
			serializer = new XmlSerializer(typeof(Decimal));
			serializer.Serialize(writer,m_decFromFileSize);
			serializer = new XmlSerializer(typeof(Decimal));
			serializer.Serialize(writer,m_decToFileSize);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer,m_strFileCode);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_UploadTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromUploadTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToUploadTime);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer,m_strOldName);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer,m_strFileName);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer,m_UploadState);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer,m_strExceptionInfo);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer,m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToMakeTime);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer,m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToEditTime);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer,m_strRemark);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer,m_IsDelete);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer,m_IsFail);
			serializer = new XmlSerializer(typeof(Int64));
			serializer.Serialize(writer,m_lAutoId);
			serializer = new XmlSerializer(typeof(Int64));
			serializer.Serialize(writer,m_lFromAutoId);
			serializer = new XmlSerializer(typeof(Int64));
			serializer.Serialize(writer,m_lToAutoId);
		}

		/// <summary>
		/// 克隆
		/// </summary>
		public override object Clone()
		{
			// Delegates to the copy constructor, so the result is a new object of this exact type
			// with the From/To companions copied as well.
			return new TBrResourcePlatformUploadList(this);
		}

		/// <summary>
		/// 内存中的数据存到Json元素
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Puts each field into element under its property name through typed Json helpers
			// inherited from the base class. LoadFromJsonElement reads the same keys, so the two
			// lists must stay in step, key for key.
			JsonSetString(element,"ListCode",m_strListCode);
			JsonSetString(element,"UploadCode",m_strUploadCode);
			JsonSetDecimal(element,"FileSize",m_decFileSize);
			JsonSetDecimal(element,"FromFileSize",m_decFromFileSize);
			JsonSetDecimal(element,"ToFileSize",m_decToFileSize);
			JsonSetString(element,"FileCode",m_strFileCode);
			JsonSetDateTime(element,"UploadTime",m_UploadTime);
			JsonSetDateTime(element,"FromUploadTime",m_FromUploadTime);
			JsonSetDateTime(element,"ToUploadTime",m_ToUploadTime);
			JsonSetString(element,"OldName",m_strOldName);
			JsonSetString(element,"FileName",m_strFileName);
			JsonSetEnumerateInteger(element,"UploadState",m_UploadState);
			JsonSetString(element,"ExceptionInfo",m_strExceptionInfo);
			JsonSetString(element,"MakeMan",m_strMakeMan);
			JsonSetDateTime(element,"MakeTime",m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
			JsonSetString(element,"EditMan",m_strEditMan);
			JsonSetDateTime(element,"EditTime",m_EditTime);
			JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
			JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
			JsonSetString(element,"Remark",m_strRemark);
			JsonSetBooleanType(element,"IsDelete",m_IsDelete);
			JsonSetBooleanType(element,"IsFail",m_IsFail);
			JsonSetLong(element,"AutoId",m_lAutoId);
			JsonSetLong(element,"FromAutoId",m_lFromAutoId);
			JsonSetLong(element,"ToAutoId",m_lToAutoId);
		}

		/// <summary>
		/// Json元素中的数据加载到内存
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Assigns straight to fields, so text loaded from JSON is not trimmed the way the
			// property setters trim it. What a missing key produces is decided by the inherited
			// JsonGet helpers, not here.
			m_strListCode = JsonGetString(element,"ListCode");
			m_strUploadCode = JsonGetString(element,"UploadCode");
			m_decFileSize = JsonGetDecimal(element,"FileSize");
			m_decFromFileSize = JsonGetDecimal(element,"FromFileSize");
			m_decToFileSize = JsonGetDecimal(element,"ToFileSize");
			m_strFileCode = JsonGetString(element,"FileCode");
			m_UploadTime = JsonGetDateTime(element,"UploadTime");
			m_FromUploadTime = JsonGetDateTime(element,"FromUploadTime");
			m_ToUploadTime = JsonGetDateTime(element,"ToUploadTime");
			m_strOldName = JsonGetString(element,"OldName");
			m_strFileName = JsonGetString(element,"FileName");
			m_UploadState = JsonGetEnumerateInteger(element,"UploadState");
			m_strExceptionInfo = JsonGetString(element,"ExceptionInfo");
			m_strMakeMan = JsonGetString(element,"MakeMan");
			m_MakeTime = JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime = JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan = JsonGetString(element,"EditMan");
			m_EditTime = JsonGetDateTime(element,"EditTime");
			m_FromEditTime = JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime = JsonGetDateTime(element,"ToEditTime");
			m_strRemark = JsonGetString(element,"Remark");
			m_IsDelete = JsonGetBooleanType(element,"IsDelete");
			m_IsFail = JsonGetBooleanType(element,"IsFail");
			m_lAutoId = JsonGetLong(element,"AutoId");
			m_lFromAutoId = JsonGetLong(element,"FromAutoId");
			m_lToAutoId = JsonGetLong(element,"ToAutoId");
		}
		#endregion

	}
}
