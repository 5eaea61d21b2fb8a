/*
 * Holds one homework-assignment record as a TBoDatum: three codes, a save type, begin, end and
 * finish times each with a from/to pair, a correcting person code, release and fail flags, creator
 * and editor stamps and a remark. The public setters trim every string. The constructors and the
 * .NET, XML and JSON readers write the private fields directly, so they skip that trimming. The
 * SerializationInfo pair, the XmlSerializer pair, the JSON Hashtable pair and Clone (through the
 * copy constructor) each handle the same 25 fields, so a new field has to be added to all of them.
 * The XML pair depends on field order, while the other two look values up by key.
 */
namespace Galnolor.EpsInterface.HomeWorkAssign
{
 #region import of system dll

 using System;
 using System.Data;
 using System.Runtime.Serialization; 
 using System.Xml;
 using System.Xml.Schema;
 using System.Xml.Serialization;
 using System.Collections;
 using System.Text;

 using Newtonsoft.Json.Linq;

 #endregion

 #region import of component library   
 
 using Galnolor.CoCommon;
 using Galnolor.CoDatabase;
 using Galnolor.CoBusiness;

 #endregion

  #region 类的属性说明部分

  /*
   属性说明：
			类的属性与字段关联格式定义如下：
			m_<名称>
			并将对应的属性访问权限定义为：
			public <类型> <名称>
  */

 #endregion
	/// <summary>
	/// 作业分配表业务数据类
	/// </summary>
	[Serializable]
	public class TBrHomeWorkAssign: TBoDatum
	{
		#region 构造及析构函数部份

