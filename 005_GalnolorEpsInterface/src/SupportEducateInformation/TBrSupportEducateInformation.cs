/*
 * Holds one funding record for a school and teacher, together with paired From/To bounds on the
 * count, the make time and the edit time, and moves that state through four channels built on
 * TBoDatum: SerializationInfo keys, consecutive XML elements, a JSON Hashtable, and Clone. Each
 * channel reads and writes the same eighteen fields directly and never goes through the property
 * setters, so loaded strings come back exactly as they were written and are not trimmed again.
 * Serialize and Deserialize must agree on key names, and XmlSerialize and XmlDeserialize must
 * agree on element order. SaveToJsonElement and LoadFromJsonElement must also agree on key names.
 * Clone goes through the copy constructor, which reads every field through its getter.
 */
using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.SupportEducateInformation
{
	/// <summary>
	/// 资助信息Entity类。
	/// </summary>
	[Serializable]
	public class TBrSupportEducateInformation : TBoDatum
	{
		#region Private mumber

		private String m_strSupportEducateCode;			// 资助编号
		private String m_strSchoolCode;			// 学校代码
		private String m_strTeacherCode;			// 教师编号
		/// <summary>
		/// A plain int with no range of its own; the default constructor starts it at int.MinValue
		/// rather than 0.
		/// </summary>
		private int m_nSupportEducateNumber;			// 资助次数
		/// <summary>
		/// Paired with m_nToSupportEducateNumber, but nothing here compares the two, so a From
		/// value greater than the To value is stored and serialized as is.
		/// </summary>
		private int m_nFromSupportEducateNumber;			// 资助次数从
		private int m_nToSupportEducateNumber;			// 资助次数到
		private CoEnumerateInteger m_EnjoyThePolicy;			// 范围
		/// <summary>
		/// Starts at CoBooleanType.Unknown, so a fresh record can be told apart from one where this
		/// flag was explicitly assigned.
		/// </summary>
		private CoBooleanType m_IsSupportEducate;			// 是否资助
		private CoBooleanType m_IsFail;			// 是否失效
		private String m_strMakeMan;			// 制表人
		private DateTime m_MakeTime;			// 制表时间
		/// <summary>
		/// Unlike m_MakeTime, the four From/To time fields are not assigned in the default
		/// constructor. They keep default(DateTime), which equals DateTime.MinValue, so every time
		/// field still starts at the same value.
		/// </summary>
		private DateTime m_FromMakeTime;			// 制表从
		private DateTime m_ToMakeTime;			// 制表到
		private String m_strEditMan;			// 修改人
		private DateTime m_EditTime;			// 修改时间
		private DateTime m_FromEditTime;			// 修改时间从
		private DateTime m_ToEditTime;			// 修改时间到
		private String m_strRemark;			// 备注

		#endregion

		#region Constructor

		/// <summary>
		/// 资助信息默认构造器
		/// </summary>
		public TBrSupportEducateInformation()
		{
			#region Initial members

			// Strings start empty rather than null, so the getters return a usable string on a
			// fresh instance.
			m_strSupportEducateCode = string.Empty;
			m_strSchoolCode = string.Empty;
			m_strTeacherCode = string.Empty;
			// The counts start at int.MinValue rather than 0, so a stored zero stays distinct from
			// a count that was never set.
			m_nSupportEducateNumber = int.MinValue;
			m_nFromSupportEducateNumber = int.MinValue;
			m_nToSupportEducateNumber = int.MinValue;
			// The enumerated and three-valued fields start at their Unknown members.
			m_EnjoyThePolicy = CoEnumerateInteger.Unknown;
			m_IsSupportEducate = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			#endregion

		}

		/// <summary>
		/// 资助信息复制构造器
		/// </summary>
		/// <param name="reference"></param>
		public TBrSupportEducateInformation(TBrSupportEducateInformation reference)
		{
			// With a null reference the constructor returns before copying anything. Every field
			// then keeps its language default: strings are null, ints are 0 and DateTime is
			// MinValue, not the empty strings and int.MinValue the default constructor gives.
			if (null == reference)
				return;

			#region Copy members

			// Values are read through the getters, which return the fields unchanged, and are
			// assigned straight to the fields, so this is a field-for-field copy in which no
			// setter, and so no Trim, runs.
			m_strSupportEducateCode = reference.SupportEducateCode;
			m_strSchoolCode = reference.SchoolCode;
			m_strTeacherCode = reference.TeacherCode;
			m_nSupportEducateNumber = reference.SupportEducateNumber;
			m_nFromSupportEducateNumber = reference.FromSupportEducateNumber;
			m_nToSupportEducateNumber = reference.ToSupportEducateNumber;
			m_EnjoyThePolicy = reference.EnjoyThePolicy;
			m_IsSupportEducate = reference.IsSupportEducate;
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
			#endregion

		}


		/// <summary>
		/// 反持久化反序列化构造器
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrSupportEducateInformation(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// 资助编号Get/Set properties
		/// </summary>
		public String SupportEducateCode
		{
			get { return m_strSupportEducateCode; }
			// Trim runs on every assignment, so "  A01 " is stored as "A01" and a whitespace-only
			// value becomes empty. A null value throws NullReferenceException, so callers must
			// pass a string.
			set { m_strSupportEducateCode = value.Trim(); }
		}


		/// <summary>
		/// 学校代码Get/Set properties
		/// </summary>
		public String SchoolCode
		{
			get { return m_strSchoolCode; }
			set { m_strSchoolCode = value.Trim(); }
		}


		/// <summary>
		/// 教师编号Get/Set properties
		/// </summary>
		public String TeacherCode
		{
			get { return m_strTeacherCode; }
			// The same trimming applies, so codes with different padding compare equal once they
			// are stored.
			set { m_strTeacherCode = value.Trim(); }
		}


		/// <summary>
		/// 资助次数Get/Set properties
		/// </summary>
		public int SupportEducateNumber
		{
			get { return m_nSupportEducateNumber; }
			// No range check is made: negative values, including int.MinValue, are stored as
			// given.
			set { m_nSupportEducateNumber = value; }
		}


		/// <summary>
		/// 资助次数从Get/Set properties
		/// </summary>
		public int FromSupportEducateNumber
		{
			get { return m_nFromSupportEducateNumber; }
			// The value is stored without being compared to ToSupportEducateNumber; From 5 with To
			// 2 is kept as assigned.
			set { m_nFromSupportEducateNumber = value; }
		}


		/// <summary>
		/// 资助次数到Get/Set properties
		/// </summary>
		public int ToSupportEducateNumber
		{
			get { return m_nToSupportEducateNumber; }
			set { m_nToSupportEducateNumber = value; }
		}


		/// <summary>
		/// 范围Get/Set properties
		/// </summary>
		public CoEnumerateInteger EnjoyThePolicy
		{
			get { return m_EnjoyThePolicy; }
			set { m_EnjoyThePolicy = value; }
		}


		/// <summary>
		/// 是否资助Get/Set properties
		/// </summary>
		public CoBooleanType IsSupportEducate
		{
			get { return m_IsSupportEducate; }
			set { m_IsSupportEducate = value; }
		}


		/// <summary>
		/// 是否失效Get/Set properties
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}


		/// <summary>
		/// 制表人Get/Set properties
		/// </summary>
		public String MakeMan
		{
			get { return m_strMakeMan; }
			// The same Trim precondition holds: null throws, and padding is removed.
			set { m_strMakeMan = value.Trim(); }
		}


		/// <summary>
		/// 制表时间Get/Set properties
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// DateTime values, including their Kind, are stored as given; no conversion happens
			// here.
			set { m_MakeTime = value; }
		}


		/// <summary>
		/// 制表从Get/Set properties
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}


		/// <summary>
		/// 制表到Get/Set properties
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}


		/// <summary>
		/// 修改人Get/Set properties
		/// </summary>
		public String EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}


		/// <summary>
		/// 修改时间Get/Set properties
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}


		/// <summary>
		/// 修改时间从Get/Set properties
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}


		/// <summary>
		/// 修改时间到Get/Set properties
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}


		/// <summary>
		/// 备注Get/Set properties
		/// </summary>
		public String Remark
		{
			get { return m_strRemark; }
			// Remark is trimmed as well, so leading spaces or trailing line breaks in the text are
			// dropped before it is stored.
			set { m_strRemark = value.Trim(); }
		}
		#endregion

		#region Methods
		/// <summary>
		/// 反序列化函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			#region Deserialize override TBoDatum implement

			// Each key must match the name Serialize writes. GetString and GetInt32 throw
			// SerializationException when a key is absent, so renaming a key on one side breaks
			// reading data written by the other.
			m_strSupportEducateCode = info.GetString("SupportEducateCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_nSupportEducateNumber = info.GetInt32("SupportEducateNumber");
			m_nFromSupportEducateNumber = info.GetInt32("FromSupportEducateNumber");
			m_nToSupportEducateNumber = info.GetInt32("ToSupportEducateNumber");
			// These fields are read with GetValue, passing the declared type, and then cast,
			// because SerializationInfo has no typed getter for CoEnumerateInteger or
			// CoBooleanType.
			m_EnjoyThePolicy = (CoEnumerateInteger)info.GetValue("EnjoyThePolicy", typeof(CoEnumerateInteger));
			m_IsSupportEducate = (CoBooleanType)info.GetValue("IsSupportEducate", typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			// DateTime fields use GetDateTime and are assigned directly, as the strings are, so no
			// setter logic runs during deserialization.
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
			#endregion

		}

		/// <summary>
		/// 持久化序列化函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			#region Serialize override TBoDatum implement

			// Every AddValue passes the declared type, so the typed reads in Deserialize find
			// matching entries; the key names here form the contract with Deserialize.
			info.AddValue("SupportEducateCode", m_strSupportEducateCode, typeof(String));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(String));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(String));
			info.AddValue("SupportEducateNumber", m_nSupportEducateNumber, typeof(int));
			info.AddValue("FromSupportEducateNumber", m_nFromSupportEducateNumber, typeof(int));
			info.AddValue("ToSupportEducateNumber", m_nToSupportEducateNumber, typeof(int));
			// The enumerated and CoBooleanType fields are stored as objects of their declared
			// types, matching the GetValue reads with the same types in Deserialize.
			info.AddValue("EnjoyThePolicy", m_EnjoyThePolicy, typeof(CoEnumerateInteger));
			info.AddValue("IsSupportEducate", m_IsSupportEducate, typeof(CoBooleanType));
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
			#endregion

		}

		#region Xml serialize
		/// <summary>
		/// Fields are read in a fixed order, one root-level element per field, so the sequence must
		/// mirror XmlSerialize exactly. Swapping SchoolCode and TeacherCode would not fail but
		/// would silently exchange their values. Swapping a string field with an int field fails,
		/// because the reader meets a &lt;string&gt; element where &lt;int&gt; is expected.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// A new XmlSerializer is created for each field, and each Deserialize call consumes
			// one element from the shared reader, so the next call starts where the previous one
			// stopped.
			XmlSerializer SupportEducateCodeSerializer = new XmlSerializer(typeof(String));
			m_strSupportEducateCode = (String)SupportEducateCodeSerializer.Deserialize(reader);
			XmlSerializer SchoolCodeSerializer = new XmlSerializer(typeof(String));
			m_strSchoolCode = (String)SchoolCodeSerializer.Deserialize(reader);
			XmlSerializer TeacherCodeSerializer = new XmlSerializer(typeof(String));
			m_strTeacherCode = (String)TeacherCodeSerializer.Deserialize(reader);
			XmlSerializer SupportEducateNumberSerializer = new XmlSerializer(typeof(int));
			// The result comes back as object and is unboxed with a cast; the cast fails if the
			// element holds another type.
			m_nSupportEducateNumber = (int)SupportEducateNumberSerializer.Deserialize(reader);
			XmlSerializer FromSupportEducateNumberSerializer = new XmlSerializer(typeof(int));
			m_nFromSupportEducateNumber = (int)FromSupportEducateNumberSerializer.Deserialize(reader);
			XmlSerializer ToSupportEducateNumberSerializer = new XmlSerializer(typeof(int));
			m_nToSupportEducateNumber = (int)ToSupportEducateNumberSerializer.Deserialize(reader);
			XmlSerializer EnjoyThePolicySerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_EnjoyThePolicy = (CoEnumerateInteger)EnjoyThePolicySerializer.Deserialize(reader);
			XmlSerializer IsSupportEducateSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsSupportEducate = (CoBooleanType)IsSupportEducateSerializer.Deserialize(reader);
			XmlSerializer IsFailSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)IsFailSerializer.Deserialize(reader);
			XmlSerializer MakeManSerializer = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)MakeManSerializer.Deserialize(reader);
			XmlSerializer MakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			// DateTime fields round-trip through XmlSerializer's dateTime element format for each
			// value.
			m_MakeTime = (DateTime)MakeTimeSerializer.Deserialize(reader);
			XmlSerializer FromMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)FromMakeTimeSerializer.Deserialize(reader);
			XmlSerializer ToMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)ToMakeTimeSerializer.Deserialize(reader);
			XmlSerializer EditManSerializer = new XmlSerializer(typeof(String));
			m_strEditMan = (String)EditManSerializer.Deserialize(reader);
			XmlSerializer EditTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)EditTimeSerializer.Deserialize(reader);
			XmlSerializer FromEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)FromEditTimeSerializer.Deserialize(reader);
			XmlSerializer ToEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)ToEditTimeSerializer.Deserialize(reader);
			XmlSerializer RemarkSerializer = new XmlSerializer(typeof(String));
			// Remark is the last element read, so a field added after it must also be written last
			// in XmlSerialize.
			m_strRemark = (String)RemarkSerializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes eighteen consecutive elements to the same writer, with no wrapping element of its
		/// own, in the order XmlDeserialize expects. A new field must go at the same position in
		/// both methods.
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			XmlSerializer SupportEducateCodeSerializer = new XmlSerializer(typeof(String));
			// Each Serialize call writes one complete element for its value before the next field
			// is written.
			SupportEducateCodeSerializer.Serialize(writer, m_strSupportEducateCode);
			XmlSerializer SchoolCodeSerializer = new XmlSerializer(typeof(String));
			SchoolCodeSerializer.Serialize(writer, m_strSchoolCode);
			XmlSerializer TeacherCodeSerializer = new XmlSerializer(typeof(String));
			TeacherCodeSerializer.Serialize(writer, m_strTeacherCode);
			XmlSerializer SupportEducateNumberSerializer = new XmlSerializer(typeof(int));
			SupportEducateNumberSerializer.Serialize(writer, m_nSupportEducateNumber);
			XmlSerializer FromSupportEducateNumberSerializer = new XmlSerializer(typeof(int));
			FromSupportEducateNumberSerializer.Serialize(writer, m_nFromSupportEducateNumber);
			XmlSerializer ToSupportEducateNumberSerializer = new XmlSerializer(typeof(int));
			ToSupportEducateNumberSerializer.Serialize(writer, m_nToSupportEducateNumber);
			XmlSerializer EnjoyThePolicySerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// The enumerated and CoBooleanType values are written with serializers built for their
			// own types, so XmlDeserialize must use the same types at the same positions.
			EnjoyThePolicySerializer.Serialize(writer, m_EnjoyThePolicy);
			XmlSerializer IsSupportEducateSerializer = new XmlSerializer(typeof(CoBooleanType));
			IsSupportEducateSerializer.Serialize(writer, m_IsSupportEducate);
			XmlSerializer IsFailSerializer = new XmlSerializer(typeof(CoBooleanType));
			IsFailSerializer.Serialize(writer, m_IsFail);
			XmlSerializer MakeManSerializer = new XmlSerializer(typeof(String));
			MakeManSerializer.Serialize(writer, m_strMakeMan);
			XmlSerializer MakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			MakeTimeSerializer.Serialize(writer, m_MakeTime);
			XmlSerializer FromMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			FromMakeTimeSerializer.Serialize(writer, m_FromMakeTime);
			XmlSerializer ToMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			ToMakeTimeSerializer.Serialize(writer, m_ToMakeTime);
			XmlSerializer EditManSerializer = new XmlSerializer(typeof(String));
			EditManSerializer.Serialize(writer, m_strEditMan);
			XmlSerializer EditTimeSerializer = new XmlSerializer(typeof(DateTime));
			EditTimeSerializer.Serialize(writer, m_EditTime);
			XmlSerializer FromEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			FromEditTimeSerializer.Serialize(writer, m_FromEditTime);
			XmlSerializer ToEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			ToEditTimeSerializer.Serialize(writer, m_ToEditTime);
			XmlSerializer RemarkSerializer = new XmlSerializer(typeof(String));
			// Remark closes the sequence; XmlDeserialize reads it last.
			RemarkSerializer.Serialize(writer, m_strRemark);
		}
		#endregion


		/// <summary>
		/// 克隆自己
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Returns a new instance built by the copy constructor, so the clone has the same
			// field values. Replacing a value on either object through a setter afterwards leaves
			// the other unchanged.
			return new TBrSupportEducateInformation(this);
		}

		/// <summary>
		/// Writes each field under the same key names Serialize uses, through base helpers chosen
		/// by field type. LoadFromJsonElement reads the same keys, so a key changed here must be
		/// changed there too.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			base.JsonSetString(element, "SupportEducateCode", m_strSupportEducateCode);
			base.JsonSetString(element, "SchoolCode", m_strSchoolCode);
			base.JsonSetString(element, "TeacherCode", m_strTeacherCode);
			// The counts go through the integer helper, including an unset count still at
			// int.MinValue.
			base.JsonSetInteger(element, "SupportEducateNumber", m_nSupportEducateNumber);
			base.JsonSetInteger(element, "FromSupportEducateNumber", m_nFromSupportEducateNumber);
			base.JsonSetInteger(element, "ToSupportEducateNumber", m_nToSupportEducateNumber);
			// The enumerated field and the two CoBooleanType fields use dedicated helpers rather
			// than the integer one, matching their declared types.
			base.JsonSetEnumerateInteger(element, "EnjoyThePolicy", m_EnjoyThePolicy);
			base.JsonSetBooleanType(element, "IsSupportEducate", m_IsSupportEducate);
			base.JsonSetBooleanType(element, "IsFail", m_IsFail);
			base.JsonSetString(element, "MakeMan", m_strMakeMan);
			// Time fields use the DateTime helper, including the From/To bounds, which may still
			// hold DateTime.MinValue.
			base.JsonSetDateTime(element, "MakeTime", m_MakeTime);
			base.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			base.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			base.JsonSetString(element, "EditMan", m_strEditMan);
			base.JsonSetDateTime(element, "EditTime", m_EditTime);
			base.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			base.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			base.JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// Assigns fields straight from the Hashtable through the base getters, so string values
		/// skip the Trim in the setters and come back exactly as they were stored.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strSupportEducateCode = base.JsonGetString(element, "SupportEducateCode");
			m_strSchoolCode = base.JsonGetString(element, "SchoolCode");
			m_strTeacherCode = base.JsonGetString(element, "TeacherCode");
			m_nSupportEducateNumber = base.JsonGetInteger(element, "SupportEducateNumber");
			m_nFromSupportEducateNumber = base.JsonGetInteger(element, "FromSupportEducateNumber");
			m_nToSupportEducateNumber = base.JsonGetInteger(element, "ToSupportEducateNumber");
			// Each read uses the helper that matches the one SaveToJsonElement used for the same
			// key.
			m_EnjoyThePolicy = base.JsonGetEnumerateInteger(element, "EnjoyThePolicy");
			m_IsSupportEducate = base.JsonGetBooleanType(element, "IsSupportEducate");
			m_IsFail = base.JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = base.JsonGetString(element, "MakeMan");
			// The make-time and edit-time fields and their bounds are read back with the DateTime
			// helper, in the same order they were saved.
			m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = base.JsonGetString(element, "EditMan");
			m_EditTime = base.JsonGetDateTime(element, "EditTime");
			m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
			m_strRemark = base.JsonGetString(element, "Remark");
		}
		#endregion

	}
}
