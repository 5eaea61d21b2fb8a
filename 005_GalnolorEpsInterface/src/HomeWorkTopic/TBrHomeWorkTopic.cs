#region 区域说明
/*部件:数据库存取对象
 *对象:TBrHomeWorkTopic(家庭作业题目池数据库存取对象类，实现TBrHomeWorkTopic与相应数据表或视图之间的数据存取操作)
 *功能:无
*/
#endregion
using System;
using System.Collections;
using System.Xml;
using System.Runtime.Serialization;
using Galnolor.CoCommon;// 1、应用公共基础文件
using Galnolor.CoDatabase;// 2、数据库操作对象
using Galnolor.CoBusiness;// 3、常规服务对象所在的名字空间
namespace Galnolor.EpsInterface.HomeWorkTopic
{
	//-----------------------------------------------------
	// 序列化
	//-----------------------------------------------------
	/// <summary>
	/// TBrHomeWorkTopic(家庭作业关联对象类，实现TBrHomeWorkTopic相关数据存取操作的基本功能)
	/// </summary>
	[Serializable]
	public class TBrHomeWorkTopic : TBoDatum
	{
		/*----------------------------------------------
		* 定义数据库字段和表对象中相应的成员变量
		*----------------------------------------------*/
		private string m_strHomeWorkCode; // 作业编码 
		/// <summary>
		/// The string fields in this block are written in two ways. The property setters trim their
		/// values. The constructors and the three load methods (Deserialize, XmlDeserialize,
		/// LoadFromJsonElement) store values exactly as received, without trimming.
		/// </summary>
		private string m_strYearNumber; // 年制编号 
		private string m_strTmcoder; // 题目类型 
		private string m_strChapterId; // 章节(单元)编号 
		private string m_strCourseCode; // 课程编码 
		private string m_strHomeWorkTitle; // 作业标题 
		private string m_strHomeWorkContent; // 作业内容 
		private string m_strHomeWorkAnnex; // 附件地址 
		/// <summary>
		/// This int starts at int.MinValue rather than 0, so an assigned 0 stays distinct from the
		/// starting value. It round-trips as an integer in all three formats.
		/// </summary>
		private int m_nHomeWorkTitleNum; // 作业分数 
		/// <summary>
		/// The per-item time field starts at decimal.MinValue. Its From/To siblings below share its
		/// type and are stored and loaded next to it in every format.
		/// </summary>
		private decimal m_decHomeWorkTime; // 作业耗时(用于记录单个题所消耗的时长) 
		/// <summary>
		/// This From/To pair has no property logic beyond plain get and set. The three
		/// serialization methods, the copy constructor and Clone carry both values along with the
		/// main field.
		/// </summary>
		private decimal m_decFromHomeWorkTime; // 作业耗时 
		private decimal m_decToHomeWorkTime; // 作业耗时 
		/// <summary>
		/// Holds a CoBooleanType, which the default constructor sets to Unknown. It is passed to
		/// the SerializationInfo, XML and JSON paths with its own type, not as a plain bool.
		/// </summary>
		private CoBooleanType m_IsFail; // 是否启用 
		private string m_strMakeMan; // 建立人员ID 
		/// <summary>
		/// The creation time starts at DateTime.MinValue in the default constructor.
		/// </summary>
		private DateTime m_MakeTime; // 建立时间 
		/// <summary>
		/// The default constructor never assigns this field or the other DateTime From/To fields.
		/// They keep default(DateTime), which equals DateTime.MinValue, so they start at the same
		/// value as MakeTime and EditTime.
		/// </summary>
		private DateTime m_FromMakeTime; // 建立时间 
		private DateTime m_ToMakeTime; // 建立时间 
		private string m_strEditMan; // 最新修改人员ID 
		private DateTime m_EditTime; // 最新修改时间 
		private DateTime m_FromEditTime; // 最新修改时间 
		private DateTime m_ToEditTime; // 最新修改时间 
		private string m_strRemark; // 备注 
		/// <summary>
		/// The source field uses CoEnumerateInteger. Its JSON helper, JsonSetEnumerateInteger, is
		/// separate from the plain integer helper used for HomeWorkTitleNum.
		/// </summary>
		private CoEnumerateInteger m_HomeWorkSource; // 作业来源 
		private string m_strHomeWorkContentLayer; // 层材料 
		/// <summary>
		/// The layer-level time mirrors HomeWorkTime. It has a main value plus From/To siblings,
		/// all decimals starting at decimal.MinValue.
		/// </summary>
		private decimal m_decHomeWorkTimeLayer; // 层耗时(用于记录层下所有题所消耗的时长) 
		private decimal m_decFromHomeWorkTimeLayer; // 层耗时 
		private decimal m_decToHomeWorkTimeLayer; // 层耗时 
		private string m_strForeChapter; // 应用单元 
		/// <summary>
		/// This is the last field. Any new field must also be added to both constructors, all six
		/// serialization methods and a property, or it is silently lost on copy or round-trip.
		/// </summary>
		private string m_strForeContent; // 目标内容 

