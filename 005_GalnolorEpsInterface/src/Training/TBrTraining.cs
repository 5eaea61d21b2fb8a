/*
 * Holds one training record as a TBoDatum subclass: code, topic, title, resource, content,
 * creator, editor and remark strings, an IsFail flag, and make and edit times, each with From and
 * To companion values. The public setters trim strings, but the copy constructor and every load
 * path (SerializationInfo, positional XML and Hashtable JSON) assign the fields directly, so
 * loaded text keeps any surrounding spaces. Each save method pairs with a load method that must
 * list the same fields: by key for SerializationInfo and JSON, by position for XML.
 */
namespace Galnolor.EpsInterface.Training
{
	#region Import
	using System;
	using System.Data;
	using System.Collections;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;

	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;
	using Galnolor.CoBusiness;
	#endregion

	/// <summary>
	/// 培训对象类
	/// </summary>
	[Serializable()]
	public class TBrTraining : TBoDatum
	{
		// instance variance
		private string m_strTrainingCode;
		private string m_strSpecialTopicCode;
		private string m_strTrainingTitle;
		private string m_strResourceCode;
		private string m_strTrainingConent;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
		
		#region Constructors
		
		/// <summary>
		/// Gives strings an empty value rather than null, so getters return "" on a new object and
		/// string work on them does not throw.
		/// </summary>
		public TBrTraining() : base()
		{			
			m_strTrainingCode = String.Empty;
			m_strSpecialTopicCode = String.Empty;
			m_strTrainingTitle = String.Empty;
			m_strResourceCode = String.Empty;
			m_strTrainingConent = String.Empty;
			// IsFail starts at the enum value whose underlying number is -1 rather than the type's
			// default of 0, so a fresh object differs from one whose flag was explicitly set to
			// the zero member.
			m_IsFail = (CoBooleanType)(-1);
			m_strMakeMan = String.Empty;
			// The From/To fields are not set here and keep default(DateTime), which equals
			// DateTime.MinValue, the same as MakeTime and EditTime.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}
		
		/// <summary>
		/// Copies every field through the source's getters into this object's fields without going
		/// through the setters, so nothing is trimmed a second time. Strings are immutable, so
		/// sharing them gives an independent copy.
		/// </summary>
		public TBrTraining(TBrTraining reference)
		{
			// With a null reference nothing is assigned, so the strings stay null (not "") and
			// IsFail stays 0. This differs from the parameterless constructor.
			if (reference == null) return;
			m_strTrainingCode = reference.TrainingCode;
			m_strSpecialTopicCode = reference.SpecialTopicCode;
			m_strTrainingTitle = reference.TrainingTitle;
			m_strResourceCode = reference.ResourceCode;
			m_strTrainingConent = reference.TrainingConent;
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
		
		#endregion
		
		#region Serializable constructor
		/// <summary>
		/// Used by the runtime when a SerializationInfo stream is read back. This body sets no
		/// fields itself and passes info and context to the base constructor.
		/// </summary>
		protected TBrTraining(SerializationInfo info,StreamingContext context) : base(info, context)
		{
		}
		#endregion
		
		#region Public Property
		
		/// <summary>
		/// 培训编码
		/// </summary>
		public string TrainingCode
		{
			get { return m_strTrainingCode; }
			// Trims on assignment, so "  T001 " is stored as "T001". A null value throws
			// NullReferenceException from Trim, so callers must pass a string. The other string
			// setters below follow the same rule.
			set { m_strTrainingCode = value.Trim(); }
		}
		
		/// <summary>
		/// 所属专题编码
		/// </summary>
		public string SpecialTopicCode
		{
			get { return m_strSpecialTopicCode; }
			set { m_strSpecialTopicCode = value.Trim(); }
		}
		
		/// <summary>
		/// 培训标题
		/// </summary>
		public string TrainingTitle
		{
			get { return m_strTrainingTitle; }
			set { m_strTrainingTitle = value.Trim(); }
		}
		
		/// <summary>
		/// 资源编码
		/// </summary>
		public string ResourceCode
		{
			get { return m_strResourceCode; }
			set { m_strResourceCode = value.Trim(); }
		}
		
		/// <summary>
		/// 培训内容
		/// </summary>
		public string TrainingConent
		{
			get { return m_strTrainingConent; }
			set { m_strTrainingConent = value.Trim(); }
		}
		
		/// <summary>
		/// 是否失效
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			// Stored as given, with no check that the value is a defined member of CoBooleanType.
			set { m_IsFail = value; }
		}
		
		/// <summary>
		/// 制单人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}
		
		/// <summary>
		/// 制单时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// DateTime setters store the value unchanged, with no Kind or range normalisation.
			set { m_MakeTime = value; }
		}
		
