/*
 * Holds one record of sixteen values: three codes, a class time with start and end bounds, a
 * failure flag, creator and editor names with their times and bounds, and a remark. The values can
 * be copied through the copy constructor or Clone, and persisted in three ways: binary
 * SerializationInfo, XML and a JSON Hashtable. All three ways use the same field names, and XML
 * also depends on a fixed field order. Any field added or renamed must be changed in the copy
 * constructor and in all six read and write methods.
 */
using System;
using System.Collections;
using System.Xml;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MailClassGroup
{
	/// <summary>
	/// API、微信推送班级通知
	/// </summary>
	[Serializable]
	public class TBrMailClassGroup : TBoDatum
	{
		/// <summary>
		/// The backing fields are the only state; they are written directly by the copy constructor
		/// and the load methods, so values loaded that way are never trimmed.
		/// </summary>
		private string m_strMailClassCode;
		private string m_strCourseCode;
		private string m_strLessonsCode;
		/// <summary>
		/// ClassTime is the single value; the From/To pair beside it, like the pairs for MakeTime
		/// and EditTime, is stored independently with no check that From is not later than To.
		/// </summary>
		private System.DateTime m_ClassTime;
		private System.DateTime m_FromClassTime;
		private System.DateTime m_ToClassTime;
		/// <summary>
		/// This uses a three-state boolean type, so a record can show the failure state as not
		/// known yet, which a plain bool could not.
		/// </summary>
		private Galnolor.CoDatabase.CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private System.DateTime m_MakeTime;
		private System.DateTime m_FromMakeTime;
		private System.DateTime m_ToMakeTime;
		private string m_strEditMan;
		private System.DateTime m_EditTime;
		private System.DateTime m_FromEditTime;
		private System.DateTime m_ToEditTime;
		private string m_strRemark;
		
		/// <summary>
		/// Strings start as empty rather than null, so callers can use them without a null check.
		/// The From/To times are not assigned here and keep default(DateTime), which equals
		/// DateTime.MinValue, the same as the explicit assignments.
		/// </summary>
		public TBrMailClassGroup()
		{
			this.m_strMailClassCode = "";
			this.m_strCourseCode = "";
			this.m_strLessonsCode = "";
			this.m_ClassTime = System.DateTime.MinValue;
			this.m_IsFail = Galnolor.CoDatabase.CoBooleanType.Unknown;
			this.m_strMakeMan = "";
			this.m_MakeTime = System.DateTime.MinValue;
			this.m_strEditMan = "";
			this.m_EditTime = System.DateTime.MinValue;
			this.m_strRemark = "";
		}

		/// <summary>
		/// The copy constructor copies each value through the source's getters and assigns the
		/// fields directly, so no setter logic runs. Strings are immutable, so sharing them between
		/// the two objects is harmless.
		/// </summary>
		public TBrMailClassGroup(TBrMailClassGroup reference)
		{
			// A null source returns at once and skips the defaults of the parameterless
			// constructor, so the string fields stay null instead of "".
			if (reference == null) {
				return;
			}
			// 班级代码
			this.m_strMailClassCode = reference.MailClassCode;
			// 班课项目代码
			this.m_strCourseCode = reference.CourseCode;
			// 班次代码
			this.m_strLessonsCode = reference.LessonsCode;
			// 上课时间
			this.m_ClassTime = reference.ClassTime;
			// 上课时间起始
			this.m_FromClassTime = reference.FromClassTime;
			// 上课时间结束
			this.m_ToClassTime = reference.ToClassTime;
			// 推送是否失败
			this.m_IsFail = reference.IsFail;
			// 创建人
			this.m_strMakeMan = reference.MakeMan;
			// 创建时间
			this.m_MakeTime = reference.MakeTime;
			// 创建时间起始
			this.m_FromMakeTime = reference.FromMakeTime;
			// 创建时间结束
			this.m_ToMakeTime = reference.ToMakeTime;
			// 编辑人
			this.m_strEditMan = reference.EditMan;
			// 编辑时间
			this.m_EditTime = reference.EditTime;
			// 编辑时间起始
			this.m_FromEditTime = reference.FromEditTime;
			// 编辑时间结束
			this.m_ToEditTime = reference.ToEditTime;
			// 备注
			this.m_strRemark = reference.Remark;
		}

		/// <summary>
		/// The binary-serialization constructor sets no fields itself; it only passes info and
		/// context to the base constructor.
		/// </summary>
		protected TBrMailClassGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// 班级代码
		/// </summary>
		public string MailClassCode
		{
			get {
				return this.m_strMailClassCode;
			}
			// Every string setter calls Trim on the incoming value, so "  C01 " is stored as
			// "C01". A null value throws NullReferenceException before anything is stored.
			set {
				this.m_strMailClassCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 班课项目代码
		/// </summary>
		public string CourseCode
		{
			get {
				return this.m_strCourseCode;
			}
			set {
				this.m_strCourseCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 班次代码
		/// </summary>
		public string LessonsCode
		{
			get {
				return this.m_strLessonsCode;
			}
			set {
				this.m_strLessonsCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 上课时间
		/// </summary>
		public System.DateTime ClassTime
		{
			get {
				return this.m_ClassTime;
			}
			// Times are stored exactly as given, with no trimming, rounding or change of
			// DateTimeKind.
			set {
				this.m_ClassTime = value;
			}
		}
		
		/// <summary>
		/// 上课时间起始
		/// </summary>
		public System.DateTime FromClassTime
		{
			get {
				return this.m_FromClassTime;
			}
			// Nothing compares this bound with ToClassTime or ClassTime; filling and checking the
			// range is up to the caller.
			set {
				this.m_FromClassTime = value;
			}
		}
		
		/// <summary>
		/// 上课时间结束
		/// </summary>
		public System.DateTime ToClassTime
		{
			get {
				return this.m_ToClassTime;
			}
			set {
				this.m_ToClassTime = value;
			}
		}
		
		/// <summary>
		/// 推送是否失败
		/// </summary>
		public Galnolor.CoDatabase.CoBooleanType IsFail
		{
			get {
				return this.m_IsFail;
			}
			// The setter accepts any value of the three-state type, including Unknown, with no
			// check.
			set {
				this.m_IsFail = value;
			}
		}
		
		/// <summary>
		/// 创建人
		/// </summary>
		public string MakeMan
		{
			get {
				return this.m_strMakeMan;
			}
			set {
				this.m_strMakeMan = value.Trim();
			}
		}
		
		/// <summary>
		/// 创建时间
		/// </summary>
		public System.DateTime MakeTime
		{
			get {
				return this.m_MakeTime;
			}
			set {
				this.m_MakeTime = value;
			}
		}
		
		/// <summary>
		/// 创建时间起始
		/// </summary>
		public System.DateTime FromMakeTime
		{
			get {
				return this.m_FromMakeTime;
			}
			set {
				this.m_FromMakeTime = value;
			}
		}
		
		/// <summary>
		/// 创建时间结束
		/// </summary>
		public System.DateTime ToMakeTime
		{
			get {
				return this.m_ToMakeTime;
			}
			set {
				this.m_ToMakeTime = value;
			}
		}
		
		/// <summary>
		/// 编辑人
		/// </summary>
		public string EditMan
		{
			get {
				return this.m_strEditMan;
			}
			set {
				this.m_strEditMan = value.Trim();
			}
		}

		/// <summary>
		/// 编辑时间
		/// </summary>
		public System.DateTime EditTime
		{
			get {
				return this.m_EditTime;
			}
			set {
				this.m_EditTime = value;
			}
		}
		
		/// <summary>
		/// 编辑时间起始
		/// </summary>
		public System.DateTime FromEditTime
		{
			get {
				return this.m_FromEditTime;
			}
			set {
				this.m_FromEditTime = value;
			}
		}
		
		/// <summary>
		/// 编辑时间结束
		/// </summary>
		public System.DateTime ToEditTime
		{
			get {
				return this.m_ToEditTime;
			}
			set {
				this.m_ToEditTime = value;
			}
		}
		
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get {
				return this.m_strRemark;
			}
			set {
				this.m_strRemark = value.Trim();
			}
		}
		
		/// <summary>
		/// Reads back the sixteen entries written by Serialize. SerializationInfo looks entries up
		/// by name, so order does not matter here, but every key must exist or
		/// GetString/GetDateTime/GetValue throws SerializationException. Loaded strings skip the
		/// setters and are not trimmed.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			this.m_strMailClassCode = info.GetString("MailClassCode");		// 班级代码
			this.m_strCourseCode = info.GetString("CourseCode");		// 班课项目代码
			this.m_strLessonsCode = info.GetString("LessonsCode");		// 班次代码
			this.m_ClassTime = info.GetDateTime("ClassTime");		// 上课时间
			this.m_FromClassTime = info.GetDateTime("FromClassTime");		// 上课时间起始
			this.m_ToClassTime = info.GetDateTime("ToClassTime");		// 上课时间结束
			// The enum is not a primitive that SerializationInfo has a typed getter for, so it is
			// fetched with GetValue and cast back.
			this.m_IsFail = (Galnolor.CoDatabase.CoBooleanType)info.GetValue("IsFail", typeof(Galnolor.CoDatabase.CoBooleanType));		// 推送是否失败
			this.m_strMakeMan = info.GetString("MakeMan");		// 创建人
			this.m_MakeTime = info.GetDateTime("MakeTime");		// 创建时间
			this.m_FromMakeTime = info.GetDateTime("FromMakeTime");		// 创建时间起始
			this.m_ToMakeTime = info.GetDateTime("ToMakeTime");		// 创建时间结束
			this.m_strEditMan = info.GetString("EditMan");		// 编辑人
			this.m_EditTime = info.GetDateTime("EditTime");		// 编辑时间
			this.m_FromEditTime = info.GetDateTime("FromEditTime");		// 编辑时间起始
			this.m_ToEditTime = info.GetDateTime("ToEditTime");		// 编辑时间结束
			this.m_strRemark = info.GetString("Remark");		// 备注
		}

		/// <summary>
		/// Writes each field under its property name, with an explicit type, for binary
		/// serialization. These key strings must stay identical to the ones Deserialize reads.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("MailClassCode", this.m_strMailClassCode, typeof(string));		// 班级代码
			info.AddValue("CourseCode", this.m_strCourseCode, typeof(string));		// 班课项目代码
			info.AddValue("LessonsCode", this.m_strLessonsCode, typeof(string));		// 班次代码
			info.AddValue("ClassTime", this.m_ClassTime, typeof(System.DateTime));		// 上课时间
			info.AddValue("FromClassTime", this.m_FromClassTime, typeof(System.DateTime));		// 上课时间起始
			info.AddValue("ToClassTime", this.m_ToClassTime, typeof(System.DateTime));		// 上课时间结束
			info.AddValue("IsFail", this.m_IsFail, typeof(Galnolor.CoDatabase.CoBooleanType));		// 推送是否失败
			info.AddValue("MakeMan", this.m_strMakeMan, typeof(string));		// 创建人
			info.AddValue("MakeTime", this.m_MakeTime, typeof(System.DateTime));		// 创建时间
			info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(System.DateTime));		// 创建时间起始
			info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(System.DateTime));		// 创建时间结束
			info.AddValue("EditMan", this.m_strEditMan, typeof(string));		// 编辑人
			info.AddValue("EditTime", this.m_EditTime, typeof(System.DateTime));		// 编辑时间
			info.AddValue("FromEditTime", this.m_FromEditTime, typeof(System.DateTime));		// 编辑时间起始
			info.AddValue("ToEditTime", this.m_ToEditTime, typeof(System.DateTime));		// 编辑时间结束
			info.AddValue("Remark", this.m_strRemark, typeof(string));		// 备注
		}

		/// <summary>
		/// Reads sixteen values one after another from the same reader with no element names to
		/// match on. The order must match XmlSerialize exactly, otherwise a value is read into the
		/// wrong field or the cast fails.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// An XmlSerializer built for System.String expects one root string element at the
			// reader's current position and moves past it, so the next call picks up the next
			// element.
			System.Xml.Serialization.XmlSerializer serializer_strMailClassCode = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			this.m_strMailClassCode = (string)serializer_strMailClassCode.Deserialize(reader);		// 班级代码
			System.Xml.Serialization.XmlSerializer serializer_strCourseCode = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			this.m_strCourseCode = (string)serializer_strCourseCode.Deserialize(reader);		// 班课项目代码
			System.Xml.Serialization.XmlSerializer serializer_strLessonsCode = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			this.m_strLessonsCode = (string)serializer_strLessonsCode.Deserialize(reader);		// 班次代码
			System.Xml.Serialization.XmlSerializer serializer_ClassTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			this.m_ClassTime = (System.DateTime)serializer_ClassTime.Deserialize(reader);		// 上课时间
			System.Xml.Serialization.XmlSerializer serializer_FromClassTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			this.m_FromClassTime = (System.DateTime)serializer_FromClassTime.Deserialize(reader);		// 上课时间起始
			System.Xml.Serialization.XmlSerializer serializer_ToClassTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			this.m_ToClassTime = (System.DateTime)serializer_ToClassTime.Deserialize(reader);		// 上课时间结束
			// The enum gets its own serializer type so its XML text form is turned back into
			// CoBooleanType before the cast.
			System.Xml.Serialization.XmlSerializer serializer_IsFail = new System.Xml.Serialization.XmlSerializer(typeof(Galnolor.CoDatabase.CoBooleanType));
			this.m_IsFail = (Galnolor.CoDatabase.CoBooleanType)serializer_IsFail.Deserialize(reader);		// 推送是否失败
			System.Xml.Serialization.XmlSerializer serializer_strMakeMan = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			this.m_strMakeMan = (string)serializer_strMakeMan.Deserialize(reader);		// 创建人
			System.Xml.Serialization.XmlSerializer serializer_MakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			this.m_MakeTime = (System.DateTime)serializer_MakeTime.Deserialize(reader);		// 创建时间
			System.Xml.Serialization.XmlSerializer serializer_FromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			this.m_FromMakeTime = (System.DateTime)serializer_FromMakeTime.Deserialize(reader);		// 创建时间起始
			System.Xml.Serialization.XmlSerializer serializer_ToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			this.m_ToMakeTime = (System.DateTime)serializer_ToMakeTime.Deserialize(reader);		// 创建时间结束
			System.Xml.Serialization.XmlSerializer serializer_strEditMan = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			this.m_strEditMan = (string)serializer_strEditMan.Deserialize(reader);		// 编辑人
			System.Xml.Serialization.XmlSerializer serializer_EditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			this.m_EditTime = (System.DateTime)serializer_EditTime.Deserialize(reader);		// 编辑时间
			System.Xml.Serialization.XmlSerializer serializer_FromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			this.m_FromEditTime = (System.DateTime)serializer_FromEditTime.Deserialize(reader);		// 编辑时间起始
			System.Xml.Serialization.XmlSerializer serializer_ToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			this.m_ToEditTime = (System.DateTime)serializer_ToEditTime.Deserialize(reader);		// 编辑时间结束
			System.Xml.Serialization.XmlSerializer serializer_strRemark = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			this.m_strRemark = (string)serializer_strRemark.Deserialize(reader);		// 备注
		}

		/// <summary>
		/// Writes the sixteen values one after another as separate root elements, one serializer
		/// per value type, in the order XmlDeserialize later reads them.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Each Serialize call writes one standalone element for a single value; nothing wraps
			// the sixteen elements together here.
			System.Xml.Serialization.XmlSerializer serializer_strMailClassCode = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			serializer_strMailClassCode.Serialize(writer, this.m_strMailClassCode);		// 班级代码
			System.Xml.Serialization.XmlSerializer serializer_strCourseCode = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			serializer_strCourseCode.Serialize(writer, this.m_strCourseCode);		// 班课项目代码
			System.Xml.Serialization.XmlSerializer serializer_strLessonsCode = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			serializer_strLessonsCode.Serialize(writer, this.m_strLessonsCode);		// 班次代码
			System.Xml.Serialization.XmlSerializer serializer_ClassTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_ClassTime.Serialize(writer, this.m_ClassTime);		// 上课时间
			System.Xml.Serialization.XmlSerializer serializer_FromClassTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_FromClassTime.Serialize(writer, this.m_FromClassTime);		// 上课时间起始
			System.Xml.Serialization.XmlSerializer serializer_ToClassTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_ToClassTime.Serialize(writer, this.m_ToClassTime);		// 上课时间结束
			System.Xml.Serialization.XmlSerializer serializer_IsFail = new System.Xml.Serialization.XmlSerializer(typeof(Galnolor.CoDatabase.CoBooleanType));
			serializer_IsFail.Serialize(writer, this.m_IsFail);		// 推送是否失败
			System.Xml.Serialization.XmlSerializer serializer_strMakeMan = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			serializer_strMakeMan.Serialize(writer, this.m_strMakeMan);		// 创建人
			System.Xml.Serialization.XmlSerializer serializer_MakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_MakeTime.Serialize(writer, this.m_MakeTime);		// 创建时间
			System.Xml.Serialization.XmlSerializer serializer_FromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_FromMakeTime.Serialize(writer, this.m_FromMakeTime);		// 创建时间起始
			System.Xml.Serialization.XmlSerializer serializer_ToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_ToMakeTime.Serialize(writer, this.m_ToMakeTime);		// 创建时间结束
			System.Xml.Serialization.XmlSerializer serializer_strEditMan = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			serializer_strEditMan.Serialize(writer, this.m_strEditMan);		// 编辑人
			System.Xml.Serialization.XmlSerializer serializer_EditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_EditTime.Serialize(writer, this.m_EditTime);		// 编辑时间
			System.Xml.Serialization.XmlSerializer serializer_FromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_FromEditTime.Serialize(writer, this.m_FromEditTime);		// 编辑时间起始
			System.Xml.Serialization.XmlSerializer serializer_ToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_ToEditTime.Serialize(writer, this.m_ToEditTime);		// 编辑时间结束
			System.Xml.Serialization.XmlSerializer serializer_strRemark = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			serializer_strRemark.Serialize(writer, this.m_strRemark);		// 备注
		}

		/// <summary>
		/// Clone goes through the copy constructor, so the copy holds the same values, untrimmed,
		/// and later changes to either object do not affect the other.
		/// </summary>
		public override object Clone()
		{
			return new TBrMailClassGroup(this);
		}
		
		/// <summary>
		/// 将对象保存到Json格式
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Each value is stored in the Hashtable under its property name through the base
			// class's typed JsonSet helpers. The keys match those used by LoadFromJsonElement and
			// by binary serialization.
			this.JsonSetString(element, "MailClassCode", this.m_strMailClassCode);		// 班级代码
			this.JsonSetString(element, "CourseCode", this.m_strCourseCode);		// 班课项目代码
			this.JsonSetString(element, "LessonsCode", this.m_strLessonsCode);		// 班次代码
			this.JsonSetDateTime(element, "ClassTime", this.m_ClassTime);		// 上课时间
			this.JsonSetDateTime(element, "FromClassTime", this.m_FromClassTime);		// 上课时间起始
			this.JsonSetDateTime(element, "ToClassTime", this.m_ToClassTime);		// 上课时间结束
			// The three-state failure flag has its own helper pair, JsonSetBooleanType and
			// JsonGetBooleanType, rather than a string or date helper.
			this.JsonSetBooleanType(element, "IsFail", this.m_IsFail);		// 推送是否失败
			this.JsonSetString(element, "MakeMan", this.m_strMakeMan);		// 创建人
			this.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);		// 创建时间
			this.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);		// 创建时间起始
			this.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);		// 创建时间结束
			this.JsonSetString(element, "EditMan", this.m_strEditMan);		// 编辑人
			this.JsonSetDateTime(element, "EditTime", this.m_EditTime);		// 编辑时间
			this.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);		// 编辑时间起始
			this.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);		// 编辑时间结束
			this.JsonSetString(element, "Remark", this.m_strRemark);		// 备注
		}

		/// <summary>
		/// 从Json格式加载对象
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Loading uses the same keys as SaveToJsonElement and assigns the fields directly, so
			// strings are not trimmed. How a missing key is handled depends on the base class's
			// JsonGet helpers.
			this.m_strMailClassCode = this.JsonGetString(element, "MailClassCode");		// 班级代码
			this.m_strCourseCode = this.JsonGetString(element, "CourseCode");		// 班课项目代码
			this.m_strLessonsCode = this.JsonGetString(element, "LessonsCode");		// 班次代码
			this.m_ClassTime = this.JsonGetDateTime(element, "ClassTime");		// 上课时间
			this.m_FromClassTime = this.JsonGetDateTime(element, "FromClassTime");		// 上课时间起始
			this.m_ToClassTime = this.JsonGetDateTime(element, "ToClassTime");		// 上课时间结束
			// The flag is read back through the matching three-state helper so Unknown can survive
			// a round trip along with the other states.
			this.m_IsFail = this.JsonGetBooleanType(element, "IsFail");		// 推送是否失败
			this.m_strMakeMan = this.JsonGetString(element, "MakeMan");		// 创建人
			this.m_MakeTime = this.JsonGetDateTime(element, "MakeTime");		// 创建时间
			this.m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");		// 创建时间起始
			this.m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");		// 创建时间结束
			this.m_strEditMan = this.JsonGetString(element, "EditMan");		// 编辑人
			this.m_EditTime = this.JsonGetDateTime(element, "EditTime");		// 编辑时间
			this.m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");		// 编辑时间起始
			this.m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");		// 编辑时间结束
			this.m_strRemark = this.JsonGetString(element, "Remark");		// 备注
		}
	}
}
