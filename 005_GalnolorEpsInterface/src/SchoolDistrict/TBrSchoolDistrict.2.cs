/*
 * Holds one school district record as fifteen private fields behind properties, and carries those
 * fields through the TBoDatum overrides for binary serialization, XML, a Hashtable used for JSON,
 * and Clone through the copy constructor. Each persistence pair lists every field in the same
 * order under the same key names. Adding a field therefore means touching both constructors, a
 * property, and every Serialize/Deserialize, XmlSerialize/XmlDeserialize and
 * SaveToJsonElement/LoadFromJsonElement pair. String setters trim their input, but constructors
 * and loaders write fields directly, so loaded strings keep any surrounding whitespace.
 */
using System;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SchoolDistrict
{
	/// <summary>
	/// TBrSchoolDistrict 学区表
	/// </summary>
	[Serializable]
	public class TBrSchoolDistrict : TBoDatum
	{
		/// <summary>
		/// Each string field is set to string.Empty by the default constructor but can be null
		/// after the null-reference copy constructor, or after a loader that returned null.
		/// </summary>
		private string m_strDistrictCode;// 学区代码
		private string m_strDistrictName;// 学区名称
		/// <summary>
		/// TermCode and IsFail use the framework's enumerated types, and the default constructor
		/// starts both at their Unknown value rather than at a real term or flag.
		/// </summary>
		private CoEnumerateInteger m_TermCode;// 学期
		private string m_strSchoolCode;// 学校代码
		private string m_strDistrictInformation;// 学区信息
		private CoBooleanType m_IsFail;// 已失效
		private string m_strMakeMan;// 制作人
		private DateTime m_MakeTime;// 制作日期
		/// <summary>
		/// Unlike MakeTime and EditTime, the four From/To fields are not assigned in the default
		/// constructor, so they start at default(DateTime), which is the same value as
		/// DateTime.MinValue.
		/// </summary>
		private DateTime m_FromMakeTime;// 开始日期
		private DateTime m_ToMakeTime;// 结束日期
		private string m_strEditMan;// 修改人
		private DateTime m_EditTime;// 修改日期
		private DateTime m_FromEditTime;// 开始日期
		private DateTime m_ToEditTime;// 结束日期
		private string m_strRemark;// 备注


		/// <summary>
		/// 默认构造函数
		/// </summary>
		public TBrSchoolDistrict()
		{
			// Fields are assigned directly instead of through the properties, which skips the Trim
			// calls in the setters.
			this.m_strDistrictCode = string.Empty;
			this.m_strDistrictName = string.Empty;
			this.m_TermCode = CoEnumerateInteger.Unknown;
			this.m_strSchoolCode = string.Empty;
			this.m_strDistrictInformation = string.Empty;
			this.m_IsFail = CoBooleanType.Unknown;
			this.m_strMakeMan = string.Empty;
			this.m_MakeTime = DateTime.MinValue;
			this.m_strEditMan = string.Empty;
			this.m_EditTime = DateTime.MinValue;
			this.m_strRemark = string.Empty;
		}

		/// <summary>
		/// 复制构造函数
		/// </summary>
		public TBrSchoolDistrict( TBrSchoolDistrict reference )
		{
			// The cast to object forces a reference comparison, so any == operator on this class
			// or its base is not used for the null test.
			if((object)reference == null)
				return;
			// When reference is null, none of these run, so strings stay null, dates stay
			// DateTime.MinValue and TermCode and IsFail keep their type's default value instead of
			// Unknown. Values are read through the getters, which only return the fields, so the
			// copy matches the source exactly, with no trimming applied.
			this.m_strDistrictCode = reference.DistrictCode;
			this.m_strDistrictName = reference.DistrictName;
			this.m_TermCode = reference.TermCode;
			this.m_strSchoolCode = reference.SchoolCode;
			this.m_strDistrictInformation = reference.DistrictInformation;
			this.m_IsFail = reference.IsFail;
			this.m_strMakeMan = reference.MakeMan;
			this.m_MakeTime = reference.MakeTime;
			// The From/To dates are copied here even though the default constructor never sets
			// them, so a copy keeps whatever range values the source held.
			this.m_FromMakeTime = reference.FromMakeTime;
			this.m_ToMakeTime = reference.ToMakeTime;
			this.m_strEditMan = reference.EditMan;
			this.m_EditTime = reference.EditTime;
			this.m_FromEditTime = reference.FromEditTime;
			this.m_ToEditTime = reference.ToEditTime;
			this.m_strRemark = reference.Remark;
		}

		/// <summary>
		/// The body sets no fields itself and only passes info and context to the TBoDatum
		/// constructor; the field values are read back by this class's Deserialize override.
		/// </summary>
		protected TBrSchoolDistrict(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context)
				: base(info, context)
		{
		}

		/// <summary>
		/// 学区代码
		/// </summary>
		public string DistrictCode
		{
			get { return this.m_strDistrictCode; }
			// value.Trim() throws NullReferenceException when null is assigned, so callers must
			// pass at least an empty string. For example, "  A01 " is stored as "A01".
			set { this.m_strDistrictCode = value.Trim(); }
		}

		/// <summary>
		/// 学区名称
		/// </summary>
		public string DistrictName
		{
			get { return this.m_strDistrictName; }
			set { this.m_strDistrictName = value.Trim(); }
		}

		/// <summary>
		/// 学期
		/// </summary>
		public CoEnumerateInteger TermCode
		{
			get { return this.m_TermCode; }
			// Enumerated and DateTime properties store the value unchanged, since only the string
			// setters trim.
			set { this.m_TermCode = value; }
		}

		/// <summary>
		/// 学校代码
		/// </summary>
		public string SchoolCode
		{
			get { return this.m_strSchoolCode; }
			set { this.m_strSchoolCode = value.Trim(); }
		}

		/// <summary>
		/// 学区信息
		/// </summary>
		public string DistrictInformation
		{
			get { return this.m_strDistrictInformation; }
			set { this.m_strDistrictInformation = value.Trim(); }
		}

		/// <summary>
		/// 已失效
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return this.m_IsFail; }
			set { this.m_IsFail = value; }
		}

		/// <summary>
		/// 制作人
		/// </summary>
		public string MakeMan
		{
			get { return this.m_strMakeMan; }
			set { this.m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 制作日期
		/// </summary>
		public DateTime MakeTime
		{
			get { return this.m_MakeTime; }
			set { this.m_MakeTime = value; }
		}

		/// <summary>
		/// 开始日期
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return this.m_FromMakeTime; }
			set { this.m_FromMakeTime = value; }
		}

		/// <summary>
		/// 结束日期
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return this.m_ToMakeTime; }
			set { this.m_ToMakeTime = value; }
		}

		/// <summary>
		/// 修改人
		/// </summary>
		public string EditMan
		{
			get { return this.m_strEditMan; }
			set { this.m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 修改日期
		/// </summary>
		public DateTime EditTime
		{
			get { return this.m_EditTime; }
			set { this.m_EditTime = value; }
		}

		/// <summary>
		/// 开始日期
		/// </summary>
		public DateTime FromEditTime
		{
			get { return this.m_FromEditTime; }
			set { this.m_FromEditTime = value; }
		}

		/// <summary>
		/// 结束日期
		/// </summary>
		public DateTime ToEditTime
		{
			get { return this.m_ToEditTime; }
			set { this.m_ToEditTime = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return this.m_strRemark; }
			set { this.m_strRemark = value.Trim(); }
		}

		protected override void Deserialize(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context)
		{
			// Each key here must match the name used in Serialize, and SerializationInfo throws
			// SerializationException when a requested name is missing. Renaming a key on one side
			// alone therefore breaks reading of streams written by the other side.
			this.m_strDistrictCode = info.GetString("DistrictCode");
			this.m_strDistrictName = info.GetString("DistrictName");
			// GetValue returns object, so the cast has to name the same type that Serialize passed
			// in its AddValue call for this key.
			this.m_TermCode = (CoEnumerateInteger)info.GetValue("TermCode", typeof(CoEnumerateInteger));
			this.m_strSchoolCode = info.GetString("SchoolCode");
			this.m_strDistrictInformation = info.GetString("DistrictInformation");
			this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			this.m_strMakeMan = info.GetString("MakeMan");
			this.m_MakeTime = info.GetDateTime("MakeTime");
			this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
			this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
			this.m_strEditMan = info.GetString("EditMan");
			this.m_EditTime = info.GetDateTime("EditTime");
			this.m_FromEditTime = info.GetDateTime("FromEditTime");
			this.m_ToEditTime = info.GetDateTime("ToEditTime");
			this.m_strRemark = info.GetString("Remark");
		}

		protected override void Serialize(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context)
		{
			// Each AddValue records the declared type along with the value; Deserialize reads
			// strings with GetString and DateTime values with GetDateTime under these names.
			info.AddValue("DistrictCode", this.m_strDistrictCode, typeof(string));
			info.AddValue("DistrictName", this.m_strDistrictName, typeof(string));
			info.AddValue("TermCode", this.m_TermCode, typeof(CoEnumerateInteger));
			info.AddValue("SchoolCode", this.m_strSchoolCode, typeof(string));
			info.AddValue("DistrictInformation", this.m_strDistrictInformation, typeof(string));
			info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", this.m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", this.m_strEditMan, typeof(string));
			info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", this.m_strRemark, typeof(string));
		}

		/// <summary>
		/// Fifteen values are read one after another from the same reader, each as a single
		/// XmlSerializer document element for its type, with no field names involved. The sequence
		/// must match XmlSerialize exactly: swapping two string fields on one side would silently
		/// load, for example, the district name into the district code.
		/// </summary>
		protected override void XmlDeserialize(
			System.Xml.XmlReader reader)
		{
			System.Xml.Serialization.XmlSerializer xmlSerializerDistrictCode = 
				new System.Xml.Serialization.XmlSerializer(typeof(string));
			// A fresh XmlSerializer is built for each value instead of being shared, even when
			// several consecutive values have the same type.
			this.m_strDistrictCode = (string)xmlSerializerDistrictCode.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer xmlSerializerDistrictName = 
				new System.Xml.Serialization.XmlSerializer(typeof(string));
			this.m_strDistrictName = (string)xmlSerializerDistrictName.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer xmlSerializerTermCode = 
				new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			// TermCode and IsFail are read as whole CoEnumerateInteger and CoBooleanType values,
			// so their XML form is whatever XmlSerializer produces for those types.
			this.m_TermCode = (CoEnumerateInteger)xmlSerializerTermCode.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer xmlSerializerSchoolCode = 
				new System.Xml.Serialization.XmlSerializer(typeof(string));
			this.m_strSchoolCode = (string)xmlSerializerSchoolCode.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer xmlSerializerDistrictInformation = 
				new System.Xml.Serialization.XmlSerializer(typeof(string));
			this.m_strDistrictInformation = (string)xmlSerializerDistrictInformation.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer xmlSerializerIsFail = 
				new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			this.m_IsFail = (CoBooleanType)xmlSerializerIsFail.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer xmlSerializerMakeMan = 
				new System.Xml.Serialization.XmlSerializer(typeof(string));
			this.m_strMakeMan = (string)xmlSerializerMakeMan.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer xmlSerializerMakeTime = 
				new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			// DateTime values go through XmlSerializer's own DateTime format, so the four From/To
			// fields round-trip through XML just like MakeTime and EditTime.
			this.m_MakeTime = (DateTime)xmlSerializerMakeTime.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer xmlSerializerFromMakeTime = 
				new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			this.m_FromMakeTime = (DateTime)xmlSerializerFromMakeTime.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer xmlSerializerToMakeTime = 
				new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			this.m_ToMakeTime = (DateTime)xmlSerializerToMakeTime.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer xmlSerializerEditMan = 
				new System.Xml.Serialization.XmlSerializer(typeof(string));
			this.m_strEditMan = (string)xmlSerializerEditMan.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer xmlSerializerEditTime = 
				new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			this.m_EditTime = (DateTime)xmlSerializerEditTime.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer xmlSerializerFromEditTime = 
				new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			this.m_FromEditTime = (DateTime)xmlSerializerFromEditTime.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer xmlSerializerToEditTime = 
				new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			this.m_ToEditTime = (DateTime)xmlSerializerToEditTime.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer xmlSerializerRemark = 
				new System.Xml.Serialization.XmlSerializer(typeof(string));
			this.m_strRemark = (string)xmlSerializerRemark.Deserialize(reader);
		}

		/// <summary>
		/// Writes the fifteen values in the same fixed order that XmlDeserialize reads them, each
		/// as its own serialized element of its type on the shared writer.
		/// </summary>
		protected override void XmlSerialize(
			System.Xml.XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer xmlSerializerDistrictCode = 
				new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlSerializerDistrictCode.Serialize(writer, this.m_strDistrictCode);
			System.Xml.Serialization.XmlSerializer xmlSerializerDistrictName = 
				new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlSerializerDistrictName.Serialize(writer, this.m_strDistrictName);
			System.Xml.Serialization.XmlSerializer xmlSerializerTermCode = 
				new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			xmlSerializerTermCode.Serialize(writer, this.m_TermCode);
			System.Xml.Serialization.XmlSerializer xmlSerializerSchoolCode = 
				new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlSerializerSchoolCode.Serialize(writer, this.m_strSchoolCode);
			System.Xml.Serialization.XmlSerializer xmlSerializerDistrictInformation = 
				new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlSerializerDistrictInformation.Serialize(writer, this.m_strDistrictInformation);
			System.Xml.Serialization.XmlSerializer xmlSerializerIsFail = 
				new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			xmlSerializerIsFail.Serialize(writer, this.m_IsFail);
			System.Xml.Serialization.XmlSerializer xmlSerializerMakeMan = 
				new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlSerializerMakeMan.Serialize(writer, this.m_strMakeMan);
			System.Xml.Serialization.XmlSerializer xmlSerializerMakeTime = 
				new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializerMakeTime.Serialize(writer, this.m_MakeTime);
			System.Xml.Serialization.XmlSerializer xmlSerializerFromMakeTime = 
				new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializerFromMakeTime.Serialize(writer, this.m_FromMakeTime);
			System.Xml.Serialization.XmlSerializer xmlSerializerToMakeTime = 
				new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializerToMakeTime.Serialize(writer, this.m_ToMakeTime);
			System.Xml.Serialization.XmlSerializer xmlSerializerEditMan = 
				new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlSerializerEditMan.Serialize(writer, this.m_strEditMan);
			System.Xml.Serialization.XmlSerializer xmlSerializerEditTime = 
				new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializerEditTime.Serialize(writer, this.m_EditTime);
			System.Xml.Serialization.XmlSerializer xmlSerializerFromEditTime = 
				new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializerFromEditTime.Serialize(writer, this.m_FromEditTime);
			System.Xml.Serialization.XmlSerializer xmlSerializerToEditTime = 
				new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializerToEditTime.Serialize(writer, this.m_ToEditTime);
			System.Xml.Serialization.XmlSerializer xmlSerializerRemark = 
				new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Remark is the last value written, and XmlDeserialize likewise reads it last.
			xmlSerializerRemark.Serialize(writer, this.m_strRemark);
		}

		/// <summary>
		/// 复制当前对象
		/// </summary>
		public override object Clone()
		{
			// The copy constructor copies every field, the From/To dates included. It always
			// builds a TBrSchoolDistrict, so the clone is of this class even when called on an
			// instance of a derived type.
			return new TBrSchoolDistrict(this);
		}

        /// <summary>
        /// Stores each field in the Hashtable under the same key names used for binary
        /// serialization, with a type-specific base-class helper for strings, enumerated integers,
        /// boolean types and dates.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
		{
            // All fifteen fields are written, including the From/To dates that the default
            // constructor leaves at DateTime.MinValue.
            this.JsonSetString(element, "DistrictCode", this.m_strDistrictCode);
            this.JsonSetString(element, "DistrictName", this.m_strDistrictName);
            this.JsonSetEnumerateInteger(element, "TermCode", this.m_TermCode);
            this.JsonSetString(element, "SchoolCode", this.m_strSchoolCode);
            this.JsonSetString(element, "DistrictInformation", this.m_strDistrictInformation);
            this.JsonSetBooleanType(element, "IsFail", this.m_IsFail);
            this.JsonSetString(element, "MakeMan", this.m_strMakeMan);
            this.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
            this.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
            this.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
            this.JsonSetString(element, "EditMan", this.m_strEditMan);
            this.JsonSetDateTime(element, "EditTime", this.m_EditTime);
            this.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
            this.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
            this.JsonSetString(element, "Remark", this.m_strRemark);
		}

        /// <summary>
        /// Reads back the keys written by SaveToJsonElement, using the matching getter helper for
        /// each value's type, so a key renamed in one method must be renamed in the other.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
		{
            // The loaded value goes straight into the field, so it is not trimmed the way a value
            // assigned through DistrictCode would be.
            this.m_strDistrictCode = this.JsonGetString(element, "DistrictCode");
            this.m_strDistrictName = this.JsonGetString(element, "DistrictName");
            this.m_TermCode = this.JsonGetEnumerateInteger(element, "TermCode");
            this.m_strSchoolCode = this.JsonGetString(element, "SchoolCode");
            this.m_strDistrictInformation = this.JsonGetString(element, "DistrictInformation");
            // IsFail comes back through the boolean-type helper that pairs with
            // JsonSetBooleanType, not through a plain bool conversion.
            this.m_IsFail = this.JsonGetBooleanType(element, "IsFail");
            this.m_strMakeMan = this.JsonGetString(element, "MakeMan");
            this.m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
            this.m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
            this.m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
            this.m_strEditMan = this.JsonGetString(element, "EditMan");
            this.m_EditTime = this.JsonGetDateTime(element, "EditTime");
            this.m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
            this.m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
            // Remark is the final key read; every other field in the class has already been
            // reassigned from the element by this point.
            this.m_strRemark = this.JsonGetString(element, "Remark");
		}
	}
}