		/// <summary>
		/// 制单时间从
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}
		
		/// <summary>
		/// 制单时间至
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}
		
		/// <summary>
		/// 编辑人
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}
		
		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}
		
		/// <summary>
		/// 编辑时间从
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}
		
		/// <summary>
		/// 编辑时间至
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}
		
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		#endregion

		#region Override Base Method
		/// <summary>
		/// Reads each field by the key name that Serialize writes. Renaming a key on one side only
		/// breaks round-tripping for that field, including the misspelt "TrainingConent" key.
		/// </summary>
		protected override void Deserialize(SerializationInfo info,StreamingContext context)
		{
			m_strTrainingCode = (string)info.GetString("TrainingCode");
			m_strSpecialTopicCode = (string)info.GetString("SpecialTopicCode");
			m_strTrainingTitle = (string)info.GetString("TrainingTitle");
			m_strResourceCode = (string)info.GetString("ResourceCode");
			m_strTrainingConent = (string)info.GetString("TrainingConent");
			// The enum is read with GetValue and an explicit type because SerializationInfo has no
			// typed getter for custom enums.
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
			m_strMakeMan = (string)info.GetString("MakeMan");
			m_MakeTime = (DateTime)info.GetDateTime("MakeTime");
			m_FromMakeTime = (DateTime)info.GetDateTime("FromMakeTime");
			m_ToMakeTime = (DateTime)info.GetDateTime("ToMakeTime");
			m_strEditMan = (string)info.GetString("EditMan");
			m_EditTime = (DateTime)info.GetDateTime("EditTime");
			m_FromEditTime = (DateTime)info.GetDateTime("FromEditTime");
			m_ToEditTime = (DateTime)info.GetDateTime("ToEditTime");
			m_strRemark = (string)info.GetString("Remark");
		}
		/// <summary>
		/// Writes values through the getters. These return the stored fields unchanged, so text
		/// loaded without trimming is written back as it was loaded.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("TrainingCode",TrainingCode,typeof(string));
			info.AddValue("SpecialTopicCode",SpecialTopicCode,typeof(string));
			info.AddValue("TrainingTitle",TrainingTitle,typeof(string));
			info.AddValue("ResourceCode",ResourceCode,typeof(string));
			info.AddValue("TrainingConent",TrainingConent,typeof(string));
			info.AddValue("IsFail",IsFail,typeof(CoBooleanType));
			info.AddValue("MakeMan",MakeMan,typeof(string));
			info.AddValue("MakeTime",MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",EditMan,typeof(string));
			info.AddValue("EditTime",EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",ToEditTime,typeof(DateTime));
			info.AddValue("Remark",Remark,typeof(string));
		}
		/// <summary>
		/// Reads the fields positionally, one root element per value in the exact order
		/// XmlSerialize writes them. Inserting, removing or reordering a field on one side shifts
		/// every later value and can make a typed Deserialize fail.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// A serializer is built per value for that value's type: string, CoBooleanType or
			// DateTime. The reader must be positioned on the matching element each time.
			XmlSerializer xsl = new XmlSerializer(typeof(string));
			m_strTrainingCode = (string)xsl.Deserialize(reader);
			xsl = new XmlSerializer(typeof(string));
			m_strSpecialTopicCode = (string)xsl.Deserialize(reader);
			xsl = new XmlSerializer(typeof(string));
			m_strTrainingTitle = (string)xsl.Deserialize(reader);
			xsl = new XmlSerializer(typeof(string));
			m_strResourceCode = (string)xsl.Deserialize(reader);
			xsl = new XmlSerializer(typeof(string));
			m_strTrainingConent = (string)xsl.Deserialize(reader);
			xsl = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xsl.Deserialize(reader);
			xsl = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)xsl.Deserialize(reader);
			xsl = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xsl.Deserialize(reader);
			xsl = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xsl.Deserialize(reader);
			xsl = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xsl.Deserialize(reader);
			xsl = new XmlSerializer(typeof(string));
			m_strEditMan = (string)xsl.Deserialize(reader);
			xsl = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xsl.Deserialize(reader);
			xsl = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xsl.Deserialize(reader);
			xsl = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xsl.Deserialize(reader);
			xsl = new XmlSerializer(typeof(string));
			m_strRemark = (string)xsl.Deserialize(reader);
		}
		/// <summary>
		/// Writes the fields in a fixed order that XmlDeserialize relies on. Any change here must
		/// be mirrored there field for field.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xsl = new XmlSerializer(typeof(string));
			xsl.Serialize(writer, m_strTrainingCode);
			xsl = new XmlSerializer(typeof(string));
			xsl.Serialize(writer, m_strSpecialTopicCode);
			xsl = new XmlSerializer(typeof(string));
			xsl.Serialize(writer, m_strTrainingTitle);
			xsl = new XmlSerializer(typeof(string));
			xsl.Serialize(writer, m_strResourceCode);
			xsl = new XmlSerializer(typeof(string));
			xsl.Serialize(writer, m_strTrainingConent);
			xsl = new XmlSerializer(typeof(CoBooleanType));
			// The enum goes through its own XmlSerializer, so it is written as an element named
			// after the enum type holding the member name, not its number.
			xsl.Serialize(writer, m_IsFail);
			xsl = new XmlSerializer(typeof(string));
			xsl.Serialize(writer, m_strMakeMan);
			xsl = new XmlSerializer(typeof(DateTime));
			xsl.Serialize(writer, m_MakeTime);
			xsl = new XmlSerializer(typeof(DateTime));
			xsl.Serialize(writer, m_FromMakeTime);
			xsl = new XmlSerializer(typeof(DateTime));
			xsl.Serialize(writer, m_ToMakeTime);
			xsl = new XmlSerializer(typeof(string));
			xsl.Serialize(writer, m_strEditMan);
			xsl = new XmlSerializer(typeof(DateTime));
			xsl.Serialize(writer, m_EditTime);
			xsl = new XmlSerializer(typeof(DateTime));
			xsl.Serialize(writer, m_FromEditTime);
			xsl = new XmlSerializer(typeof(DateTime));
			xsl.Serialize(writer, m_ToEditTime);
			xsl = new XmlSerializer(typeof(string));
			xsl.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// 深度拷贝
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The copy is built through the copy constructor, so only the fields that constructor
			// assigns are carried over.
			return new TBrTraining(this);
		}

		/// <summary>
		/// Puts each field into the Hashtable under the same keys that LoadFromJsonElement reads,
		/// using a typed helper per field kind.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element,"TrainingCode",m_strTrainingCode);
			JsonSetString(element,"SpecialTopicCode",m_strSpecialTopicCode);
			JsonSetString(element,"TrainingTitle",m_strTrainingTitle);
			JsonSetString(element,"ResourceCode",m_strResourceCode);
			JsonSetString(element,"TrainingConent",m_strTrainingConent);
			// The flag uses its own helper because it is an enum, not a plain bool or string.
			JsonSetBooleanType(element,"IsFail",m_IsFail);
			JsonSetString(element,"MakeMan",m_strMakeMan);
			JsonSetDateTime(element,"MakeTime",m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
			JsonSetString(element,"EditMan",m_strEditMan);
			JsonSetDateTime(element,"EditTime",m_EditTime);
			JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
			JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
			JsonSetString(element,"Remark",m_strRemark);
		}
		/// <summary>
		/// Restores every field from the Hashtable by key, bypassing the trimming setters. Keys
		/// must match those written by SaveToJsonElement exactly.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strTrainingCode = JsonGetString(element,"TrainingCode");
			m_strSpecialTopicCode = JsonGetString(element,"SpecialTopicCode");
			m_strTrainingTitle = JsonGetString(element,"TrainingTitle");
			m_strResourceCode = JsonGetString(element,"ResourceCode");
			m_strTrainingConent = JsonGetString(element,"TrainingConent");
			m_IsFail = JsonGetBooleanType(element,"IsFail");
			m_strMakeMan = JsonGetString(element,"MakeMan");
			m_MakeTime = JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime = JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan = JsonGetString(element,"EditMan");
			m_EditTime = JsonGetDateTime(element,"EditTime");
			m_FromEditTime = JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime = JsonGetDateTime(element,"ToEditTime");
			m_strRemark = JsonGetString(element,"Remark");
		}

		#endregion
	}
}
