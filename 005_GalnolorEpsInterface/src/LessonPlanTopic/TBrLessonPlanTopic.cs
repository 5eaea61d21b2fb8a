/*
 * Holds one collective lesson-planning topic record. The record has an ID, a parent ID, a name, a
 * manager, grade and subject text, a description, an invalid flag, creator and editor with their
 * times, and a remark, plus two pairs of from/to time bounds. The class moves this record through
 * each persistence route it overrides from TBoDatum: copy construction, binary
 * Serialize/Deserialize, XmlSerialize/XmlDeserialize and a JSON save/load pair. All 17 fields
 * appear in every one of these routes, so a field that is added or renamed must be handled in all
 * of them. Only the string property setters trim their input; the copy, deserialize and JSON
 * routes assign fields directly and do not trim. The XML pair is positional, so its read order has
 * to mirror its write order.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanTopic
{
	/// <summary>
	/// 集体备课专题信息表
	/// </summary>
	[Serializable()]
	public class TBrLessonPlanTopic : TBoDatum
	{
		#region - 成员变量 -
		/// <summary>
		/// String fields hold trimmed text when set through properties; the default constructor
		/// starts them at string.Empty instead of null.
		/// </summary>
		private string m_strSpecialTopicID;		//专题编号
		private string m_strParentID;		//上级编号
		private string m_strSpecialTopicName;		//专题名称
		private string m_strSpecialTopicManager;		//专题负责人
		/// <summary>
		/// GradeIDs and SubjectCodes each hold a single string; nothing in this class splits or
		/// checks what is packed into it.
		/// </summary>
		private string m_strGradeIDs;		//适用年级
		private string m_strSubjectCodes;		//适用学科
		private string m_strSpecialTopicConent;		//专题简介
		/// <summary>
		/// IsFail is a CoBooleanType rather than a bool, and the default constructor starts it at
		/// Unknown, so a new record is marked neither invalid nor valid.
		/// </summary>
		private CoBooleanType m_IsFail; //失效
        private string m_strMakeMan;      //建立人
        private DateTime m_MakeTime;  //建立时间
        /// <summary>
        /// Per their comments, the From/To pairs are lower and upper bounds, kept apart from
        /// MakeTime and EditTime; this class only stores them and carries them through copies and
        /// serialization, without relating them to each other.
        /// </summary>
        private DateTime m_FromMakeTime; //最小建立时间
		private DateTime m_ToMakeTime; //最大建立时间
        private string m_strEditMan;      //修改人
        private DateTime m_EditTime;  //修改时间
        private DateTime m_FromEditTime; //最小修改时间
        private DateTime m_ToEditTime; //最大修改时间
        private string m_strRemark;		//备注
		#endregion

		#region - 构造函数 -
		/// <summary>
		/// 默认构造函数
		/// </summary>
		public TBrLessonPlanTopic():base()
		{
			// Strings start empty so that getters return non-null text on a new record. The four
			// From/To bound fields are not assigned here and keep default(DateTime), which equals
			// DateTime.MinValue, the same value given to MakeTime and EditTime.
			m_strSpecialTopicID = string.Empty;
			m_strParentID = string.Empty;
			m_strSpecialTopicName = string.Empty;
			m_strSpecialTopicManager = string.Empty;
			m_strGradeIDs = string.Empty;
			m_strSubjectCodes = string.Empty;
			m_strSpecialTopicConent = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
        }

		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference">参考的对象</param>
		public TBrLessonPlanTopic(TBrLessonPlanTopic reference):base()
		{
			// With a null reference the constructor returns before copying anything. Because the
			// default constructor's initializations do not run on this path, the strings stay null
			// and IsFail holds default(CoBooleanType) rather than Unknown.
			if(reference == null)
				return;

			// Values are read through the getters and assigned straight to fields, so they are not
			// trimmed again. All 17 fields are copied, including the From/To bounds that the
			// default constructor leaves unset. Strings are immutable, so sharing their references
			// still gives an independent copy.
			m_strSpecialTopicID = reference.SpecialTopicID;
			m_strParentID = reference.ParentID;
			m_strSpecialTopicName = reference.SpecialTopicName;
			m_strSpecialTopicManager = reference.SpecialTopicManager;
			m_strGradeIDs = reference.GradeIDs;
			m_strSubjectCodes = reference.SubjectCodes;
			m_strSpecialTopicConent = reference.SpecialTopicConent;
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
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrLessonPlanTopic(SerializationInfo info, StreamingContext context):base(info,context)
		{}
		#endregion

		#region - 公共属性 -
		/// <summary>
		/// 专题编号
		/// </summary>
		public string SpecialTopicID
		{
			// Every string setter trims, so " T01 " is stored as "T01". A null value makes Trim
			// throw NullReferenceException, so callers must pass empty text rather than null.
			set { m_strSpecialTopicID = value.Trim(); }
			get { return m_strSpecialTopicID; }
		}
		/// <summary>
		/// 上级编号
		/// </summary>
		public string ParentID
		{
			set { m_strParentID = value.Trim(); }
			get { return m_strParentID; }
		}
		/// <summary>
		/// 专题名称
		/// </summary>
		public string SpecialTopicName
		{
			set { m_strSpecialTopicName = value.Trim(); }
			get { return m_strSpecialTopicName; }
		}
		/// <summary>
		/// 专题负责人
		/// </summary>
		public string SpecialTopicManager
		{
			set { m_strSpecialTopicManager = value.Trim(); }
			get { return m_strSpecialTopicManager; }
		}
		/// <summary>
		/// 适用年级
		/// </summary>
		public string GradeIDs
		{
			set { m_strGradeIDs = value.Trim(); }
			get { return m_strGradeIDs; }
		}
		/// <summary>
		/// 适用学科
		/// </summary>
		public string SubjectCodes
		{
			set { m_strSubjectCodes = value.Trim(); }
			get { return m_strSubjectCodes; }
		}
		/// <summary>
		/// 专题简介
		/// </summary>
		public string SpecialTopicConent
		{
			set { m_strSpecialTopicConent = value.Trim(); }
			get { return m_strSpecialTopicConent; }
		}
		/// <summary>
		/// 失效
		/// </summary>
		public CoBooleanType IsFail
		{
			// Enum and DateTime setters store the value exactly as given, with no trimming or
			// range check.
			set { m_IsFail = value; }
			get { return m_IsFail; }
		}
		/// <summary>
		/// 建立人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}
		/// <summary>
		/// 建立时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}
		/// <summary>
		/// 最小建立时间
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}
		/// <summary>
		/// 最大建立时间
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}
		/// <summary>
		/// 修改人
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}
		/// <summary>
		/// 编辑最小时间
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}
		/// <summary>
		/// 编辑最大时间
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
			set { m_strRemark = value.Trim(); }
			get { return m_strRemark; }
		}
		#endregion

		#region - 重载函数 -
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">序列信息</param>
		/// <param name="context">跨进程序列化上下文信息</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match one written by Serialize; renaming a key breaks reading earlier
			// payloads, and SerializationInfo throws SerializationException when a key is missing.
			// Values are assigned without trimming.
			m_strSpecialTopicID = info.GetString("SpecialTopicID");
			m_strParentID = info.GetString("ParentID");
			m_strSpecialTopicName = info.GetString("SpecialTopicName");
			m_strSpecialTopicManager = info.GetString("SpecialTopicManager");
			m_strGradeIDs = info.GetString("GradeIDs");
			m_strSubjectCodes = info.GetString("SubjectCodes");
			m_strSpecialTopicConent = info.GetString("SpecialTopicConent");
			// GetValue returns object, so the enum needs an explicit cast back to CoBooleanType.
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
		}
		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">跨进程序列化上下文信息</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each field is stored under its property name with its declared type, and this set of
			// keys is exactly what Deserialize looks up.
			info.AddValue("SpecialTopicID",m_strSpecialTopicID,typeof(string));
			info.AddValue("ParentID",m_strParentID,typeof(string));
			info.AddValue("SpecialTopicName",m_strSpecialTopicName,typeof(string));
			info.AddValue("SpecialTopicManager",m_strSpecialTopicManager,typeof(string));
			info.AddValue("GradeIDs",m_strGradeIDs,typeof(string));
			info.AddValue("SubjectCodes",m_strSubjectCodes,typeof(string));
			info.AddValue("SpecialTopicConent",m_strSpecialTopicConent,typeof(string));
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
			info.AddValue("MakeMan",m_strMakeMan,typeof(string));
			info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan,typeof(string));
			info.AddValue("EditTime",m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",m_strRemark,typeof(string));
		}
		/// <summary>
		/// Xml反序列化
		/// </summary>
		/// <param name="reader">XmlReader对象</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Reading is positional: each Deserialize call consumes the next element from the
			// reader, so these 17 reads must keep exactly the order used in XmlSerialize. A new
			// XmlSerializer is built for the field's type before each read.
			XmlSerializer objSerializer = new XmlSerializer(typeof(string));
			m_strSpecialTopicID = (string)(objSerializer.Deserialize(reader));
			objSerializer = new XmlSerializer(typeof(string));
			m_strParentID = (string)(objSerializer.Deserialize(reader));
			objSerializer = new XmlSerializer(typeof(string));
			m_strSpecialTopicName = (string)(objSerializer.Deserialize(reader));
			objSerializer = new XmlSerializer(typeof(string));
			m_strSpecialTopicManager = (string)(objSerializer.Deserialize(reader));
			objSerializer = new XmlSerializer(typeof(string));
			m_strGradeIDs = (string)(objSerializer.Deserialize(reader));
			objSerializer = new XmlSerializer(typeof(string));
			m_strSubjectCodes = (string)(objSerializer.Deserialize(reader));
			objSerializer = new XmlSerializer(typeof(string));
			m_strSpecialTopicConent = (string)(objSerializer.Deserialize(reader));
			// IsFail is the eighth value and is read with an enum serializer; if the order
			// drifted, this read would no longer line up with the element written for it.
			objSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)(objSerializer.Deserialize(reader));
			objSerializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)(objSerializer.Deserialize(reader));
			objSerializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)(objSerializer.Deserialize(reader));
			objSerializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)(objSerializer.Deserialize(reader));
			objSerializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)(objSerializer.Deserialize(reader));
			objSerializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)(objSerializer.Deserialize(reader));
			objSerializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)(objSerializer.Deserialize(reader));
			objSerializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)(objSerializer.Deserialize(reader));
			objSerializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)(objSerializer.Deserialize(reader));
			objSerializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)(objSerializer.Deserialize(reader));
		}
		/// <summary>
		/// Xml序列化
		/// </summary>
		/// <param name="writer">XmlWriter对象</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Each field is written as its own element by a serializer for its type, carrying no
			// field name, which is why XmlDeserialize can rely only on this order.
			XmlSerializer objSerializer = new XmlSerializer(typeof(string));
			objSerializer.Serialize(writer,m_strSpecialTopicID);
			objSerializer = new XmlSerializer(typeof(string));
			objSerializer.Serialize(writer,m_strParentID);
			objSerializer = new XmlSerializer(typeof(string));
			objSerializer.Serialize(writer,m_strSpecialTopicName);
			objSerializer = new XmlSerializer(typeof(string));
			objSerializer.Serialize(writer,m_strSpecialTopicManager);
			objSerializer = new XmlSerializer(typeof(string));
			objSerializer.Serialize(writer,m_strGradeIDs);
			objSerializer = new XmlSerializer(typeof(string));
			objSerializer.Serialize(writer,m_strSubjectCodes);
			objSerializer = new XmlSerializer(typeof(string));
			objSerializer.Serialize(writer,m_strSpecialTopicConent);
			objSerializer = new XmlSerializer(typeof(CoBooleanType));
			objSerializer.Serialize(writer,m_IsFail);
			objSerializer = new XmlSerializer(typeof(string));
			objSerializer.Serialize(writer,m_strMakeMan);
			objSerializer = new XmlSerializer(typeof(DateTime));
			// DateTime values are written like any other field, including the From/To bounds that
			// are left at DateTime.MinValue on a default-constructed record.
			objSerializer.Serialize(writer,m_MakeTime);
			objSerializer = new XmlSerializer(typeof(DateTime));
			objSerializer.Serialize(writer,m_FromMakeTime);
			objSerializer = new XmlSerializer(typeof(DateTime));
			objSerializer.Serialize(writer,m_ToMakeTime);
			objSerializer = new XmlSerializer(typeof(string));
			objSerializer.Serialize(writer,m_strEditMan);
			objSerializer = new XmlSerializer(typeof(DateTime));
			objSerializer.Serialize(writer,m_EditTime);
			objSerializer = new XmlSerializer(typeof(DateTime));
			objSerializer.Serialize(writer,m_FromEditTime);
			objSerializer = new XmlSerializer(typeof(DateTime));
			objSerializer.Serialize(writer,m_ToEditTime);
			objSerializer = new XmlSerializer(typeof(string));
			objSerializer.Serialize(writer,m_strRemark);
		}
		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>克隆后的对象</returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so it copies exactly the fields that
			// constructor copies; that constructor calls only the parameterless base constructor,
			// so state held by TBoDatum itself is not carried over here.
			return new TBrLessonPlanTopic(this);
		}

		/// <summary>
		/// 保存到JSON哈希表
		/// </summary>
		/// <param name="element">要保存到的JSON哈希表</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// JSON keys mirror the property names and the binary serialization keys. A typed
			// helper is chosen per field type: JsonSetBooleanType for IsFail, JsonSetDateTime for
			// the six times and JsonSetString for the rest.
			JsonSetString(element,"SpecialTopicID",m_strSpecialTopicID);
			JsonSetString(element,"ParentID",m_strParentID);
			JsonSetString(element,"SpecialTopicName",m_strSpecialTopicName);
			JsonSetString(element,"SpecialTopicManager",m_strSpecialTopicManager);
			JsonSetString(element,"GradeIDs",m_strGradeIDs);
			JsonSetString(element,"SubjectCodes",m_strSubjectCodes);
			JsonSetString(element,"SpecialTopicConent",m_strSpecialTopicConent);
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
		/// 从JSON哈希表加载
		/// </summary>
		/// <param name="element">要加载的JSON哈希表</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// This reads back the same keys that SaveToJsonElement writes and assigns fields
			// directly, so loaded text is not trimmed; what happens for a missing key depends on
			// the JsonGet helpers.
			m_strSpecialTopicID = JsonGetString(element,"SpecialTopicID");
			m_strParentID = JsonGetString(element,"ParentID");
			m_strSpecialTopicName = JsonGetString(element,"SpecialTopicName");
			m_strSpecialTopicManager = JsonGetString(element,"SpecialTopicManager");
			m_strGradeIDs = JsonGetString(element,"GradeIDs");
			m_strSubjectCodes = JsonGetString(element,"SubjectCodes");
			m_strSpecialTopicConent = JsonGetString(element,"SpecialTopicConent");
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