		/*------------------------------
		* 构造函数和析构函数
		*------------------------------*/
		/// <summary>
		/// 默认构造函数
		/// </summary>
		public TBrHomeWorkTopic()
			: base()
		{
			/*--------------------------------------------------------------
			* 在下面进行用户扩充，对变量变量成员进行初始化
			*--------------------------------------------------------------*/
			m_strHomeWorkCode = string.Empty;
			// Strings start as string.Empty, not null. Getters therefore return an empty string on
			// a fresh instance, and string operations on them do not throw.
			m_strYearNumber = string.Empty;
			m_strTmcoder = string.Empty;
			m_strChapterId = string.Empty;
			m_strCourseCode = string.Empty;
			m_strHomeWorkTitle = string.Empty;
			m_strHomeWorkContent = string.Empty;
			m_strHomeWorkAnnex = string.Empty;
			// int.MinValue (-2147483648) marks the starting state of the count. A real value such
			// as 0 or 100 set later is distinguishable from it.
			m_nHomeWorkTitleNum = int.MinValue;
			// decimal.MinValue is the most negative decimal. Like the int case, it marks a time
			// that has not been set, while zero remains a real value.
			m_decHomeWorkTime = decimal.MinValue;
			m_decFromHomeWorkTime = decimal.MinValue;
			m_decToHomeWorkTime = decimal.MinValue;
			// Unknown gives the flag a third state besides true and false until a caller or loader
			// sets it.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// Only MakeTime and EditTime are set explicitly here; their From/To fields stay at
			// default(DateTime), which is the same value.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			// The source starts as Unknown, matching how IsFail is treated.
			m_HomeWorkSource = CoEnumerateInteger.Unknown;
			m_strHomeWorkContentLayer = string.Empty;
			// The layer time and both its bounds start at decimal.MinValue, like the per-item time
			// fields.
			m_decHomeWorkTimeLayer = decimal.MinValue;
			m_decFromHomeWorkTimeLayer = decimal.MinValue;
			m_decToHomeWorkTimeLayer = decimal.MinValue;
			m_strForeChapter = string.Empty;
			// After this line every field has a defined starting value: empty string, MinValue or
			// Unknown.
			m_strForeContent = string.Empty;
		}
		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">被拷贝的引用实例</param>
		public TBrHomeWorkTopic(TBrHomeWorkTopic reference)
			: base()
		{
			// On a null reference the constructor returns before any assignment. Fields then keep
			// CLR defaults (null strings, zero numbers), not the string.Empty and MinValue
			// starting values of the default constructor. HomeWorkCode would then return null
			// rather than "".
			if (reference == null)
				return;
			/*--------------------------------------------------------------
			* 在下面进行用户扩充，对变量变量成员进行初始化
			*--------------------------------------------------------------*/
			m_strHomeWorkCode = reference.HomeWorkCode;
			// Values are read through the getters, which return the stored fields untrimmed. The
			// copy matches the source exactly. Strings are immutable, so sharing the same string
			// instances between the two objects is harmless.
			m_strYearNumber = reference.YearNumber;
			m_strTmcoder = reference.Tmcoder;
			m_strChapterId = reference.ChapterId;
			m_strCourseCode = reference.CourseCode;
			m_strHomeWorkTitle = reference.HomeWorkTitle;
			m_strHomeWorkContent = reference.HomeWorkContent;
			m_strHomeWorkAnnex = reference.HomeWorkAnnex;
			// Value-type fields (int, decimal, DateTime) are copied by value, so later changes to
			// the source do not affect this instance.
			m_nHomeWorkTitleNum = reference.HomeWorkTitleNum;
			m_decHomeWorkTime = reference.HomeWorkTime;
			m_decFromHomeWorkTime = reference.FromHomeWorkTime;
			m_decToHomeWorkTime = reference.ToHomeWorkTime;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// Unlike the default constructor, this one copies the DateTime From/To fields. A copy
			// therefore keeps whatever bounds the source carried.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
			m_HomeWorkSource = reference.HomeWorkSource;
			m_strHomeWorkContentLayer = reference.HomeWorkContentLayer;
			m_decHomeWorkTimeLayer = reference.HomeWorkTimeLayer;
			m_decFromHomeWorkTimeLayer = reference.FromHomeWorkTimeLayer;
			m_decToHomeWorkTimeLayer = reference.ToHomeWorkTimeLayer;
			m_strForeChapter = reference.ForeChapter;
			// The constructor calls base() without passing the reference. Only the fields declared
			// in this class are copied here.
			m_strForeContent = reference.ForeContent;
		}
		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrHomeWorkTopic(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		/*-------------------------------------------------------
		* 定义属性，提供对内部成员变量的访问
		*-------------------------------------------------------*/
		/// <summary>
		///  作业编码 。
		/// </summary>
		public string HomeWorkCode
		{
			// Trim is called on the incoming value, so assigning null throws
			// NullReferenceException; pass string.Empty to clear the code. For example, "  HW001 "
			// is stored as "HW001".
			set
			{
				m_strHomeWorkCode = value.Trim();
			}
			// The getter returns the stored value as is. Whitespace removal happens only on set.
			get
			{
				return m_strHomeWorkCode;
			}
		}
		/// <summary>
		///  年制编号 。
		/// </summary>
		public string YearNumber
		{
			set
			{
				// Leading and trailing whitespace is removed; inner spaces stay. For example, " 6
				// 3 " becomes "6 3".
				m_strYearNumber = value.Trim();
			}
			get
			{
				return m_strYearNumber;
			}
		}
		/// <summary>
		///  题目类型 。
		/// </summary>
		public string Tmcoder
		{
			set
			{
				// Same trimming rule as the other string setters, so a null value throws here as
				// well.
				m_strTmcoder = value.Trim();
			}
			get
			{
				return m_strTmcoder;
			}
		}
		/// <summary>
		///  章节(单元)编号 。
		/// </summary>
		public string ChapterId
		{
			set
			{
				// The chapter id is trimmed on set. Values restored by the load methods skip this
				// trimming.
				m_strChapterId = value.Trim();
			}
			get
			{
				return m_strChapterId;
			}
		}
		/// <summary>
		///  课程编码 。
		/// </summary>
		public string CourseCode
		{
			set
			{
				// Course code is trimmed like the other codes, so " C01" and "C01" are stored
				// identically when set through this property.
				m_strCourseCode = value.Trim();
			}
			get
			{
				return m_strCourseCode;
			}
		}
		/// <summary>
		///  作业标题 。
		/// </summary>
		public string HomeWorkTitle
		{
			set
			{
				// The title loses surrounding whitespace, including tabs and line breaks at either
				// end.
				m_strHomeWorkTitle = value.Trim();
			}
			get
			{
				return m_strHomeWorkTitle;
			}
		}
		/// <summary>
		///  作业内容 。
		/// </summary>
		public string HomeWorkContent
		{
			set
			{
				// For multi-line content, only the outer whitespace is removed. For example, "\n
				// line1\nline2 \n" is stored as "line1\nline2". The inner newline is kept.
				m_strHomeWorkContent = value.Trim();
			}
			get
			{
				return m_strHomeWorkContent;
			}
		}
		/// <summary>
		///  附件地址 。
		/// </summary>
		public string HomeWorkAnnex
		{
			set
			{
				// The attachment address is trimmed on set; no other check is applied to it.
				m_strHomeWorkAnnex = value.Trim();
			}
			get
			{
				return m_strHomeWorkAnnex;
			}
		}
		/// <summary>
		///  作业分数 。
		/// </summary>
		public int HomeWorkTitleNum
		{
			set
			{
				// Any int is accepted, including negatives and int.MinValue itself, with no range
				// check.
				m_nHomeWorkTitleNum = value;
			}
			get
			{
				return m_nHomeWorkTitleNum;
			}
		}
		/// <summary>
		///  作业耗时(用于记录单个题所消耗的时长) 。
		/// </summary>
		public decimal HomeWorkTime
		{
			set
			{
				// The decimal is stored as given, with no rounding or range limits.
				m_decHomeWorkTime = value;
			}
			get
			{
				return m_decHomeWorkTime;
			}
		}
		/// <summary>
		/// 作业耗时。
		/// </summary>
		public decimal FromHomeWorkTime
		{
			set
			{
				// Nothing here compares this value with ToHomeWorkTime. Either bound can be set
				// independently.
				m_decFromHomeWorkTime = value;
			}
			get
			{
				return m_decFromHomeWorkTime;
			}
		}
		/// <summary>
		/// 作业耗时。
		/// </summary>
		public decimal ToHomeWorkTime
		{
			set
			{
				// This is the upper companion of FromHomeWorkTime. It is stored without
				// validation, and a value below the From value is accepted.
				m_decToHomeWorkTime = value;
			}
			get
			{
				return m_decToHomeWorkTime;
			}
		}
		/// <summary>
		///  是否启用 。
		/// </summary>
		public CoBooleanType IsFail
		{
			set
			{
				// Accepts any CoBooleanType value, including Unknown, so the flag can be reset to
				// its starting state.
				m_IsFail = value;
			}
			get
			{
				return m_IsFail;
			}
		}
		/// <summary>
		///  建立人员ID 。
		/// </summary>
		public string MakeMan
		{
			set
			{
				// The creator id is trimmed, and like the other string setters it throws on null.
				m_strMakeMan = value.Trim();
			}
			get
			{
				return m_strMakeMan;
			}
		}
		/// <summary>
		///  建立时间 。
		/// </summary>
		public DateTime MakeTime
		{
			set
			{
				// The DateTime is stored as given, including its Kind; no time-zone conversion
				// takes place.
				m_MakeTime = value;
			}
			get
			{
				return m_MakeTime;
			}
		}
		/// <summary>
		/// 建立时间。
		/// </summary>
		public DateTime FromMakeTime
		{
			set
			{
				// The setter stores the value without checking it against MakeTime or ToMakeTime.
				m_FromMakeTime = value;
			}
			get
			{
				return m_FromMakeTime;
			}
		}
		/// <summary>
		/// 建立时间。
		/// </summary>
		public DateTime ToMakeTime
		{
			set
			{
				// ToMakeTime is independent of FromMakeTime; no ordering between them is enforced
				// here.
				m_ToMakeTime = value;
			}
			get
			{
				return m_ToMakeTime;
			}
		}
		/// <summary>
		///  最新修改人员ID 。
		/// </summary>
		public string EditMan
		{
			set
			{
				// The editor id follows the same trim-on-set rule as MakeMan.
				m_strEditMan = value.Trim();
			}
			get
			{
				return m_strEditMan;
			}
		}
		/// <summary>
		///  最新修改时间 。
		/// </summary>
		public DateTime EditTime
		{
			set
			{
				// The edit time is stored directly; nothing here updates it automatically when
				// other properties change.
				m_EditTime = value;
			}
			get
			{
				return m_EditTime;
			}
		}
		/// <summary>
		/// 最新修改时间。
		/// </summary>
		public DateTime FromEditTime
		{
			set
			{
				// Like the other From/To setters, this is a plain assignment with no validation.
				m_FromEditTime = value;
			}
			get
			{
				return m_FromEditTime;
			}
		}
		/// <summary>
		/// 最新修改时间。
		/// </summary>
		public DateTime ToEditTime
		{
			set
			{
				// Stored as given; the class itself never reads it except when copying or
				// serializing.
				m_ToEditTime = value;
			}
			get
			{
				return m_ToEditTime;
			}
		}
		/// <summary>
		///  备注 。
		/// </summary>
		public string Remark
		{
			set
			{
				// The remark is trimmed on set, so a remark made only of spaces becomes an empty
				// string.
				m_strRemark = value.Trim();
			}
			get
			{
				return m_strRemark;
			}
		}
		/// <summary>
		///  作业来源 。
		/// </summary>
		public CoEnumerateInteger HomeWorkSource
		{
			set
			{
				// Accepts any CoEnumerateInteger value, including Unknown.
				m_HomeWorkSource = value;
			}
			get
			{
				return m_HomeWorkSource;
			}
		}
		/// <summary>
		///  层材料 。
		/// </summary>
		public string HomeWorkContentLayer
		{
			set
			{
				// The layer material is trimmed like HomeWorkContent; inner line breaks are kept.
				m_strHomeWorkContentLayer = value.Trim();
			}
			get
			{
				return m_strHomeWorkContentLayer;
			}
		}
		/// <summary>
		///  层耗时(用于记录层下所有题所消耗的时长) 。
		/// </summary>
		public decimal HomeWorkTimeLayer
		{
			set
			{
				// The layer time is stored without rounding and is not derived from the per-item
				// HomeWorkTime values.
				m_decHomeWorkTimeLayer = value;
			}
			get
			{
				return m_decHomeWorkTimeLayer;
			}
		}
		/// <summary>
		/// 层耗时。
		/// </summary>
		public decimal FromHomeWorkTimeLayer
		{
			set
			{
				// A plain assignment; no relation to ToHomeWorkTimeLayer is checked.
				m_decFromHomeWorkTimeLayer = value;
			}
			get
			{
				return m_decFromHomeWorkTimeLayer;
			}
		}
		/// <summary>
		/// 层耗时。
		/// </summary>
		public decimal ToHomeWorkTimeLayer
		{
			set
			{
				// The upper companion of FromHomeWorkTimeLayer, stored without validation.
				m_decToHomeWorkTimeLayer = value;
			}
			get
			{
				return m_decToHomeWorkTimeLayer;
			}
		}
		/// <summary>
		///  应用单元 。
		/// </summary>
		public string ForeChapter
		{
			set
			{
				// Trimmed on set; null throws, as with every string property here.
				m_strForeChapter = value.Trim();
			}
			get
			{
				return m_strForeChapter;
			}
		}
		/// <summary>
		///  目标内容 。
		/// </summary>
		public string ForeContent
		{
			set
			{
				// This is the last string property. Its setter applies the same trim rule.
				m_strForeContent = value.Trim();
			}
			get
			{
				return m_strForeContent;
			}
		}

		/*----------------------------
		* 序列化和反序列化函数
		*----------------------------*/
		/// <summary>
		/// 反序列化。
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match one written by Serialize. SerializationInfo.GetString and the
			// other getters throw SerializationException when a key is missing, so renaming a key
			// on one side breaks reading older data. Strings are restored without trimming.
			m_strHomeWorkCode = info.GetString("HomeWorkCode");
			m_strYearNumber = info.GetString("YearNumber");
			m_strTmcoder = info.GetString("Tmcoder");
			m_strChapterId = info.GetString("ChapterId");
			m_strCourseCode = info.GetString("CourseCode");
			m_strHomeWorkTitle = info.GetString("HomeWorkTitle");
			m_strHomeWorkContent = info.GetString("HomeWorkContent");
			m_strHomeWorkAnnex = info.GetString("HomeWorkAnnex");
			// GetInt32 converts the stored value to int. A stored int.MinValue comes back
			// unchanged, so the starting value survives a round-trip.
			m_nHomeWorkTitleNum = info.GetInt32("HomeWorkTitleNum");
			m_decHomeWorkTime = info.GetDecimal("HomeWorkTime");
			m_decFromHomeWorkTime = info.GetDecimal("FromHomeWorkTime");
			m_decToHomeWorkTime = info.GetDecimal("ToHomeWorkTime");
			// GetValue returns object, so the result is cast back to CoBooleanType using the same
			// type Serialize recorded.
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			// DateTime values are read with GetDateTime, which keeps the value written by
			// Serialize.
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
			// The source is read back through GetValue with its own type and then cast, mirroring
			// how IsFail is handled.
			m_HomeWorkSource = (CoEnumerateInteger)info.GetValue("HomeWorkSource", typeof(CoEnumerateInteger));
			m_strHomeWorkContentLayer = info.GetString("HomeWorkContentLayer");
			m_decHomeWorkTimeLayer = info.GetDecimal("HomeWorkTimeLayer");
			m_decFromHomeWorkTimeLayer = info.GetDecimal("FromHomeWorkTimeLayer");
			m_decToHomeWorkTimeLayer = info.GetDecimal("ToHomeWorkTimeLayer");
			m_strForeChapter = info.GetString("ForeChapter");
			// Reading uses keys, not positions, so the order of these lines does not matter here,
			// unlike in XmlDeserialize.
			m_strForeContent = info.GetString("ForeContent");
		}
		/// <summary>
		/// 序列化。
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each value is added under a fixed key with an explicit type. The same key names are
			// used by Deserialize and by the JSON methods, so a rename must be made in all of
			// them.
			info.AddValue("HomeWorkCode", m_strHomeWorkCode, typeof(string));
			info.AddValue("YearNumber", m_strYearNumber, typeof(string));
			info.AddValue("Tmcoder", m_strTmcoder, typeof(string));
			info.AddValue("ChapterId", m_strChapterId, typeof(string));
			info.AddValue("CourseCode", m_strCourseCode, typeof(string));
			info.AddValue("HomeWorkTitle", m_strHomeWorkTitle, typeof(string));
			info.AddValue("HomeWorkContent", m_strHomeWorkContent, typeof(string));
			info.AddValue("HomeWorkAnnex", m_strHomeWorkAnnex, typeof(string));
			// The int is written with typeof(int), so GetInt32 on the read side receives a
			// matching type.
			info.AddValue("HomeWorkTitleNum", m_nHomeWorkTitleNum, typeof(int));
			info.AddValue("HomeWorkTime", m_decHomeWorkTime, typeof(decimal));
			info.AddValue("FromHomeWorkTime", m_decFromHomeWorkTime, typeof(decimal));
			info.AddValue("ToHomeWorkTime", m_decToHomeWorkTime, typeof(decimal));
			// Written with its own type, so Deserialize can cast the result of GetValue back to
			// CoBooleanType.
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
			// Stored with typeof(CoEnumerateInteger) to match the GetValue call in Deserialize.
			info.AddValue("HomeWorkSource", m_HomeWorkSource, typeof(CoEnumerateInteger));
			info.AddValue("HomeWorkContentLayer", m_strHomeWorkContentLayer, typeof(string));
			info.AddValue("HomeWorkTimeLayer", m_decHomeWorkTimeLayer, typeof(decimal));
			info.AddValue("FromHomeWorkTimeLayer", m_decFromHomeWorkTimeLayer, typeof(decimal));
			info.AddValue("ToHomeWorkTimeLayer", m_decToHomeWorkTimeLayer, typeof(decimal));
			info.AddValue("ForeChapter", m_strForeChapter, typeof(string));
			// This is the last key. A new field needs a matching AddValue here and a getter call
			// in Deserialize.
			info.AddValue("ForeContent", m_strForeContent, typeof(string));
		}

