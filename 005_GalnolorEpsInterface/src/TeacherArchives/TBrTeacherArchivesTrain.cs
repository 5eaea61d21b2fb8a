/*
 * Holds one staff training record as a TBoDatum: identifying strings, a start date and an end date
 * each with a From/To pair of dates, certificate and state flags, free text, a string array of ids
 * and a delete flag. The same twenty fields travel through four paths that must stay in step.
 * These are the copy constructor used by Clone, binary serialization by key (the SerializationInfo
 * constructor, Deserialize and Serialize), XML serialization by position (XmlSerialize and
 * XmlDeserialize), and Json by key (SaveToJsonElement and LoadFromJsonElement). Adding or renaming
 * a field means editing every path with the same key strings and, for XML, the same position.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherArchives
{
	/// <summary>
	/// 教职工培训数据对象类
	/// </summary>
	[Serializable]
	public class TBrTeacherArchivesTrain : TBoDatum, ICloneable
	{
		#region 变量
		/// <summary>
		/// 编号
		/// </summary>
		private string m_strTrainId;

		/// <summary>
		/// 教职工编号
		/// </summary>
		private string m_strTeacherCode;

		/// <summary>
		/// 培训计划名
		/// </summary>
		private string m_strTrainName;

		/// <summary>
		/// 培训单位
		/// </summary>
		private string m_strTrainUnit;

		/// <summary>
		/// 文件号
		/// </summary>
		private string m_strReference;

		/// <summary>
		/// 开始日期
		/// </summary>
		private DateTime m_StartDate;

		/// <summary>
		/// 起始开始时间
		/// </summary>
		private DateTime m_FromStartDate;

		/// <summary>
		/// 截止开始时间
		/// </summary>
		private DateTime m_ToStartDate;

		/// <summary>
		/// 结束时间
		/// </summary>
		private DateTime m_EndDate;

		/// <summary>
		/// 起始结束时间
		/// </summary>
		private DateTime m_FromEndDate;

		/// <summary>
		/// 截止结束时间
		/// </summary>
		private DateTime m_ToEndDate;

		/// <summary>
		/// 培训地点
		/// </summary>
		private string m_strTrainAddress;

		/// <summary>
		/// 是否获得证书
		/// </summary>
		private CoBooleanType m_IsCertificate;

		/// <summary>
		/// 证书名称
		/// </summary>
		private string m_strCertificateName;

		/// <summary>
		/// 培训状态(0,等待开始,1,正在培训,2,培训结束)
		/// </summary>
		private CoEnumerateInteger m_TrainState;

		/// <summary>
		/// 获取资格
		/// </summary>
		private string m_strQualification;

		/// <summary>
		/// 内容
		/// </summary>
		private string m_strContent;

		/// <summary>
		/// 备注
		/// </summary>
		private string m_strRemark;

		/// <summary>
		/// 编号
		/// </summary>
		private string[] m_TrainIds;

		/// <summary>
		/// 是否删除状态
		/// </summary>
		private CoBooleanType m_IsDelete;
		#endregion

		#region 构造函数
		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public TBrTeacherArchivesTrain()
			: base()
		{
			// Every string starts as string.Empty rather than null, so reading a property before
			// anything is assigned gives "" and the trimming setters are never the first to see a
			// null from this constructor.
			m_strTrainId = string.Empty;
			m_strTeacherCode = string.Empty;
			m_strTrainName = string.Empty;
			m_strTrainUnit = string.Empty;
			m_strReference = string.Empty;
			// FromStartDate, ToStartDate, FromEndDate and ToEndDate are not set here; as DateTime
			// fields they keep default(DateTime), which equals DateTime.MinValue, so all six dates
			// start with the same value.
			m_StartDate = DateTime.MinValue;
			m_EndDate = DateTime.MinValue;
			m_strTrainAddress = string.Empty;
			// Unknown is the starting value for both CoBooleanType flags and for the
			// CoEnumerateInteger state, so a new object says neither yes nor no until a caller
			// sets them.
			m_IsCertificate = CoBooleanType.Unknown;
			m_strCertificateName = string.Empty;
			m_TrainState = CoEnumerateInteger.Unknown;
			m_strQualification = string.Empty;
			m_strContent = string.Empty;
			m_strRemark = string.Empty;
			// An empty array rather than null, so TrainIds can be looped over or written out on a
			// new object without a null check.
			m_TrainIds = new string[0];
			m_IsDelete = CoBooleanType.Unknown;
		}

		/// <summary>
		/// 从指定的对象复制的构造函数
		/// </summary>
		/// <param name="reference">对象</param>
		public TBrTeacherArchivesTrain(TBrTeacherArchivesTrain reference)
			: base()
		{
			// A null source returns before any field is assigned, so this object keeps language
			// defaults (null strings, a null TrainIds array, DateTime.MinValue dates) instead of
			// the empty strings the default constructor sets.
			if (reference == null)
				return;
			// Values are read through the source's getters and written straight into the fields,
			// bypassing the setters, so no Trim is applied here; strings that first arrived
			// through the setters are already trimmed.
			m_strTrainId = reference.TrainId;
			m_strTeacherCode = reference.TeacherCode;
			m_strTrainName = reference.TrainName;
			m_strTrainUnit = reference.TrainUnit;
			m_strReference = reference.Reference;
			m_StartDate = reference.StartDate;
			m_FromStartDate = reference.FromStartDate;
			m_ToStartDate = reference.ToStartDate;
			m_EndDate = reference.EndDate;
			m_FromEndDate = reference.FromEndDate;
			m_ToEndDate = reference.ToEndDate;
			m_strTrainAddress = reference.TrainAddress;
			m_IsCertificate = reference.IsCertificate;
			m_strCertificateName = reference.CertificateName;
			m_TrainState = reference.TrainState;
			m_strQualification = reference.Qualification;
			m_strContent = reference.Content;
			m_strRemark = reference.Remark;
			// The array reference is assigned, not copied, so this object and the source share one
			// string[]; changing an element through either is seen by both, while giving one of
			// them a new array through the TrainIds setter affects only that object.
			m_TrainIds = reference.TrainIds;
			m_IsDelete = reference.IsDelete;
		}

		/// <summary>
		/// 用序列化信息初始化对象的构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列上下文环境</param>
		protected TBrTeacherArchivesTrain(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Rebuilds the object from binary data by key; every key must match a name written by
			// Serialize, since GetString, GetDateTime and GetValue throw a SerializationException
			// when a key is absent.
			m_strTrainId = info.GetString("TrainId");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_strTrainName = info.GetString("TrainName");
			m_strTrainUnit = info.GetString("TrainUnit");
			m_strReference = info.GetString("Reference");
			m_StartDate = info.GetDateTime("StartDate");
			m_FromStartDate = info.GetDateTime("FromStartDate");
			m_ToStartDate = info.GetDateTime("ToStartDate");
			m_EndDate = info.GetDateTime("EndDate");
			m_FromEndDate = info.GetDateTime("FromEndDate");
			m_ToEndDate = info.GetDateTime("ToEndDate");
			m_strTrainAddress = info.GetString("TrainAddress");
			// GetValue returns object, so the type argument and the cast must both name the
			// field's type; TrainState, TrainIds and IsDelete follow the same pattern.
			m_IsCertificate = (CoBooleanType)info.GetValue("IsCertificate", typeof(CoBooleanType));
			m_strCertificateName = info.GetString("CertificateName");
			m_TrainState = (CoEnumerateInteger)info.GetValue("TrainState", typeof(CoEnumerateInteger));
			m_strQualification = info.GetString("Qualification");
			m_strContent = info.GetString("Content");
			m_strRemark = info.GetString("Remark");
			// Whatever array was stored comes back as is, including null if a null TrainIds was
			// serialized.
			m_TrainIds = (string[])info.GetValue("TrainIds", typeof(string[]));
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
		}
		#endregion

		#region 字段
		/// <summary>
		/// 编号
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public string TrainId
		{
			get { return m_strTrainId; }
			// Trim removes leading and trailing white space, so "  T001 " is stored as "T001"; a
			// null value throws NullReferenceException because Trim is called on it. Every string
			// property in this class follows this rule.
			set { m_strTrainId = value.Trim(); }
		}

		/// <summary>
		/// 教职工编号
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public string TeacherCode
		{
			get { return m_strTeacherCode; }
			set { m_strTeacherCode = value.Trim(); }
		}

		/// <summary>
		/// 培训计划名
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public string TrainName
		{
			get { return m_strTrainName; }
			set { m_strTrainName = value.Trim(); }
		}

		/// <summary>
		/// 培训单位
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public string TrainUnit
		{
			get { return m_strTrainUnit; }
			set { m_strTrainUnit = value.Trim(); }
		}

		/// <summary>
		/// 文件号
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public string Reference
		{
			get { return m_strReference; }
			set { m_strReference = value.Trim(); }
		}

		/// <summary>
		/// 开始日期
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public DateTime StartDate
		{
			get { return m_StartDate; }
			// Date setters store the value as given, with no check that StartDate comes before
			// EndDate.
			set { m_StartDate = value; }
		}

		/// <summary>
		/// 起始开始时间
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public DateTime FromStartDate
		{
			get { return m_FromStartDate; }
			// Like the other From/To dates, this value is only kept in its field and carried
			// through copying and every serialization path; nothing in this class reads it to
			// filter or compare.
			set { m_FromStartDate = value; }
		}

		/// <summary>
		/// 截止开始时间
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public DateTime ToStartDate
		{
			get { return m_ToStartDate; }
			set { m_ToStartDate = value; }
		}

		/// <summary>
		/// 结束时间
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public DateTime EndDate
		{
			get { return m_EndDate; }
			set { m_EndDate = value; }
		}

		/// <summary>
		/// 起始结束时间
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public DateTime FromEndDate
		{
			get { return m_FromEndDate; }
			set { m_FromEndDate = value; }
		}

		/// <summary>
		/// 截止结束时间
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public DateTime ToEndDate
		{
			get { return m_ToEndDate; }
			set { m_ToEndDate = value; }
		}

		/// <summary>
		/// 培训地点
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public string TrainAddress
		{
			get { return m_strTrainAddress; }
			set { m_strTrainAddress = value.Trim(); }
		}

		/// <summary>
		/// 是否获得证书
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public CoBooleanType IsCertificate
		{
			get { return m_IsCertificate; }
			// Stored independently of CertificateName; nothing here keeps the flag and the name
			// consistent with each other.
			set { m_IsCertificate = value; }
		}

		/// <summary>
		/// 证书名称
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public string CertificateName
		{
			get { return m_strCertificateName; }
			set { m_strCertificateName = value.Trim(); }
		}

		/// <summary>
		/// 培训状态(0,等待开始,1,正在培训,2,培训结束)
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public CoEnumerateInteger TrainState
		{
			get { return m_TrainState; }
			// Any CoEnumerateInteger value is accepted; this class does not limit it to the states
			// listed in the summary.
			set { m_TrainState = value; }
		}

		/// <summary>
		/// 获取资格
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public string Qualification
		{
			get { return m_strQualification; }
			set { m_strQualification = value.Trim(); }
		}

		/// <summary>
		/// 内容
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public string Content
		{
			get { return m_strContent; }
			set { m_strContent = value.Trim(); }
		}

		/// <summary>
		/// 备注
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// 编号
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public string[] TrainIds
		{
			get { return m_TrainIds; }
			// Unlike the string setters, this one stores the value without any call on it, so null
			// is accepted and later handed as null to Serialize, XmlSerialize and
			// SaveToJsonElement.
			set { m_TrainIds = value; }
		}

		/// <summary>
		/// 是否删除状态
		/// </summary>
		/// 以Xml方式读写的属性使用非标准类型时的序列化和反序列化说明
		/// 编写时一定要按照类型区分处理。其中以二进制方式读写时无需处理
		/// 1、表示字符串可能为NULL，务必判断
		/// 2、对于自定义类以及继承类，使用相对应类的XmlSerialize()和XmlDeserialize()函数
		/// 3、其他类型使用相对对应类型的XmlSerializer对象来完成
		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}
		#endregion

		#region 序列化方法
        // 反序列化，适配Uformer数组方式
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
			// Mirrors the serialization constructor key for key; a field added to one must be
			// added to the other and to Serialize under the same name and type.
			m_strTrainId = info.GetString("TrainId");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_strTrainName = info.GetString("TrainName");
			m_strTrainUnit = info.GetString("TrainUnit");
			m_strReference = info.GetString("Reference");
			m_StartDate = info.GetDateTime("StartDate");
			m_FromStartDate = info.GetDateTime("FromStartDate");
			m_ToStartDate = info.GetDateTime("ToStartDate");
			m_EndDate = info.GetDateTime("EndDate");
			m_FromEndDate = info.GetDateTime("FromEndDate");
			m_ToEndDate = info.GetDateTime("ToEndDate");
			m_strTrainAddress = info.GetString("TrainAddress");
			m_IsCertificate = (CoBooleanType)info.GetValue("IsCertificate", typeof(CoBooleanType));
			m_strCertificateName = info.GetString("CertificateName");
			m_TrainState = (CoEnumerateInteger)info.GetValue("TrainState", typeof(CoEnumerateInteger));
			m_strQualification = info.GetString("Qualification");
			m_strContent = info.GetString("Content");
			m_strRemark = info.GetString("Remark");
			m_TrainIds = (string[])info.GetValue("TrainIds", typeof(string[]));
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
        }

        // 序列化，适配Uformer数组方式
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
			// Each value is stored under the key its readers expect, with the declared type passed
			// explicitly, so a null string is still recorded as a string entry.
			info.AddValue("TrainId", m_strTrainId, typeof(string));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
			info.AddValue("TrainName", m_strTrainName, typeof(string));
			info.AddValue("TrainUnit", m_strTrainUnit, typeof(string));
			info.AddValue("Reference", m_strReference, typeof(string));
			info.AddValue("StartDate", m_StartDate, typeof(DateTime));
			info.AddValue("FromStartDate", m_FromStartDate, typeof(DateTime));
			info.AddValue("ToStartDate", m_ToStartDate, typeof(DateTime));
			info.AddValue("EndDate", m_EndDate, typeof(DateTime));
			info.AddValue("FromEndDate", m_FromEndDate, typeof(DateTime));
			info.AddValue("ToEndDate", m_ToEndDate, typeof(DateTime));
			info.AddValue("TrainAddress", m_strTrainAddress, typeof(string));
			info.AddValue("IsCertificate", m_IsCertificate, typeof(CoBooleanType));
			info.AddValue("CertificateName", m_strCertificateName, typeof(string));
			info.AddValue("TrainState", m_TrainState, typeof(CoEnumerateInteger));
			info.AddValue("Qualification", m_strQualification, typeof(string));
			info.AddValue("Content", m_strContent, typeof(string));
			info.AddValue("Remark", m_strRemark, typeof(string));
			info.AddValue("TrainIds", m_TrainIds, typeof(string[]));
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
        }

		// 反序列化对象
		protected override void XmlDeserialize(XmlReader reader)
		{
			// XML reading is positional: each Deserialize call consumes the next element from the
			// reader, so fields must be read in exactly the order XmlSerialize writes them, with
			// the same type at each position. Swapping two string fields silently swaps their
			// values, while a type mismatch makes Deserialize throw an InvalidOperationException.
			XmlSerializer serializer;
			// A new XmlSerializer is built for every field even when the type repeats; each one
			// reads exactly one element of its type.
			serializer = new XmlSerializer(typeof(string));
			m_strTrainId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTeacherCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTrainName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTrainUnit = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strReference = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_StartDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromStartDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToStartDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EndDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEndDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEndDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTrainAddress = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsCertificate = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCertificateName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_TrainState = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strQualification = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strContent = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize(reader);
			// The string[] serializer reads a single ArrayOfString element that holds all the ids
			// at once.
			serializer = new XmlSerializer(typeof(string[]));
			m_TrainIds = (string[])serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
		}

		// 系列化对象
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes each field as its own element, in the order XmlDeserialize reads them back;
			// the order of these calls is the format, so reordering them breaks reading of data
			// already written.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTrainId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTeacherCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTrainName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTrainUnit);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strReference);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_StartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromStartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToStartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEndDate);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTrainAddress);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsCertificate);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCertificateName);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_TrainState);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strQualification);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strContent);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
			serializer = new XmlSerializer(typeof(string[]));
			serializer.Serialize(writer, m_TrainIds);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsDelete);
		}

		/// <summary>
		/// 创建与该对象相同类型的对象
		/// </summary>
		/// <returns>与该实例相同类型的对象</returns>
		public override object Clone()
		{
			 // Goes through the copy constructor, so the clone gets all twenty field values and
			 // shares the TrainIds array with this object; its base TBoDatum part is built by
			 // base() rather than copied from this object.
			 return new TBrTeacherArchivesTrain(this);
		}
		#endregion

		#region Json序列化方法
		/// <summary>
		/// 把本对象保存到Json结点中
		/// </summary>
		/// <param name="element">Json结点</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Writes every field under the same key names used for binary serialization, picking
			// the base helper that matches each field's type; LoadFromJsonElement must read those
			// keys with the matching getters.
			JsonSetString(element, "TrainId", m_strTrainId);
			JsonSetString(element, "TeacherCode", m_strTeacherCode);
			JsonSetString(element, "TrainName", m_strTrainName);
			JsonSetString(element, "TrainUnit", m_strTrainUnit);
			JsonSetString(element, "Reference", m_strReference);
			JsonSetDateTime(element, "StartDate", m_StartDate);
			JsonSetDateTime(element, "FromStartDate", m_FromStartDate);
			JsonSetDateTime(element, "ToStartDate", m_ToStartDate);
			JsonSetDateTime(element, "EndDate", m_EndDate);
			JsonSetDateTime(element, "FromEndDate", m_FromEndDate);
			JsonSetDateTime(element, "ToEndDate", m_ToEndDate);
			JsonSetString(element, "TrainAddress", m_strTrainAddress);
			JsonSetBooleanType(element, "IsCertificate", m_IsCertificate);
			JsonSetString(element, "CertificateName", m_strCertificateName);
			JsonSetEnumerateInteger(element, "TrainState", m_TrainState);
			JsonSetString(element, "Qualification", m_strQualification);
			JsonSetString(element, "Content", m_strContent);
			JsonSetString(element, "Remark", m_strRemark);
			JsonSetStringArray(element, "TrainIds", m_TrainIds);
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
		}

		/// <summary>
		/// 从Json结点中加载本对象
		/// </summary>
		/// <param name="element">Json结点</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Assigns the fields directly, so strings loaded from Json are not trimmed the way
			// values passed through the property setters are.
			m_strTrainId = JsonGetString(element, "TrainId");
			m_strTeacherCode = JsonGetString(element, "TeacherCode");
			m_strTrainName = JsonGetString(element, "TrainName");
			m_strTrainUnit = JsonGetString(element, "TrainUnit");
			m_strReference = JsonGetString(element, "Reference");
			m_StartDate = JsonGetDateTime(element, "StartDate");
			m_FromStartDate = JsonGetDateTime(element, "FromStartDate");
			m_ToStartDate = JsonGetDateTime(element, "ToStartDate");
			m_EndDate = JsonGetDateTime(element, "EndDate");
			m_FromEndDate = JsonGetDateTime(element, "FromEndDate");
			m_ToEndDate = JsonGetDateTime(element, "ToEndDate");
			m_strTrainAddress = JsonGetString(element, "TrainAddress");
			m_IsCertificate = JsonGetBooleanType(element, "IsCertificate");
			m_strCertificateName = JsonGetString(element, "CertificateName");
			m_TrainState = JsonGetEnumerateInteger(element, "TrainState");
			m_strQualification = JsonGetString(element, "Qualification");
			m_strContent = JsonGetString(element, "Content");
			m_strRemark = JsonGetString(element, "Remark");
			m_TrainIds = JsonGetStringArray(element, "TrainIds");
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
		}
		#endregion
	}
}
