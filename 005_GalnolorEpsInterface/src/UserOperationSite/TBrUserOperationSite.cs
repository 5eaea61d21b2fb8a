/*
 * Holds one user-to-site record: an id, a user type, a user code and a site code, two
 * CoBooleanType flags, creator and editor names with their timestamps, a From/To timestamp pair
 * beside each of those timestamps, and a remark. The class derives from TBoDatum and overrides its
 * binary, XML and JSON hooks. Each hook writes and reads the same fifteen values in the same
 * order, so a value saved by one hook round-trips through its matching reader. Clone goes through
 * the copy constructor. String setters trim their input, but every loader assigns fields directly
 * and keeps whatever whitespace the source held.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;


namespace Galnolor.EpsInterface.UserOperationSite
{
	/// <summary>
	/// Marked Serializable so binary formatters accept the type; the protected constructor taking
	/// SerializationInfo is the entry point for that path.
	/// </summary>
	[Serializable]
	public class TBrUserOperationSite : TBoDatum
	{
		// ==============================================
		// = Constructors                               =
		// ==============================================
		/// <summary>
		/// 缺省构造函数 
		/// </summary>
        public TBrUserOperationSite()
			: base()
		{
			// Strings start as String.Empty rather than null, so a fresh instance can be read,
			// compared or serialized without null checks on its strings.
			m_strId = String.Empty;
			m_strUserType = String.Empty;
			m_strUserCode = String.Empty;
			m_strSiteCode = String.Empty;
			// Both flags start at Unknown rather than at a true or false value, so an untouched
			// record is distinguishable from one that was explicitly set.
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			// Only MakeTime and EditTime are assigned here, but the From/To fields keep
			// default(DateTime), which equals DateTime.MinValue, so all six timestamps start
			// equal.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// 复制构造函数 
		/// </summary>
		/// <param name="reference">被复制者</param>
        public TBrUserOperationSite(TBrUserOperationSite reference)
		{
			// A null reference returns early and leaves every field at its type default. Strings
			// are then null instead of empty and flags hold the enum's zero value, so this differs
			// from the parameterless constructor.
			if (null == reference) return;

			// Values are read through the getters, which return the fields unchanged, so nothing
			// is trimmed a second time. Strings are immutable, so the copy and the original can
			// share them.
			m_strId = reference.Id;
			m_strUserType = reference.UserType;
			m_strUserCode = reference.UserCode;
			m_strSiteCode = reference.SiteCode;
			m_IsDelete = reference.IsDelete;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// The From/To pairs are copied too, so a clone keeps values the default constructor
			// never sets.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
		}

		/// <summary>
		/// 序列构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrUserOperationSite(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}


		// ==============================================
		// = Attributes Define                           =
		// ==============================================

// Tb_Operation_Site_Right string Id 操作站点ID


		private String m_strId;
// Tb_Operation_Site_Right nvarchar UserType 用户类型


		private String m_strUserType;
// Tb_Operation_Site_Right nvarchar UserCode 用户编码


		private String m_strUserCode;
// Tb_Operation_Site_Right nvarchar SiteCode 站点编码


		private String m_strSiteCode;
		
		
// Tb_Operation_Site_Right bit IsDelete 删除标志


		private CoBooleanType m_IsDelete;
		
		
// Tb_Operation_Site_Right bit IsFail 是否失效


		private CoBooleanType m_IsFail;
// Tb_Operation_Site_Right nvarchar MakeMan 录入人


		private String m_strMakeMan;
// Tb_Operation_Site_Right datetime MakeTime 录入日期时间


		private DateTime m_MakeTime;
		/// <summary>
		/// Unlike the neighbouring fields, this pair has no column comment. It is plain storage
		/// with no check that From is not later than To, and it travels through every serialization
		/// format right after MakeTime.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		
// Tb_Operation_Site_Right nvarchar EditMan 修改人


		private String m_strEditMan;
		
// Tb_Operation_Site_Right datetime EditTime 修改日期时间


		private DateTime m_EditTime;
		/// <summary>
		/// Same pattern as the make-time pair: stored as given, unchecked, and serialized directly
		/// after EditTime.
		/// </summary>
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
// Tb_Operation_Site_Right nvarchar Remark 备注


		private String m_strRemark;


		// ==============================================
		// = Properties  Define                          =
		// ==============================================	
// Tb_Operation_Site_Right string Id 操作站点ID
	/// <summary>
	/// 操作站点ID
	/// </summary>
public String Id
{
	set
	{
		// Trim removes outer whitespace, so "  S01 " is stored as "S01". Passing null throws
		// NullReferenceException, because Trim is called on the value; the same holds for every
		// trimming string setter in this class.
		m_strId = value.Trim();
	}
	
	get
	{
		return m_strId;
	}
}

// Tb_Operation_Site_Right nvarchar UserType 用户类型
	/// <summary>
	/// 用户类型
	/// </summary>
public String UserType
{
	set
	{
		// Trimmed like Id, so two user types differing only by surrounding spaces end up equal
		// once set through this property.
		m_strUserType = value.Trim();
	}
	
	get
	{
		return m_strUserType;
	}
}

// Tb_Operation_Site_Right nvarchar UserCode 用户编码
	/// <summary>
	/// 用户编码
	/// </summary>
public String UserCode
{
	set
	{
		m_strUserCode = value.Trim();
	}
	
	get
	{
		return m_strUserCode;
	}
}

// Tb_Operation_Site_Right nvarchar SiteCode 站点编码
	/// <summary>
	/// 站点编码
	/// </summary>
public String SiteCode
{
	set
	{
		m_strSiteCode = value.Trim();
	}
	
	get
	{
		return m_strSiteCode;
	}
}

	
// Tb_Operation_Site_Right bit IsDelete 删除标志
	/// <summary>
	/// 删除标志
	/// </summary>
public CoBooleanType IsDelete
{
	set
	{
		// Flags are stored exactly as given, with no validation against the enum's defined
		// members.
		m_IsDelete = value;
	}
	
	get
	{
		return m_IsDelete;
	}
}

	
// Tb_Operation_Site_Right bit IsFail 是否失效
	/// <summary>
	/// 是否失效
	/// </summary>
public CoBooleanType IsFail
{
	set
	{
		m_IsFail = value;
	}
	
	get
	{
		return m_IsFail;
	}
}

// Tb_Operation_Site_Right nvarchar MakeMan 录入人
	/// <summary>
	/// 录入人
	/// </summary>
public String MakeMan
{
	set
	{
		m_strMakeMan = value.Trim();
	}
	
	get
	{
		return m_strMakeMan;
	}
}

// Tb_Operation_Site_Right datetime MakeTime 录入日期时间
	/// <summary>
	/// 录入日期时间
	/// </summary>
public DateTime MakeTime
{
	set
	{
		// Timestamps are stored as given; no DateTimeKind conversion or rounding happens here or
		// in any serializer below.
		m_MakeTime = value;
	}
	
	get
	{
		return m_MakeTime;
	}
}
public DateTime FromMakeTime
{
	set
	{
		m_FromMakeTime = value;
	}
	
	get
	{
		return m_FromMakeTime;
	}
}
public DateTime ToMakeTime
{
	set
	{
		m_ToMakeTime = value;
	}
	
	get
	{
		return m_ToMakeTime;
	}
}

	
// Tb_Operation_Site_Right nvarchar EditMan 修改人
	/// <summary>
	/// 修改人
	/// </summary>
public String EditMan
{
	set
	{
		m_strEditMan = value.Trim();
	}
	
	get
	{
		return m_strEditMan;
	}
}

	
// Tb_Operation_Site_Right datetime EditTime 修改日期时间
	/// <summary>
	/// 修改日期时间
	/// </summary>
public DateTime EditTime
{
	set
	{
		m_EditTime = value;
	}
	
	get
	{
		return m_EditTime;
	}
}
public DateTime FromEditTime
{
	set
	{
		m_FromEditTime = value;
	}
	
	get
	{
		return m_FromEditTime;
	}
}
public DateTime ToEditTime
{
	set
	{
		m_ToEditTime = value;
	}
	
	get
	{
		return m_ToEditTime;
	}
}

// Tb_Operation_Site_Right nvarchar Remark 备注
	/// <summary>
	/// 备注
	/// </summary>
public String Remark
{
	set
	{
		m_strRemark = value.Trim();
	}
	
	get
	{
		return m_strRemark;
	}
}



		// ==============================================
		// = Methods Define                             =
		// ==============================================
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match the name written in Serialize. A stream missing any of the
			// fifteen keys makes GetString, GetDateTime or GetValue throw SerializationException.
			// Fields are assigned directly, so the trimming setters are bypassed.
			m_strId= info.GetString("Id");
			m_strUserType= info.GetString("UserType");
			m_strUserCode= info.GetString("UserCode");
			m_strSiteCode= info.GetString("SiteCode");
			
			// GetValue returns object, so the result is cast back to CoBooleanType; a stored value
			// of another type fails at this cast or inside GetValue.
			m_IsDelete= (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
			m_IsFail= (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan= info.GetString("MakeMan");
			
			m_MakeTime= info.GetDateTime("MakeTime");
			m_FromMakeTime= info.GetDateTime("FromMakeTime");
			m_ToMakeTime= info.GetDateTime("ToMakeTime");
			m_strEditMan= info.GetString("EditMan");
			
			m_EditTime= info.GetDateTime("EditTime");
			m_FromEditTime= info.GetDateTime("FromEditTime");
			m_ToEditTime= info.GetDateTime("ToEditTime");
			m_strRemark= info.GetString("Remark");

		}

		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// These key names form the binary contract with Deserialize; renaming one side without
			// the other breaks reading of values written by this method.
			info.AddValue("Id", m_strId, typeof(String));
			info.AddValue("UserType", m_strUserType, typeof(String));
			info.AddValue("UserCode", m_strUserCode, typeof(String));
			info.AddValue("SiteCode", m_strSiteCode, typeof(String));
			
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(String));
			
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(String));
			
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(String));

		}

		/// <summary>
		/// Values are read positionally, with no key names. Each Deserialize call consumes the next
		/// element from the reader, so this sequence must mirror XmlSerialize exactly. Swapping two
		/// lines would load, for example, the user code into the user type, or fail on a type
		/// mismatch.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// A serializer for String expects the next element to be a string root element, and
			// one for DateTime expects dateTime. A mismatch there throws InvalidOperationException
			// from Deserialize.
			System.Xml.Serialization.XmlSerializer applyString
                 = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strId = (String)applyString.Deserialize(reader);
			applyString = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strUserType = (String)applyString.Deserialize(reader);
			applyString = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strUserCode = (String)applyString.Deserialize(reader);
			applyString = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strSiteCode = (String)applyString.Deserialize(reader);
			

			System.Xml.Serialization.XmlSerializer applyCoBooleanType
                 = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			// The two flags follow the four identifying strings, and MakeMan comes after the flags
			// rather than next to the other strings.
			m_IsDelete = (CoBooleanType)applyCoBooleanType.Deserialize(reader);
			applyCoBooleanType = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)applyCoBooleanType.Deserialize(reader);
			applyString = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strMakeMan = (String)applyString.Deserialize(reader);
			

			System.Xml.Serialization.XmlSerializer applyDateTime
                 = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			// The make-time triple is read in the order MakeTime, FromMakeTime, ToMakeTime,
			// followed by EditMan and then the edit-time triple in the same order.
			m_MakeTime = (DateTime)applyDateTime.Deserialize(reader);
			applyDateTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)applyDateTime.Deserialize(reader);
			applyDateTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)applyDateTime.Deserialize(reader);
			applyString = new System.Xml.Serialization.XmlSerializer(typeof(String));
			m_strEditMan = (String)applyString.Deserialize(reader);
			
			applyDateTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)applyDateTime.Deserialize(reader);
			applyDateTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)applyDateTime.Deserialize(reader);
			applyDateTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)applyDateTime.Deserialize(reader);
			applyString = new System.Xml.Serialization.XmlSerializer(typeof(String));
			// Remark is the last of fifteen elements; after this call the reader is left
			// positioned just past it for whatever the caller reads next.
			m_strRemark = (String)applyString.Deserialize(reader);

		}

		/// <summary>
		/// Writes fifteen consecutive root-level elements with no wrapper element of its own. The
		/// element order is the only thing XmlDeserialize relies on, so any field added here must
		/// be added at the same position there.
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer applyString
                 = new System.Xml.Serialization.XmlSerializer(typeof(String));
			applyString.Serialize(writer,m_strId);
			applyString = new System.Xml.Serialization.XmlSerializer(typeof(String));
			applyString.Serialize(writer,m_strUserType);
			applyString = new System.Xml.Serialization.XmlSerializer(typeof(String));
			applyString.Serialize(writer,m_strUserCode);
			applyString = new System.Xml.Serialization.XmlSerializer(typeof(String));
			applyString.Serialize(writer,m_strSiteCode);
			
		
			// Flags are written with a serializer for CoBooleanType, so the enum member name, not
			// a bit, appears in the XML.
			System.Xml.Serialization.XmlSerializer applyCoBooleanType
                 = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			applyCoBooleanType.Serialize(writer,m_IsDelete);
			applyCoBooleanType = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			applyCoBooleanType.Serialize(writer,m_IsFail);
			applyString = new System.Xml.Serialization.XmlSerializer(typeof(String));
			applyString.Serialize(writer,m_strMakeMan);
			
		
			System.Xml.Serialization.XmlSerializer applyDateTime
                 = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			applyDateTime.Serialize(writer,m_MakeTime);
			applyDateTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			applyDateTime.Serialize(writer,m_FromMakeTime);
			applyDateTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			applyDateTime.Serialize(writer,m_ToMakeTime);
			applyString = new System.Xml.Serialization.XmlSerializer(typeof(String));
			applyString.Serialize(writer,m_strEditMan);
			
			applyDateTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			applyDateTime.Serialize(writer,m_EditTime);
			applyDateTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			applyDateTime.Serialize(writer,m_FromEditTime);
			applyDateTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			applyDateTime.Serialize(writer,m_ToEditTime);
			applyString = new System.Xml.Serialization.XmlSerializer(typeof(String));
			applyString.Serialize(writer,m_strRemark);

		}

		
		/// <summary>
		/// Returns a new instance built by the copy constructor, so it copies exactly the fifteen
		/// fields that constructor copies.
		/// </summary>
		public override Object Clone()
		{
			return new TBrUserOperationSite(this);
		}

		/// <summary>
		/// JSON keys are the same names used in the binary format; each helper is typed to the
		/// field, so booleans go through JsonSetBooleanType and timestamps through JsonSetDateTime.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "Id", m_strId);
			JsonSetString(element, "UserType", m_strUserType);
			JsonSetString(element, "UserCode", m_strUserCode);
			JsonSetString(element, "SiteCode", m_strSiteCode);
			
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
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

		}
		
		/// <summary>
		/// Loaded values are assigned straight to fields, bypassing the trimming setters, so
		/// strings keep any whitespace present in the source element.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strId= JsonGetString(element,"Id");
			m_strUserType= JsonGetString(element,"UserType");
			m_strUserCode= JsonGetString(element,"UserCode");
			m_strSiteCode= JsonGetString(element,"SiteCode");
			
			// The flag helper returns a CoBooleanType directly, so no cast is needed here, unlike
			// the binary path.
			m_IsDelete= JsonGetBooleanType(element,"IsDelete");
			m_IsFail= JsonGetBooleanType(element,"IsFail");
			m_strMakeMan= JsonGetString(element,"MakeMan");
			
			m_MakeTime= JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime= JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime= JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan= JsonGetString(element,"EditMan");
			
			m_EditTime= JsonGetDateTime(element,"EditTime");
			m_FromEditTime= JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime= JsonGetDateTime(element,"ToEditTime");
			m_strRemark= JsonGetString(element,"Remark");

		}
	}
}