		/// <summary>
		/// XML反序列化函数。
		/// </summary>
		/// <param name="reader">XML读取对象</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// XML reading is purely positional: the values carry no field names. Each Deserialize
			// call consumes the next element from the reader, so this sequence must match
			// XmlSerialize line for line. If an element type is out of place, for example an int
			// element where a string is expected, XmlSerializer throws InvalidOperationException.
			System.Xml.Serialization.XmlSerializer oXmlSerializer;
			// A new XmlSerializer is built for each value, typed to that value, so it reads only
			// the element kind written for that type.
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strHomeWorkCode = (string)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strYearNumber = (string)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTmcoder = (string)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strChapterId = (string)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCourseCode = (string)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strHomeWorkTitle = (string)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strHomeWorkContent = (string)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strHomeWorkAnnex = (string)oXmlSerializer.Deserialize(reader);
			// The ninth element is read as an int; it must be HomeWorkTitleNum's position in
			// XmlSerialize.
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nHomeWorkTitleNum = (int)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decHomeWorkTime = (decimal)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromHomeWorkTime = (decimal)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToHomeWorkTime = (decimal)oXmlSerializer.Deserialize(reader);
			// The IsFail element is read with a serializer typed to CoBooleanType, matching how it
			// was written.
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			// The DateTime values are read in the same order they were written: MakeTime,
			// FromMakeTime, then ToMakeTime.
			m_MakeTime = (DateTime)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			// Position 23 of 29 holds the source value, typed as CoEnumerateInteger.
			m_HomeWorkSource = (CoEnumerateInteger)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strHomeWorkContentLayer = (string)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decHomeWorkTimeLayer = (decimal)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromHomeWorkTimeLayer = (decimal)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToHomeWorkTimeLayer = (decimal)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strForeChapter = (string)oXmlSerializer.Deserialize(reader);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// This is the last of the 29 reads. Any extra trailing elements written by a newer
			// layout are not consumed here.
			m_strForeContent = (string)oXmlSerializer.Deserialize(reader);
		}
		/// <summary>
		/// XML序列化函数。
		/// </summary>
		/// <param name="writer">XML写入对象</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes 29 consecutive elements, one per field, with no wrapper naming the fields.
			// The order of these calls is the only thing that links each element to its field when
			// XmlDeserialize reads them back.
			System.Xml.Serialization.XmlSerializer oXmlSerializer;
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Each value gets a serializer typed to it, so a string is emitted as a string element
			// and a decimal as a decimal element.
			oXmlSerializer.Serialize(writer, m_strHomeWorkCode);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			oXmlSerializer.Serialize(writer, m_strYearNumber);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			oXmlSerializer.Serialize(writer, m_strTmcoder);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			oXmlSerializer.Serialize(writer, m_strChapterId);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			oXmlSerializer.Serialize(writer, m_strCourseCode);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			oXmlSerializer.Serialize(writer, m_strHomeWorkTitle);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			oXmlSerializer.Serialize(writer, m_strHomeWorkContent);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			oXmlSerializer.Serialize(writer, m_strHomeWorkAnnex);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			// The int element sits at position nine, matching the int read in XmlDeserialize.
			oXmlSerializer.Serialize(writer, m_nHomeWorkTitleNum);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			oXmlSerializer.Serialize(writer, m_decHomeWorkTime);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			oXmlSerializer.Serialize(writer, m_decFromHomeWorkTime);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			oXmlSerializer.Serialize(writer, m_decToHomeWorkTime);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			// Written with a serializer for CoBooleanType, matching the reader's type at the same
			// position.
			oXmlSerializer.Serialize(writer, m_IsFail);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			oXmlSerializer.Serialize(writer, m_strMakeMan);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			oXmlSerializer.Serialize(writer, m_MakeTime);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			oXmlSerializer.Serialize(writer, m_FromMakeTime);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			oXmlSerializer.Serialize(writer, m_ToMakeTime);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			oXmlSerializer.Serialize(writer, m_strEditMan);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			oXmlSerializer.Serialize(writer, m_EditTime);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			oXmlSerializer.Serialize(writer, m_FromEditTime);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			oXmlSerializer.Serialize(writer, m_ToEditTime);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			oXmlSerializer.Serialize(writer, m_strRemark);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			// The source value is written at position 23, between Remark and HomeWorkContentLayer.
			oXmlSerializer.Serialize(writer, m_HomeWorkSource);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			oXmlSerializer.Serialize(writer, m_strHomeWorkContentLayer);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			oXmlSerializer.Serialize(writer, m_decHomeWorkTimeLayer);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			oXmlSerializer.Serialize(writer, m_decFromHomeWorkTimeLayer);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			oXmlSerializer.Serialize(writer, m_decToHomeWorkTimeLayer);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			oXmlSerializer.Serialize(writer, m_strForeChapter);
			oXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// This is the final element. New fields must be appended at the same position here and
			// in XmlDeserialize.
			oXmlSerializer.Serialize(writer, m_strForeContent);
		}
		/// <summary>
		/// 对象克隆。
		/// </summary>
		/// <returns>克隆结果</returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so it copies exactly the fields listed
			// there and calls base() for the base part.
			return new TBrHomeWorkTopic(this);
		}
		/// <summary>
		/// 将成员数据保存到JsonElement。
		/// </summary>
		/// <param name="element">数据集合</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Fields go into the Hashtable through the inherited typed helpers, picked by field
			// type. The key names are the same as those used by Serialize.
			JsonSetString(element, "HomeWorkCode", m_strHomeWorkCode);
			JsonSetString(element, "YearNumber", m_strYearNumber);
			JsonSetString(element, "Tmcoder", m_strTmcoder);
			JsonSetString(element, "ChapterId", m_strChapterId);
			JsonSetString(element, "CourseCode", m_strCourseCode);
			JsonSetString(element, "HomeWorkTitle", m_strHomeWorkTitle);
			JsonSetString(element, "HomeWorkContent", m_strHomeWorkContent);
			JsonSetString(element, "HomeWorkAnnex", m_strHomeWorkAnnex);
			// Integer helper for the int field. The starting value int.MinValue is passed on
			// unchanged.
			JsonSetInteger(element, "HomeWorkTitleNum", m_nHomeWorkTitleNum);
			JsonSetDecimal(element, "HomeWorkTime", m_decHomeWorkTime);
			JsonSetDecimal(element, "FromHomeWorkTime", m_decFromHomeWorkTime);
			JsonSetDecimal(element, "ToHomeWorkTime", m_decToHomeWorkTime);
			// The flag uses the CoBooleanType-specific helper rather than a string or integer one.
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
			// The source uses the CoEnumerateInteger helper, which is paired with
			// JsonGetEnumerateInteger on load.
			JsonSetEnumerateInteger(element, "HomeWorkSource", m_HomeWorkSource);
			JsonSetString(element, "HomeWorkContentLayer", m_strHomeWorkContentLayer);
			JsonSetDecimal(element, "HomeWorkTimeLayer", m_decHomeWorkTimeLayer);
			JsonSetDecimal(element, "FromHomeWorkTimeLayer", m_decFromHomeWorkTimeLayer);
			JsonSetDecimal(element, "ToHomeWorkTimeLayer", m_decToHomeWorkTimeLayer);
			JsonSetString(element, "ForeChapter", m_strForeChapter);
			// This is the last key; LoadFromJsonElement reads the same 29 keys.
			JsonSetString(element, "ForeContent", m_strForeContent);
		}
		/// <summary>
		/// 从JsonElement加载数据。
		/// </summary>
		/// <param name="element">数据集合</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Values are assigned straight to the fields, bypassing the trimming setters. Each key
			// and helper type must match SaveToJsonElement.
			m_strHomeWorkCode = JsonGetString(element, "HomeWorkCode");
			m_strYearNumber = JsonGetString(element, "YearNumber");
			m_strTmcoder = JsonGetString(element, "Tmcoder");
			m_strChapterId = JsonGetString(element, "ChapterId");
			m_strCourseCode = JsonGetString(element, "CourseCode");
			m_strHomeWorkTitle = JsonGetString(element, "HomeWorkTitle");
			m_strHomeWorkContent = JsonGetString(element, "HomeWorkContent");
			m_strHomeWorkAnnex = JsonGetString(element, "HomeWorkAnnex");
			// JsonGetInteger is paired with JsonSetInteger above, so the int field keeps its own
			// type through JSON.
			m_nHomeWorkTitleNum = JsonGetInteger(element, "HomeWorkTitleNum");
			m_decHomeWorkTime = JsonGetDecimal(element, "HomeWorkTime");
			m_decFromHomeWorkTime = JsonGetDecimal(element, "FromHomeWorkTime");
			m_decToHomeWorkTime = JsonGetDecimal(element, "ToHomeWorkTime");
			// The CoBooleanType helper restores the flag with its own type, mirroring the save
			// side.
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
			m_HomeWorkSource = JsonGetEnumerateInteger(element, "HomeWorkSource");
			m_strHomeWorkContentLayer = JsonGetString(element, "HomeWorkContentLayer");
			m_decHomeWorkTimeLayer = JsonGetDecimal(element, "HomeWorkTimeLayer");
			m_decFromHomeWorkTimeLayer = JsonGetDecimal(element, "FromHomeWorkTimeLayer");
			m_decToHomeWorkTimeLayer = JsonGetDecimal(element, "ToHomeWorkTimeLayer");
			m_strForeChapter = JsonGetString(element, "ForeChapter");
			// This is the last of the 29 loads; after it every field has been replaced from the
			// element.
			m_strForeContent = JsonGetString(element, "ForeContent");
		}
	}
}