		/// <summary>
		/// 类的构造函数
		/// </summary>
		public TBrHomeWorkAssign()
		{
			// Strings start empty rather than null, so the getters on a fresh object return "" and
			// callers can use string methods on them without a null check.
			m_strDetailCode = string.Empty;
			m_strHomeWorkCode = string.Empty;
			// The enum and flag fields start at their Unknown members, not at the enum's zero
			// value.
			m_SaveType = CoEnumerateInteger.Unknown;
			m_strSaveCode = string.Empty;
			// Times start at DateTime.MinValue. The ten From/To fields are not assigned here and
			// keep the default DateTime, which is also DateTime.MinValue, so every time field of a
			// new object compares equal to MinValue.
			m_BeginTime = DateTime.MinValue;
			m_EndTime = DateTime.MinValue;
			m_FinishTime = DateTime.MinValue;
			m_strCorrectManCode = string.Empty;
			m_IsRelease = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// 类的构造函数
		/// </summary>
		public TBrHomeWorkAssign(TBrHomeWorkAssign reference)
		{
			// A null reference returns at once and leaves every field at its language default.
			// Strings become null rather than the empty strings the parameterless constructor
			// gives, enum fields take their zero value and times take DateTime.MinValue.
			if(reference == null)
				return;

			// Values are read through the getters, which return the stored fields unchanged, and
			// written straight into the fields, so no Trim runs and the copy holds exactly what
			// the source held, null strings included. Strings are immutable and the other fields
			// are value types, so a later change to either object does not reach the other.
			m_strDetailCode = reference.DetailCode;
			m_strHomeWorkCode = reference.HomeWorkCode;
			m_SaveType = reference.SaveType;
			m_strSaveCode = reference.SaveCode;
			m_BeginTime = reference.BeginTime;
			// Unlike the parameterless constructor, this one copies the From/To fields, so a clone
			// keeps them too.
			m_FromBeginTime = reference.FromBeginTime;
			m_ToBeginTime = reference.ToBeginTime;
			m_EndTime = reference.EndTime;
			m_FromEndTime = reference.FromEndTime;
			m_ToEndTime = reference.ToEndTime;
			m_FinishTime = reference.FinishTime;
			m_FromFinishTime = reference.FromFinishTime;
			m_ToFinishTime = reference.ToFinishTime;
			m_strCorrectManCode = reference.CorrectManCode;
			m_IsRelease = reference.IsRelease;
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
		}

		/// <summary>
		/// 类的反序列化构造函数
		/// </summary>
		protected TBrHomeWorkAssign(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region 属性数据

		/// <summary>
		/// 详细编号
		/// </summary>
		public string DetailCode
		{
			get { return m_strDetailCode; }
			// Trim strips white space at both ends, so setting "  HW001 " stores "HW001". A null
			// value throws NullReferenceException at the Trim call, so callers must pass a string,
			// even an empty one.
			set { m_strDetailCode = value.Trim(); }
		}
		string m_strDetailCode;

		/// <summary>
		/// 作业编号
		/// </summary>
		public string HomeWorkCode
		{
			get { return m_strHomeWorkCode; }
			set { m_strHomeWorkCode = value.Trim(); }
		}
		string m_strHomeWorkCode;

		/// <summary>
		/// 保存类型
		/// </summary>
		public CoEnumerateInteger SaveType
		{
			get { return m_SaveType; }
			// Unlike the string setters, this one stores the value unchanged with no check or
			// normalising.
			set { m_SaveType = value; }
		}
		CoEnumerateInteger m_SaveType;

		/// <summary>
		/// 保存编号
		/// </summary>
		public string SaveCode
		{
			get { return m_strSaveCode; }
			set { m_strSaveCode = value.Trim(); }
		}
		string m_strSaveCode;

		/// <summary>
		/// 产生时间
		/// </summary>
		public DateTime BeginTime
		{
			get { return m_BeginTime; }
			set { m_BeginTime = value; }
		}
		DateTime m_BeginTime;

		/// <summary>
		/// 产生时间从
		/// </summary>
		public DateTime FromBeginTime
		{
			get { return m_FromBeginTime; }
			// Nothing in this class compares this value with BeginTime or ToBeginTime. It is only
			// stored, copied and carried through each serialization path, and the same holds for
			// every From/To field below.
			set { m_FromBeginTime = value; }
		}
		DateTime m_FromBeginTime;

		/// <summary>
		/// 产生时间到
		/// </summary>
		public DateTime ToBeginTime
		{
			get { return m_ToBeginTime; }
			set { m_ToBeginTime = value; }
		}
		DateTime m_ToBeginTime;

		/// <summary>
		/// 完工时间
		/// </summary>
		public DateTime EndTime
		{
			get { return m_EndTime; }
			set { m_EndTime = value; }
		}
		DateTime m_EndTime;

		/// <summary>
		/// 完工时间从
		/// </summary>
		public DateTime FromEndTime
		{
			get { return m_FromEndTime; }
			set { m_FromEndTime = value; }
		}
		DateTime m_FromEndTime;

		/// <summary>
		/// 完工时间到
		/// </summary>
		public DateTime ToEndTime
		{
			get { return m_ToEndTime; }
			set { m_ToEndTime = value; }
		}
		DateTime m_ToEndTime;

		/// <summary>
		/// 最终时间
		/// </summary>
		public DateTime FinishTime
		{
			get { return m_FinishTime; }
			set { m_FinishTime = value; }
		}
		DateTime m_FinishTime;

		/// <summary>
		/// 最终时间从
		/// </summary>
		public DateTime FromFinishTime
		{
			get { return m_FromFinishTime; }
			set { m_FromFinishTime = value; }
		}
		DateTime m_FromFinishTime;

		/// <summary>
		/// 最终时间到
		/// </summary>
		public DateTime ToFinishTime
		{
			get { return m_ToFinishTime; }
			set { m_ToFinishTime = value; }
		}
		DateTime m_ToFinishTime;

		/// <summary>
		/// 修正人
		/// </summary>
		public string CorrectManCode
		{
			get { return m_strCorrectManCode; }
			// Trimmed like DetailCode, so a null value throws here as well.
			set { m_strCorrectManCode = value.Trim(); }
		}
		string m_strCorrectManCode;

		/// <summary>
		/// 是否释放
		/// </summary>
		public CoBooleanType IsRelease
		{
			get { return m_IsRelease; }
			// The flag is a CoBooleanType, not a bool, so besides its other values it can hold
			// Unknown, where both constructors that set it leave it.
			set { m_IsRelease = value; }
		}
		CoBooleanType m_IsRelease;

		/// <summary>
		/// 是否失败
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}
		CoBooleanType m_IsFail;

		/// <summary>
		/// 建立人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}
		string m_strMakeMan;

		/// <summary>
		/// 建立时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}
		DateTime m_MakeTime;

		/// <summary>
		/// 建立时间从
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}
		DateTime m_FromMakeTime;

