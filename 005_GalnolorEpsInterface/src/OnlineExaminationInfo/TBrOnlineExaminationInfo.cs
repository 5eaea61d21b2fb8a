/*
 * Holds one online examination record as sixteen fields and converts it between in-memory copies,
 * .NET binary serialization, positional XML and a Hashtable-based JSON form. The copy constructor,
 * the Serialize/Deserialize pair, the XmlSerialize/XmlDeserialize pair and the
 * SaveToJsonElement/LoadFromJsonElement pair each handle the same sixteen fields. Every pair must
 * stay matched: the binary and JSON forms match on key names, and the XML form matches only on
 * element order. Clone builds its copy through the copy constructor. Only the string property
 * setters normalise input, by trimming.
 */
using System;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.OnlineExaminationInfo
{
	/// <summary>
	/// 在线考试信息
	/// </summary>
	[Serializable]
	public class TBrOnlineExaminationInfo:TBoDatum
	{
		/// <summary>
		/// 默认构造函数
		/// </summary>
		public TBrOnlineExaminationInfo()
		{
			// Strings start empty, the two ints start at int.MinValue, the two enums start at
			// Unknown and MakeTime/EditTime start at DateTime.MinValue. The four From/To dates are
			// not assigned here, so they hold default(DateTime), which equals DateTime.MinValue.
			m_strExaminationCode = string.Empty;	// 考试编号
			m_strExaminationTitle = string.Empty;	// 考试标题
			// int.MinValue is the empty value rather than 0, so a real zero UseTime or TotalScore
			// can be told apart from an unset one, and it passes unchanged through every
			// serializer below.
			m_nUseTime = int.MinValue;			// 考试时间
			m_strGradeCode = string.Empty;		// 年级编号
			m_nTotalScore = int.MinValue;		// 总分
			m_ExaminationState = CoEnumerateInteger.Unknown;	// 考试状态
			m_IsFail = CoBooleanType.Unknown;			// 是否有不及格人数
			m_strMakeMan = string.Empty;		// 制单人
			m_MakeTime = DateTime.MinValue;		// 制单时间
			m_strEditMan = string.Empty;		// 编辑人
			m_EditTime = DateTime.MinValue;		// 编辑时间
			m_strRemark = string.Empty;			// 备注
		}

		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference">引用复制对象</param>
		public TBrOnlineExaminationInfo(TBrOnlineExaminationInfo reference)
		{
			// This constructor does not chain to the parameterless one. A null reference therefore
			// leaves CLR defaults: null strings, 0 ints and the enums' zero value, not the empty
			// strings, int.MinValue and Unknown set above.
			if(reference==null) return;

			// Values are read through the getters, which return the fields untouched. A string
			// loaded untrimmed by Deserialize, XmlDeserialize or LoadFromJsonElement therefore
			// stays untrimmed in the copy.
			m_strExaminationCode = reference.ExaminationCode;	// 考试编号
			m_strExaminationTitle = reference.ExaminationTitle;	// 考试标题
			m_nUseTime = reference.UseTime;				// 考试时间
			m_strGradeCode = reference.GradeCode;		// 年级编号
			m_nTotalScore = reference.TotalScore;		// 总分
			m_ExaminationState = reference.ExaminationState;	// 考试状态
			m_IsFail = reference.IsFail;				// 是否有不及格人数
			m_strMakeMan = reference.MakeMan;			// 制单人
			m_MakeTime = reference.MakeTime;			// 制单时间
			m_FromMakeTime=reference.FromMakeTime;
			m_ToMakeTime=reference.ToMakeTime;
			m_strEditMan = reference.EditMan;			// 编辑人
			m_EditTime = reference.EditTime;			// 编辑时间
			m_FromEditTime=reference.FromEditTime;
			m_ToEditTime=reference.ToEditTime;
			m_strRemark = reference.Remark;				// 备注
		}

		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		/// <param name="info">存储所有系列化数据的容器</param>
		/// <param name="context">描述所提供的流的源和目标</param>
		/// <returns>无返回值</returns>
		protected TBrOnlineExaminationInfo(SerializationInfo info,StreamingContext context):base(info,context)
		{
		}

		/// <summary>
		/// 考试编号
		/// </summary>
		public string ExaminationCode
		{
			get{return m_strExaminationCode;}
			// Like every string setter here, this trims, so " E01 " is stored as "E01". Trim is
			// called on the value itself, so assigning null throws NullReferenceException; pass
			// string.Empty for no value.
			set{m_strExaminationCode=value.Trim();}
		}

	    /// <summary>
		/// 考试标题
		/// </summary>
		public string ExaminationTitle
		{
			get{return m_strExaminationTitle;}
			set{m_strExaminationTitle=value.Trim();}
        }

		/// <summary>
		/// 考试时间
		/// </summary>
		public int UseTime
		{
			get{return m_nUseTime;}
			set{m_nUseTime=value;}
		}

	    /// <summary>
		/// 年级编号
		/// </summary>
		public string GradeCode
		{
			get{return m_strGradeCode;}
			set{m_strGradeCode=value.Trim();}
        }

		/// <summary>
		/// 总分
		/// </summary>
		public int TotalScore
		{
			get{return m_nTotalScore;}
			set{m_nTotalScore=value;}
		}

	    /// <summary>
		/// 考试状态
		/// </summary>
		public CoEnumerateInteger ExaminationState
		{
			get{return m_ExaminationState;}
			set{m_ExaminationState=value;}
        }

		/// <summary>
		/// 是否有不及格人数
		/// </summary>
		public CoBooleanType IsFail
		{
			get{return m_IsFail;}
			set{m_IsFail=value;}
		}

	    /// <summary>
		/// 制单人
		/// </summary>
		public string MakeMan
		{
			get{return m_strMakeMan;}
			set{m_strMakeMan=value.Trim();}
        }

		/// <summary>
		/// 制单时间
		/// </summary>
		public DateTime MakeTime
		{
			get{return m_MakeTime;}
			set{m_MakeTime=value;}
		}

		/// <summary>
		/// No check ties FromMakeTime to ToMakeTime or to MakeTime. Any value is stored as given,
		/// including From later than To.
		/// </summary>
		public DateTime FromMakeTime
		{
			get{return m_FromMakeTime;}
			set{m_FromMakeTime=value;}
		}

		public DateTime ToMakeTime
		{
			get{return m_ToMakeTime;}
			set{m_ToMakeTime=value;}
		}

	    /// <summary>
		/// 编辑人
		/// </summary>
		public string EditMan
		{
			get{return m_strEditMan;}
			set{m_strEditMan=value.Trim();}
        }

		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get{return m_EditTime;}
			set{m_EditTime=value;}
		}

		/// <summary>
		/// As with the make-time pair, the setter stores the value with no ordering check against
		/// ToEditTime or EditTime.
		/// </summary>
		public DateTime FromEditTime
		{
			get{return m_FromEditTime;}
			set{m_FromEditTime=value;}
		}

		public DateTime ToEditTime
		{
			get{return m_ToEditTime;}
			set{m_ToEditTime=value;}
		}

	    /// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get{return m_strRemark;}
			set{m_strRemark=value.Trim();}
		}

		/// <summary>
		/// 对象的反序列化
		/// </summary>
		/// <param name="info">存储所有系列化数据的容器</param>
		/// <param name="context">描述所提供的流的源和目标</param>
		/// <returns>无返回值</returns>
		protected override void Deserialize(SerializationInfo info,StreamingContext context)
		{
			// Each name must equal the one written in Serialize. SerializationInfo getters throw
			// SerializationException for a missing name, so data that lacks any of these sixteen
			// entries fails to load. Fields are set directly, bypassing the trimming setters.
			m_strExaminationCode = info.GetString("ExaminationCode");					// 考试编号
			m_strExaminationTitle = info.GetString("ExaminationTitle");					// 考试标题
			m_nUseTime = info.GetInt32("UseTime");						// 考试时间
			m_strGradeCode = info.GetString("GradeCode");				// 年级编号
			m_nTotalScore = info.GetInt32("TotalScore");				// 总分
			// GetValue returns object, so the enum types need explicit casts. The type passed must
			// match the one Serialize declared for the same name.
			m_ExaminationState = (CoEnumerateInteger)info.GetValue("ExaminationState",typeof(CoEnumerateInteger));	// 考试状态
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));						// 是否有不及格人数
			m_strMakeMan = info.GetString("MakeMan");					// 制单人
			m_MakeTime = info.GetDateTime("MakeTime");					// 制单时间
			m_FromMakeTime=info.GetDateTime("FromMakeTime");
			m_ToMakeTime=info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");					// 编辑人
			m_EditTime = info.GetDateTime("EditTime");					// 编辑时间
			m_FromEditTime=info.GetDateTime("FromEditTime");
			m_ToEditTime=info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");						// 备注
		}

		/// <summary>
		/// 对象的系列化
		/// </summary>
		/// <param name="info">存储所有系列化数据的容器</param>
		/// <param name="context">描述所提供的流的源和目标</param>
		/// <returns>无返回值</returns>
		protected override void Serialize(SerializationInfo info,StreamingContext context)
		{
			// Each entry records its declared type next to its name. A field added here needs a
			// read under the same name and type in Deserialize, plus matching lines in the copy
			// constructor, both XML methods and both JSON methods.
			info.AddValue("ExaminationCode",m_strExaminationCode,typeof(string));						// 考试编号
			info.AddValue("ExaminationTitle",m_strExaminationTitle,typeof(string));						// 考试标题
			info.AddValue("UseTime",m_nUseTime,typeof(int));							// 考试时间
			info.AddValue("GradeCode",m_strGradeCode,typeof(string));					// 年级编号
			info.AddValue("TotalScore",m_nTotalScore,typeof(int));						// 总分
			info.AddValue("ExaminationState",m_ExaminationState,typeof(CoEnumerateInteger));		// 考试状态
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));							// 是否有不及格人数
			info.AddValue("MakeMan",m_strMakeMan,typeof(string));						// 制单人
			info.AddValue("MakeTime",m_MakeTime,typeof(System.DateTime));				// 制单时间
			info.AddValue("FromMakeTime",m_FromMakeTime,typeof(System.DateTime));				// 制单时间
			info.AddValue("ToMakeTime",m_ToMakeTime,typeof(System.DateTime));				// 制单时间
			info.AddValue("EditMan",m_strEditMan,typeof(string));						// 编辑人
			info.AddValue("EditTime",m_EditTime,typeof(System.DateTime));				// 编辑时间
			info.AddValue("FromEditTime",m_FromEditTime,typeof(System.DateTime));				// 编辑时间
			info.AddValue("ToEditTime",m_ToEditTime,typeof(System.DateTime));				// 编辑时间
			info.AddValue("Remark",m_strRemark,typeof(string));							// 备注
		}

		/// <summary>
		/// 对象的XML反系列化
		/// </summary>
		/// <param name="reader">Xml读取器</param>
		/// <returns>无返回值</returns>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Values are read strictly in sequence, with no names: each Deserialize call consumes
			// the next element from the reader. The order below must therefore mirror XmlSerialize
			// exactly; reordering only one side makes a cast fail or silently moves values between
			// same-typed fields.
			XmlSerializer serializer;

			// An XmlSerializer for string expects a root element named string, so it reads the
			// element that XmlSerialize wrote for m_strExaminationCode.
			serializer = new XmlSerializer(typeof(string));							// 考试编号
			m_strExaminationCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));							// 考试标题
			m_strExaminationTitle = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));							// 考试时间
			m_nUseTime = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));							// 年级编号
			m_strGradeCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));							// 总分
			m_nTotalScore = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(CoEnumerateInteger));				// 考试状态
			m_ExaminationState = (CoEnumerateInteger)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(CoBooleanType));					// 是否有不及格人数
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));							// 制单人
			m_strMakeMan = (string)serializer.Deserialize(reader);

			// The three make-time values are read as consecutive dateTime elements: MakeTime, then
			// FromMakeTime, then ToMakeTime. They must stay in this order, because swapping them
			// moves values between fields with no error.
			serializer = new XmlSerializer(typeof(System.DateTime));				// 制单时间
			m_MakeTime = (System.DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(System.DateTime));				// 制单时间
			m_FromMakeTime=(System.DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(System.DateTime));				// 制单时间
			m_ToMakeTime=(System.DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));							// 编辑人
			m_strEditMan = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(System.DateTime));				// 编辑时间
			m_EditTime = (System.DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(System.DateTime));				// 编辑时间
			m_FromEditTime=(System.DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(System.DateTime));				// 编辑时间
			m_ToEditTime=(System.DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));							// 备注
			m_strRemark = (string)serializer.Deserialize(reader);
		}

		/// <summary>
		/// 对象的XML系列化
		/// </summary>
		/// <param name="writer">XML写入器</param>
		/// <returns>无返回值</returns>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;

			// Sixteen sibling elements are written, named by their type (string, int, dateTime,
			// and so on) rather than by field. Their position is the only link back to a field.
			// For example, swapping the first two lines here would load the title into
			// m_strExaminationCode.
			serializer = new XmlSerializer(typeof(string));							// 考试编号
			serializer.Serialize(writer,m_strExaminationCode);

			serializer = new XmlSerializer(typeof(string));							// 考试标题
			serializer.Serialize(writer,m_strExaminationTitle);

			serializer = new XmlSerializer(typeof(int));							// 考试时间
			serializer.Serialize(writer,m_nUseTime);

			serializer = new XmlSerializer(typeof(string));							// 年级编号
			serializer.Serialize(writer,m_strGradeCode);

			serializer = new XmlSerializer(typeof(int));							// 总分
			serializer.Serialize(writer,m_nTotalScore);

			serializer = new XmlSerializer(typeof(CoEnumerateInteger));				// 考试状态
			serializer.Serialize(writer,m_ExaminationState);

			serializer = new XmlSerializer(typeof(CoBooleanType));					// 是否有不及格人数
			serializer.Serialize(writer,m_IsFail);

			serializer = new XmlSerializer(typeof(string));							// 制单人
			serializer.Serialize(writer,m_strMakeMan);
			
			serializer = new XmlSerializer(typeof(System.DateTime));				// 制单时间
			serializer.Serialize(writer,m_MakeTime);

			serializer = new XmlSerializer(typeof(System.DateTime));				// 制单时间
			serializer.Serialize(writer,m_FromMakeTime);

			serializer = new XmlSerializer(typeof(System.DateTime));				// 制单时间
			serializer.Serialize(writer,m_ToMakeTime);

			serializer = new XmlSerializer(typeof(string));							// 编辑人
			serializer.Serialize(writer,m_strEditMan);

			serializer = new XmlSerializer(typeof(System.DateTime));				// 编辑时间
			serializer.Serialize(writer,m_EditTime);

			serializer = new XmlSerializer(typeof(System.DateTime));				// 编辑时间
			serializer.Serialize(writer,m_FromEditTime);

			serializer = new XmlSerializer(typeof(System.DateTime));				// 编辑时间
			serializer.Serialize(writer,m_ToEditTime);

			serializer = new XmlSerializer(typeof(string));							// 备注
			serializer.Serialize(writer,m_strRemark);

			return;
		}

		/// <summary>
		/// 根据当前映象创建该数据对象的副本
		/// </summary>
		/// <returns>返回数据对象副本</returns>
		public override object Clone()
		{
			// Every field is either a value type or an immutable string, so the clone built by the
			// copy constructor shares no mutable state with the original.
			return new TBrOnlineExaminationInfo(this);
		}

		/// <summary>
		/// 保存数据对象到Json数组元素
		/// </summary>
		/// <param name="element">数据对象Json数组元素</param>
		/// <returns>无返回值</returns>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// JSON keys are the property names and must match those read in LoadFromJsonElement.
			// The sentinel values int.MinValue, DateTime.MinValue and Unknown are written like any
			// other value.
			JsonSetString(element,"ExaminationCode",m_strExaminationCode);			// 考试编号
			JsonSetString(element,"ExaminationTitle",m_strExaminationTitle);			// 考试标题
			JsonSetInteger(element,"UseTime",m_nUseTime);				// 考试时间
			JsonSetString(element,"GradeCode",m_strGradeCode);			// 年级编号
			JsonSetInteger(element,"TotalScore",m_nTotalScore);			// 总分
			JsonSetEnumerateInteger(element,"ExaminationState",m_ExaminationState);		// 考试状态
			JsonSetBooleanType(element,"IsFail",m_IsFail);				// 是否有不及格人数
			JsonSetString(element,"MakeMan",m_strMakeMan);				// 制单人
			JsonSetDateTime(element,"MakeTime",m_MakeTime);				// 制单时间
			JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);				// 制单时间
			JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);				// 制单时间
			JsonSetString(element,"EditMan",m_strEditMan);				// 编辑人
			JsonSetDateTime(element,"EditTime",m_EditTime);				// 编辑时间
			JsonSetDateTime(element,"FromEditTime",m_FromEditTime);				// 编辑时间
			JsonSetDateTime(element,"ToEditTime",m_ToEditTime);				// 编辑时间
			JsonSetString(element,"Remark",m_strRemark);				// 备注
		}

		/// <summary>
		/// 加载数据对象从Json数组元素
		/// </summary>
		/// <param name="element">数据对象Json数组元素</param>
		/// <returns>无返回值</returns>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Fields are assigned directly, so loaded strings skip the setters' Trim. The keys
			// must equal those written by SaveToJsonElement.
			m_strExaminationCode = JsonGetString(element,"ExaminationCode");			// 考试编号
			m_strExaminationTitle = JsonGetString(element,"ExaminationTitle");			// 考试标题
			m_nUseTime = JsonGetInteger(element,"UseTime");				// 考试时间
			m_strGradeCode = JsonGetString(element,"GradeCode");		// 年级编号
			m_nTotalScore = JsonGetInteger(element,"TotalScore");		// 总分
			m_ExaminationState = JsonGetEnumerateInteger(element,"ExaminationState");	// 考试状态
			m_IsFail = JsonGetBooleanType(element,"IsFail");			// 是否有不及格人数
			m_strMakeMan = JsonGetString(element,"MakeMan");			// 制单人
			m_MakeTime = JsonGetDateTime(element,"MakeTime");			// 制单时间
			m_FromMakeTime = JsonGetDateTime(element,"FromMakeTime");			// 制单时间
			m_ToMakeTime = JsonGetDateTime(element,"ToMakeTime");			// 制单时间
			m_strEditMan = JsonGetString(element,"EditMan");			// 编辑人
			m_EditTime = JsonGetDateTime(element,"EditTime");			// 编辑时间
			m_FromEditTime = JsonGetDateTime(element,"FromEditTime");			// 编辑时间
			m_ToEditTime = JsonGetDateTime(element,"ToEditTime");			// 编辑时间
			m_strRemark = JsonGetString(element,"Remark");				// 备注
		}

		#region 私有成员变量

		/// <summary>
		/// Each field below appears in the copy constructor and in all six serialize/load methods.
		/// The constructor above also initialises every field except the four From/To dates.
		/// </summary>
		private string m_strExaminationCode;	// 考试编号
		private string m_strExaminationTitle;	// 考试标题
		private int m_nUseTime;				// 考试时间
		private string m_strGradeCode;		// 年级编号
		private int m_nTotalScore;			// 总分
		private CoEnumerateInteger m_ExaminationState;		// 考试状态
		private CoBooleanType m_IsFail;				// 是否有不及格人数
		private string m_strMakeMan;		// 制单人
		private DateTime m_MakeTime;		// 制单时间
		/// <summary>
		/// Like m_ToMakeTime, m_FromEditTime and m_ToEditTime, this field has no initialiser and no
		/// assignment in the parameterless constructor, so it starts as default(DateTime).
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;		// 编辑人
		private DateTime m_EditTime;		// 编辑时间
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;			// 备注

		#endregion
	}
}