		/// <summary>
		/// 建立时间到
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}
		DateTime m_ToMakeTime;

		/// <summary>
		/// 更改人
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}
		string m_strEditMan;

		/// <summary>
		/// 更改时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}
		DateTime m_EditTime;

		/// <summary>
		/// 更改时间从
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}
		DateTime m_FromEditTime;

		/// <summary>
		/// 更改时间到
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}
		DateTime m_ToEditTime;

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			// Trimmed like the other string setters, so white space at either end of a remark is
			// not kept when it is set through this property.
			set { m_strRemark = value.Trim(); }
		}
		string m_strRemark;

		#endregion

		#region 方法

		#region 序列化和反序列化部份

		#region 用.Net框架实现的序列化和反序列化

		/// <summary>
		/// 反序列化方法，实现自ISerializable接口
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each Get call looks its value up by name, so the order of these lines does not
			// matter, but every name must match the one Serialize writes. A name missing from info
			// makes SerializationInfo throw SerializationException, for example when reading data
			// that was written before a field existed.
			m_strDetailCode = info.GetString("DetailCode");
			m_strHomeWorkCode = info.GetString("HomeWorkCode");
			// Enum-typed fields are read through GetValue with the target type and a cast, because
			// SerializationInfo has no typed getter for them.
			m_SaveType = (CoEnumerateInteger)info.GetValue("SaveType", typeof(CoEnumerateInteger));
			m_strSaveCode = info.GetString("SaveCode");
			m_BeginTime = info.GetDateTime("BeginTime");
			m_FromBeginTime = info.GetDateTime("FromBeginTime");
			m_ToBeginTime = info.GetDateTime("ToBeginTime");
			m_EndTime = info.GetDateTime("EndTime");
			m_FromEndTime = info.GetDateTime("FromEndTime");
			m_ToEndTime = info.GetDateTime("ToEndTime");
			m_FinishTime = info.GetDateTime("FinishTime");
			m_FromFinishTime = info.GetDateTime("FromFinishTime");
			m_ToFinishTime = info.GetDateTime("ToFinishTime");
			m_strCorrectManCode = info.GetString("CorrectManCode");
			m_IsRelease = (CoBooleanType)info.GetValue("IsRelease", typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			// Strings read here go straight to the fields, so a value stored with surrounding
			// spaces keeps them; only the property setters trim.
			m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// 序列化方法，实现自ISerializable接口
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize(SerializationInfo info,  StreamingContext context)
		{
			// Passing the declared type with each value fixes the stored type. These names are the
			// keys Deserialize looks for, so renaming one breaks reading data already written
			// under the old name.
			info.AddValue("DetailCode", m_strDetailCode, typeof(string));
			info.AddValue("HomeWorkCode", m_strHomeWorkCode, typeof(string));
			info.AddValue("SaveType", m_SaveType, typeof(CoEnumerateInteger));
			info.AddValue("SaveCode", m_strSaveCode, typeof(string));
			info.AddValue("BeginTime", m_BeginTime, typeof(DateTime));
			info.AddValue("FromBeginTime", m_FromBeginTime, typeof(DateTime));
			info.AddValue("ToBeginTime", m_ToBeginTime, typeof(DateTime));
			info.AddValue("EndTime", m_EndTime, typeof(DateTime));
			info.AddValue("FromEndTime", m_FromEndTime, typeof(DateTime));
			info.AddValue("ToEndTime", m_ToEndTime, typeof(DateTime));
			info.AddValue("FinishTime", m_FinishTime, typeof(DateTime));
			info.AddValue("FromFinishTime", m_FromFinishTime, typeof(DateTime));
			info.AddValue("ToFinishTime", m_ToFinishTime, typeof(DateTime));
			info.AddValue("CorrectManCode", m_strCorrectManCode, typeof(string));
			info.AddValue("IsRelease", m_IsRelease, typeof(CoBooleanType));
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
		}

		#endregion

		#region 用XmlSerializer实现的XML序列化和反序列化

		/// <summary>
		/// 反序列化方法
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Unlike the SerializationInfo pair, this reads one element per call, in sequence,
			// from the same reader. Fields are matched only by position, so the order of these 25
			// reads must equal the order of the 25 writes in XmlSerialize.
			XmlSerializer xmlSerializerDetailCode = new XmlSerializer(typeof(string));
			m_strDetailCode = (string)xmlSerializerDetailCode.Deserialize(reader);
			XmlSerializer xmlSerializerHomeWorkCode = new XmlSerializer(typeof(string));
			m_strHomeWorkCode = (string)xmlSerializerHomeWorkCode.Deserialize(reader);
			XmlSerializer xmlSerializerSaveType = new XmlSerializer(typeof(CoEnumerateInteger));
			m_SaveType = (CoEnumerateInteger)xmlSerializerSaveType.Deserialize(reader);
			XmlSerializer xmlSerializerSaveCode = new XmlSerializer(typeof(string));
			m_strSaveCode = (string)xmlSerializerSaveCode.Deserialize(reader);
			// A string serializer and a DateTime serializer expect different element names, so
			// mixing up a string and a time in the order fails with an exception. BeginTime,
			// FromBeginTime and ToBeginTime all share the DateTime element, so swapping two of
			// them in only one of the methods quietly swaps their values instead.
			XmlSerializer xmlSerializerBeginTime = new XmlSerializer(typeof(DateTime));
			m_BeginTime = (DateTime)xmlSerializerBeginTime.Deserialize(reader);
			XmlSerializer xmlSerializerFromBeginTime = new XmlSerializer(typeof(DateTime));
			m_FromBeginTime = (DateTime)xmlSerializerFromBeginTime.Deserialize(reader);
			XmlSerializer xmlSerializerToBeginTime = new XmlSerializer(typeof(DateTime));
			m_ToBeginTime = (DateTime)xmlSerializerToBeginTime.Deserialize(reader);
			XmlSerializer xmlSerializerEndTime = new XmlSerializer(typeof(DateTime));
			m_EndTime = (DateTime)xmlSerializerEndTime.Deserialize(reader);
			XmlSerializer xmlSerializerFromEndTime = new XmlSerializer(typeof(DateTime));
			m_FromEndTime = (DateTime)xmlSerializerFromEndTime.Deserialize(reader);
			XmlSerializer xmlSerializerToEndTime = new XmlSerializer(typeof(DateTime));
			m_ToEndTime = (DateTime)xmlSerializerToEndTime.Deserialize(reader);
			XmlSerializer xmlSerializerFinishTime = new XmlSerializer(typeof(DateTime));
			m_FinishTime = (DateTime)xmlSerializerFinishTime.Deserialize(reader);
			XmlSerializer xmlSerializerFromFinishTime = new XmlSerializer(typeof(DateTime));
			m_FromFinishTime = (DateTime)xmlSerializerFromFinishTime.Deserialize(reader);
			XmlSerializer xmlSerializerToFinishTime = new XmlSerializer(typeof(DateTime));
			m_ToFinishTime = (DateTime)xmlSerializerToFinishTime.Deserialize(reader);
			XmlSerializer xmlSerializerCorrectManCode = new XmlSerializer(typeof(string));
			m_strCorrectManCode = (string)xmlSerializerCorrectManCode.Deserialize(reader);
			XmlSerializer xmlSerializerIsRelease = new XmlSerializer(typeof(CoBooleanType));
			m_IsRelease = (CoBooleanType)xmlSerializerIsRelease.Deserialize(reader);
			XmlSerializer xmlSerializerIsFail = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xmlSerializerIsFail.Deserialize(reader);
			XmlSerializer xmlSerializerMakeMan = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)xmlSerializerMakeMan.Deserialize(reader);
			XmlSerializer xmlSerializerMakeTime = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xmlSerializerMakeTime.Deserialize(reader);
			XmlSerializer xmlSerializerFromMakeTime = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xmlSerializerFromMakeTime.Deserialize(reader);
			XmlSerializer xmlSerializerToMakeTime = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xmlSerializerToMakeTime.Deserialize(reader);
			XmlSerializer xmlSerializerEditMan = new XmlSerializer(typeof(string));
			m_strEditMan = (string)xmlSerializerEditMan.Deserialize(reader);
			XmlSerializer xmlSerializerEditTime = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xmlSerializerEditTime.Deserialize(reader);
			XmlSerializer xmlSerializerFromEditTime = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xmlSerializerFromEditTime.Deserialize(reader);
			XmlSerializer xmlSerializerToEditTime = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xmlSerializerToEditTime.Deserialize(reader);
			XmlSerializer xmlSerializerRemark = new XmlSerializer(typeof(string));
			// Remark is read last because XmlSerialize writes it last.
			m_strRemark = (string)xmlSerializerRemark.Deserialize(reader);
		}

		/// <summary>
		/// 序列化方法
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Each Serialize call writes one separate element named after the value's type, not
			// the field, so the XML carries no field names. The write order here is the only link
			// between an element and its field.
			XmlSerializer xmlSerializerDetailCode = new XmlSerializer(typeof(string));
			xmlSerializerDetailCode.Serialize(writer, m_strDetailCode);
			XmlSerializer xmlSerializerHomeWorkCode = new XmlSerializer(typeof(string));
			xmlSerializerHomeWorkCode.Serialize(writer, m_strHomeWorkCode);
			XmlSerializer xmlSerializerSaveType = new XmlSerializer(typeof(CoEnumerateInteger));
			xmlSerializerSaveType.Serialize(writer, m_SaveType);
			XmlSerializer xmlSerializerSaveCode = new XmlSerializer(typeof(string));
			xmlSerializerSaveCode.Serialize(writer, m_strSaveCode);
			XmlSerializer xmlSerializerBeginTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerBeginTime.Serialize(writer, m_BeginTime);
			XmlSerializer xmlSerializerFromBeginTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerFromBeginTime.Serialize(writer, m_FromBeginTime);
			XmlSerializer xmlSerializerToBeginTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerToBeginTime.Serialize(writer, m_ToBeginTime);
			XmlSerializer xmlSerializerEndTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerEndTime.Serialize(writer, m_EndTime);
			XmlSerializer xmlSerializerFromEndTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerFromEndTime.Serialize(writer, m_FromEndTime);
			XmlSerializer xmlSerializerToEndTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerToEndTime.Serialize(writer, m_ToEndTime);
			XmlSerializer xmlSerializerFinishTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerFinishTime.Serialize(writer, m_FinishTime);
			XmlSerializer xmlSerializerFromFinishTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerFromFinishTime.Serialize(writer, m_FromFinishTime);
			XmlSerializer xmlSerializerToFinishTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerToFinishTime.Serialize(writer, m_ToFinishTime);
			XmlSerializer xmlSerializerCorrectManCode = new XmlSerializer(typeof(string));
			xmlSerializerCorrectManCode.Serialize(writer, m_strCorrectManCode);
			XmlSerializer xmlSerializerIsRelease = new XmlSerializer(typeof(CoBooleanType));
			xmlSerializerIsRelease.Serialize(writer, m_IsRelease);
			XmlSerializer xmlSerializerIsFail = new XmlSerializer(typeof(CoBooleanType));
			xmlSerializerIsFail.Serialize(writer, m_IsFail);
			XmlSerializer xmlSerializerMakeMan = new XmlSerializer(typeof(string));
			xmlSerializerMakeMan.Serialize(writer, m_strMakeMan);
			XmlSerializer xmlSerializerMakeTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerMakeTime.Serialize(writer, m_MakeTime);
			XmlSerializer xmlSerializerFromMakeTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerFromMakeTime.Serialize(writer, m_FromMakeTime);
			XmlSerializer xmlSerializerToMakeTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerToMakeTime.Serialize(writer, m_ToMakeTime);
			XmlSerializer xmlSerializerEditMan = new XmlSerializer(typeof(string));
			xmlSerializerEditMan.Serialize(writer, m_strEditMan);
			XmlSerializer xmlSerializerEditTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerEditTime.Serialize(writer, m_EditTime);
			XmlSerializer xmlSerializerFromEditTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerFromEditTime.Serialize(writer, m_FromEditTime);
			XmlSerializer xmlSerializerToEditTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerToEditTime.Serialize(writer, m_ToEditTime);
			XmlSerializer xmlSerializerRemark = new XmlSerializer(typeof(string));
			xmlSerializerRemark.Serialize(writer, m_strRemark);
		}

		#endregion

		#endregion

		#region 数据克隆部分

		/// <summary>
		/// Returns a new object built by the copy constructor, so the clone gets this class's 25
		/// fields by value. The return type is object, so callers cast the result back to
		/// TBrHomeWorkAssign.
		/// </summary>
		public override object Clone()
		{
			return new TBrHomeWorkAssign(this);
		}

		#endregion

		#region Json数据转换部分

		/// <summary>
		/// Writes each field into the Hashtable under the same key names used for
		/// SerializationInfo, through the base class's JsonSet helpers, one helper per field type:
		/// string, enum, DateTime and boolean flag.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "DetailCode", m_strDetailCode);
			JsonSetString(element, "HomeWorkCode", m_strHomeWorkCode);
			// SaveType goes through the enum helper and IsRelease and IsFail through the
			// boolean-type helper. Each field's helper here must match its JsonGet counterpart in
			// LoadFromJsonElement so the value comes back as the same type.
			JsonSetEnumerateInteger(element, "SaveType", m_SaveType);
			JsonSetString(element, "SaveCode", m_strSaveCode);
			JsonSetDateTime(element, "BeginTime", m_BeginTime);
			JsonSetDateTime(element, "FromBeginTime", m_FromBeginTime);
			JsonSetDateTime(element, "ToBeginTime", m_ToBeginTime);
			JsonSetDateTime(element, "EndTime", m_EndTime);
			JsonSetDateTime(element, "FromEndTime", m_FromEndTime);
			JsonSetDateTime(element, "ToEndTime", m_ToEndTime);
			JsonSetDateTime(element, "FinishTime", m_FinishTime);
			JsonSetDateTime(element, "FromFinishTime", m_FromFinishTime);
			JsonSetDateTime(element, "ToFinishTime", m_ToFinishTime);
			JsonSetString(element, "CorrectManCode", m_strCorrectManCode);
			JsonSetBooleanType(element, "IsRelease", m_IsRelease);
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
		/// Reads back under the same keys SaveToJsonElement writes, so a key changed in one method
		/// must be changed in the other. The values go straight into the fields, with no trimming.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strDetailCode = JsonGetString(element, "DetailCode");
			m_strHomeWorkCode = JsonGetString(element, "HomeWorkCode");
			m_SaveType = JsonGetEnumerateInteger(element, "SaveType");
			m_strSaveCode = JsonGetString(element, "SaveCode");
			m_BeginTime = JsonGetDateTime(element, "BeginTime");
			m_FromBeginTime = JsonGetDateTime(element, "FromBeginTime");
			m_ToBeginTime = JsonGetDateTime(element, "ToBeginTime");
			m_EndTime = JsonGetDateTime(element, "EndTime");
			m_FromEndTime = JsonGetDateTime(element, "FromEndTime");
			m_ToEndTime = JsonGetDateTime(element, "ToEndTime");
			m_FinishTime = JsonGetDateTime(element, "FinishTime");
			m_FromFinishTime = JsonGetDateTime(element, "FromFinishTime");
			m_ToFinishTime = JsonGetDateTime(element, "ToFinishTime");
			m_strCorrectManCode = JsonGetString(element, "CorrectManCode");
			m_IsRelease = JsonGetBooleanType(element, "IsRelease");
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
		}

		#endregion

		#endregion
	}
}
